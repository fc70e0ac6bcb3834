namespace Model.JsonClass
{
    public class GetCheckDownLoadStateObject
    {
        public string DbName { get; set; }
        public string Json { get; set; }
        public string LoginID { get; set; }
        public string ModelFieldReader { get; set; }
        public string ProCode { get; set; }
    }
}
