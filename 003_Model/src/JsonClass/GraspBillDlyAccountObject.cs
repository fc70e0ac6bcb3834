namespace Model.JsonClass
{
    public class GraspBillDlyAccountObject
    {
        public string DBName { get; set; }
        public string EditionName { get; set; }
        public string NumberBills { get; set; }
        public string VchType { get; set; }
    }
}
