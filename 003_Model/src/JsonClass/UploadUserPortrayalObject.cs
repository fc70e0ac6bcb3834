namespace Model.JsonClass
{
    public class UploadUserPortrayalObject
    {
        public string DBName { get; set; }
        public string ModuleID { get; set; }
    }
}
