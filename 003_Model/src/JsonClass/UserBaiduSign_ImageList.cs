namespace Model.JsonClass
{
    public class UserBaiduSign_ImageList
    {
        public string Address { get; set; }
        public string BusinessID { get; set; }
        public string ImageName { get; set; }
        public string ImageStr { get; set; }
        public string Path { get; set; }
    }
}
