namespace Model.JsonClass
{
    public class FinishBTypeNoteRootObject
    {
        public string BTypeNoteId { get; set; }
        public string FinishDate { get; set; }
        public string OptrId { get; set; }
        public string ReturnDate { get; set; }
        public string ZDName { get; set; }
    }
}
