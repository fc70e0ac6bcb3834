namespace Model.JsonClass
{
    public class GetVipCardRootObject
    {
        public string Birthday { get; set; }
        public string CompID { get; set; }
        public string DataType { get; set; }
        public string EID { get; set; }
        public string Name { get; set; }
        public string Num { get; set; }
        public string page { get; set; }
        public string pagesize { get; set; }
        public string Phone { get; set; }
        public string Postion { get; set; }
        public string Sex { get; set; }
        public string UserId { get; set; }
    }
}
