namespace Model.JsonClass
{
    public class NoticeRead
    {
        public string BTypeID { get; set; }
        public string Comment { get; set; }
        public string DbName { get; set; }
        public string EditionName { get; set; }
        public string State { get; set; }
    }
}
