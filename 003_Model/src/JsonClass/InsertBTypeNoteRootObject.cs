namespace Model.JsonClass
{
    public class InsertBTypeNoteRootObject
    {
        public string DbName { get; set; }
        public string Describe { get; set; }
        public string EditionName { get; set; }
        public string lsmywerp { get; set; }
        public string mobtypename { get; set; }
        public string OptrId { get; set; }
        public string positionx { get; set; }
        public string positiony { get; set; }
        public string RemindDateTime { get; set; }
        public string RemindStatus { get; set; }
        public string Reserved1 { get; set; }
        public string ResID { get; set; }
        public string RiQi { get; set; }
        public string WHOLINTEGBTYPEID { get; set; }
        public string WOLINBOTDATE { get; set; }
    }
}
