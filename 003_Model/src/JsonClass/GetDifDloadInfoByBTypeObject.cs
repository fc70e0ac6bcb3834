namespace Model.JsonClass
{
    public class GetDifDloadInfoByBTypeObject
    {
        public string DbName { get; set; }
        public string EditionName { get; set; }
        public string LoginID { get; set; }
        public string Phone { get; set; }
        public string SingletonHolder122 { get; set; }
        public string ValueHolder47 { get; set; }
        public string Verifycode { get; set; }
    }
}
