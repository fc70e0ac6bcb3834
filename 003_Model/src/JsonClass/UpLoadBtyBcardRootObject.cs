namespace Model.JsonClass
{
    public class UpLoadBtyBcardRootObject
    {
        public string FBDList { get; set; }
        public string Model { get; set; }
    }
}
