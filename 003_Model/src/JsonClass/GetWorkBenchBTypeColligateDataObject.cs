namespace Model.JsonClass
{
    public class GetWorkBenchBTypeColligateDataObject
    {
        public string AccBook { get; set; }
        public string BtypeId { get; set; }
        public string EditionName { get; set; }
        public string startDate { get; set; }
    }
}
