using System;
namespace Model
{
    public class UploadImage
    {
        public string BrandName { get; set; }
        public string CARDName { get; set; }
        public DateTime OpTime { get; set; }
        public string PClass { get; set; }
        public string Phone { get; set; }
        public string PtID { get; set; }
        public string SuppName { get; set; }
    }
}
