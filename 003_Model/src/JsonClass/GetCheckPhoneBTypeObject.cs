namespace Model.JsonClass
{
    public class GetCheckPhoneBTypeObject
    {
        public string BackID { get; set; }
        public string condition { get; set; }
        public string DbName { get; set; }
        public string EditionName { get; set; }
        public string TypeID { get; set; }
    }
}
