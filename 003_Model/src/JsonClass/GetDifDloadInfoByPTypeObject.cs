namespace Model.JsonClass
{
    public class GetDifDloadInfoByPTypeObject
    {
        public string DbName { get; set; }
        public string EditionName { get; set; }
        public string Holder061 { get; set; }
        public string LoginID { get; set; }
        public string MagnoliaHolder { get; set; }
        public string OakHolder { get; set; }
        public string Phone { get; set; }
        public string SingletonHolder1292 { get; set; }
        public string Verifycode { get; set; }
    }
}
