namespace Model.JsonClass
{
    public class GetSignTotalDataObject
    {
        public string _LoginId { get; set; }
        public string beginDate { get; set; }
        public string CurrentPageIndex { get; set; }
        public string endDate { get; set; }
        public string Ent_ID { get; set; }
        public string LtoH { get; set; }
        public string SignType { get; set; }
        public string User_Id { get; set; }
    }
}
