namespace Model.JsonClass
{
    public class PigeonRootObject
    {
        public string AddPerson { get; set; }
        public string AddTime { get; set; }
        public string Command { get; set; }
        public string FZR { get; set; }
        public string Option { get; set; }
        public string Plat { get; set; }
        public string RegistrationID { get; set; }
        public string SerialNO { get; set; }
        public string UserName { get; set; }
    }
}
