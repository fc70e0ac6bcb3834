namespace Model.JsonClass
{
    public class PtypeCollectionGetObject
    {
        public string _LoginId { get; set; }
        public string AllCause { get; set; }
        public string Ent_ID { get; set; }
        public string User_Id { get; set; }
    }
}
