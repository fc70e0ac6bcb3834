namespace Model
{
    public class UploadImage_list
    {
        public string BillindexImage { get; set; }
        public string checksumvalue { get; set; }
        public string LxCode { get; set; }
        public string LxId { get; set; }
    }
}
