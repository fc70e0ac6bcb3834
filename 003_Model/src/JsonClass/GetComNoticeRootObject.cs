namespace Model.JsonClass
{
    public class GetComNoticeRootObject
    {
        public string BTypeID { get; set; }
        public string ComNoticeID { get; set; }
        public string DbName { get; set; }
        public string EditionName { get; set; }
        public string ETypeID { get; set; }
        public Key_headModel key_head { get; set; }
        public string SkipPage { get; set; }

        public class Key_headModel
        {
            public string key_value { get; set; }
            public string ToKenid { get; set; }
        }
    }
}
