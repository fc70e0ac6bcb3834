namespace Model
{
    public class Belrator_PtypeCollectionEntity
    {
        public int pTypeId { get; set; }
        public string ucretime { get; set; }
    }
}
