namespace Model.JsonClass
{
    public class GetNoticeMessageCount
    {
        public string BTypeID { get; set; }
        public string ComNoticeID { get; set; }
        public string DbName { get; set; }
        public string EditionName { get; set; }
        public string State { get; set; }
    }
}
