namespace Model.JsonClass
{
    public class BillGatherDataList
    {
        public string BillNumberID { get; set; }
        public string bmoney { get; set; }
        public string CoinNum { get; set; }
        public string GatherExplain { get; set; }
        public string GatherGoodsID { get; set; }
        public string GatherMoney { get; set; }
        public string GatherTgyTypeID { get; set; }
        public string GatherType { get; set; }
        public string money { get; set; }
        public string type { get; set; }
    }
}
