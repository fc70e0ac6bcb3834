namespace Model.JsonClass
{
    public class UploadImageBillindexList
    {
        public string LXCODE { get; set; }
        public string LXID { get; set; }
        public string VERIFYSUM { get; set; }
    }
}
