namespace Model.JsonClass
{
    public class ColligateSaleDlyAccount
    {
        public string code { get; set; }
        public string codeMessage { get; set; }
        public string messageType { get; set; }
        public string MSG { get; set; }
        public string RESULT { get; set; }
        public string resultData { get; set; }
        public string RESULTTYPE { get; set; }
        public string SUCCESS { get; set; }
    }
}
