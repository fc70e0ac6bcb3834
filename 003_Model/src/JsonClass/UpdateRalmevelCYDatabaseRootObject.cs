namespace Model.JsonClass
{
    public class UpdateRalmevelCYDatabaseRootObject
    {
        public string BillNumberID { get; set; }
        public Key_headModel key_head { get; set; }

        public class Key_headModel
        {
            public string key_value { get; set; }
        }
    }
}
