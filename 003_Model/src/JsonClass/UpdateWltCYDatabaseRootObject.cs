namespace Model.JsonClass
{
    public class UpdateWltCYDatabaseRootObject
    {
        public Key_headModel key_head { get; set; }

        public class Key_headModel
        {
            public string key_value { get; set; }
        }
    }
}
