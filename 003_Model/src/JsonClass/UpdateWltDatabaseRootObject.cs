namespace Model.JsonClass
{
    public class UpdateWltDatabaseRootObject
    {
        public Key_headModel key_head { get; set; }
        public string orderindex { get; set; }

        public class Key_headModel
        {
            public string d_cur_datetime { get; set; }
            public string key_value { get; set; }
            public string ToKenid { get; set; }
        }
    }
}
