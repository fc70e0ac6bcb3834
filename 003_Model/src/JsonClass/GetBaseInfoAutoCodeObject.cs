namespace Model.JsonClass
{
    public class GetBaseInfoAutoCodeObject
    {
        public string Num { get; set; }
        public string ParType { get; set; }
        public string TypeCode { get; set; }
        public string UserID { get; set; }
    }
}
