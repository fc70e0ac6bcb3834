namespace Model.JsonClass
{
    public class DispatchBillList
    {
        public string a19 { get; set; }
        public string AddNumber { get; set; }
        public string AgentMoney { get; set; }
        public string AgentPrice { get; set; }
        public string AmountReceived { get; set; }
        public string Barcode { get; set; }
        public string BranchOriginalidentification { get; set; }
        public string BranchOriginalMoney { get; set; }
        public string BranchOriginalPrice { get; set; }
        public string chg_MemberDiscount { get; set; }
        public string chg_ProfitMarginAmount { get; set; }
        public string chg_TheOriginalPrice { get; set; }
        public string Discount { get; set; }
        public string Discount1 { get; set; }
        public string Discount2 { get; set; }
        public string Discount3 { get; set; }
        public string Discount4 { get; set; }
        public string DiscountShare { get; set; }
        public string Explain { get; set; }
        public string IntegtalCash { get; set; }
        public string IntegtalCount { get; set; }
        public string Money { get; set; }
        public string Money1 { get; set; }
        public string Money2 { get; set; }
        public string Money3 { get; set; }
        public string Money4 { get; set; }
        public string OperateNumber { get; set; }
        public string outQuantity { get; set; }
        public string PhotoBase64 { get; set; }
        public string Price { get; set; }
        public string PriceC { get; set; }
        public string PriceUnitA { get; set; }
        public string PriceUnitB { get; set; }
        public string PriceUnitC { get; set; }
        public string PriceUnitD { get; set; }
        public string ProcurementCosts { get; set; }
        public string ProductID { get; set; }
        public string Profit { get; set; }
        public string Projbarcode { get; set; }
        public string ProjectTheoryCost { get; set; }
        public string Quantity { get; set; }
        public string ReconsiderationNumber { get; set; }
        public string StandardMoney { get; set; }
        public string StrRedFlushOldNumber { get; set; }
    }
}
