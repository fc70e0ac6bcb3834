namespace Model.JsonClass
{
    public class GetBaseInfoAutoCodeObject
    {
        public string EditionName { get; set; }
        public string Num { get; set; }
        public string ParType { get; set; }
        public string TypeCode { get; set; }
        public string UserID { get; set; }
    }
}
