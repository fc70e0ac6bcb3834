namespace Model
{
    public class Pigeon
    {
        public string AddPerson { get; set; }
        public string AddTime { get; set; }
        public string BirthYear { get; set; }
        public string Command { get; set; }
        public string Country { get; set; }
        public string CreateTime { get; set; }
        public string FZR { get; set; }
        public string Nub { get; set; }
        public string NubNum { get; set; }
        public string Option { get; set; }
        public string Plat { get; set; }
        public string RegistrationID { get; set; }
        public string SerialNO { get; set; }
        public string Sex { get; set; }
        public string Type { get; set; }
        public string UserName { get; set; }
        public string YENO { get; set; }
    }
}
