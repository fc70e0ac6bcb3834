namespace Model.JsonClass
{
    public class ImageLists
    {
        public string Base64Str { get; set; }
        public string FileName { get; set; }
        public string image { get; set; }
        public string ImageID { get; set; }
        public string ImgBlob { get; set; }
        public string ImgType { get => imgType; set => imgType = value; }
        public string imgType { get; set; }
        public string photoCode { get; set; }
        public string PhotoType { get; set; }
        public string State { get; set; }
    }
}
