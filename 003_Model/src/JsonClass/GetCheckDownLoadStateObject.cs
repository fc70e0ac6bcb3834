namespace Model.JsonClass
{
    public class GetCheckDownLoadStateObject
    {
        public string ProCode { get; set; }
        public string DbName { get; set; }
        public string Json { get; set; }
        public string LoginID { get; set; }
        public string ModelFieldReader { get; set; }
    }
}
