namespace Model.JsonClass
{
    public class GetPhotoListObject
    {
        public string _LoginId { get; set; }
        public string beginDate { get; set; }
        public string CurrentPageIndex { get; set; }
        public string elsepass { get; set; }
        public string endDate { get; set; }
        public string Ent_ID { get; set; }
        public string ImageCustomerId { get; set; }
        public string ImageType { get; set; }
        public string LtoH { get; set; }
        public string shelf { get; set; }
        public string sign { get; set; }
        public string SignType { get; set; }
        public string User_Id { get; set; }
        public string vanpass { get; set; }
        public string whether { get; set; }
    }
}
