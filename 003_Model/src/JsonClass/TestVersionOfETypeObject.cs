namespace Model.JsonClass
{
    public class TestVersionOfETypeObject
    {
        public string TimeSpan { get; set; }
        public string Token { get; set; }
        public string versionStr { get; set; }
    }
}
