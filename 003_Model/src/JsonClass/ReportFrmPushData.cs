namespace Model.JsonClass
{
    public class ReportFrmPushData
    {
        public string APTotal { get; set; }
        public string ARTotal { get; set; }
        public string BillCount { get; set; }
        public string BillEmpName { get; set; }
        public string BillSaleTotal { get; set; }
        public string CardCount { get; set; }
        public string CardTypeCount { get; set; }
        public string CheckCing { get; set; }
        public string CMonthCollection { get; set; }
        public string CMonthSale { get; set; }
        public string Code { get; set; }
        public string CollectionTotal { get; set; }
        public string CWeekSale { get; set; }
        public string CYearSale { get; set; }
        public string Db1Name { get; set; }
        public string Db2Name { get; set; }
        public string EndTime { get; set; }
        public string EnterTheOpinions { get; set; }
        public string ExpenseTotal { get; set; }
        public string IncomeTotal { get; set; }
        public string IsCostCounter { get; set; }
        public string MemberCount { get; set; }
        public string Msg { get; set; }
        public string OpinionPurchases { get; set; }
        public string OrderDay { get; set; }
        public string OrderMonth { get; set; }
        public string PayableTotal { get; set; }
        public string PayAmount { get; set; }
        public string PayTotal { get; set; }
        public string PurchaseLossTotal { get; set; }
        public string PurchaseTotal { get; set; }
        public string PurchaseZeroTotal { get; set; }
        public string ReceivableTotal { get; set; }
        public string ReportDate { get; set; }
        public string SaleCount { get; set; }
        public string SaleEmpName { get; set; }
        public string SaleLossTotal { get; set; }
        public string SaleLostProfitTotal { get; set; }
        public string SaleMoney { get; set; }
        public string SaleQtyDay { get; set; }
        public string SaleReduceTotal { get; set; }
        public string SaleTotal { get; set; }
        public string SaleZeroTotal { get; set; }
        public string StartTime { get; set; }
        public string StockAmount { get; set; }
        public string StockQty { get; set; }
        public string StockSaleTotal { get; set; }
        public string StockTotal { get; set; }
        public string TodayCollection { get; set; }
        public string TodaySale { get; set; }
        public string ValidCardCount { get; set; }
        public string VipCardCount { get; set; }
        public string VipSaleCount { get; set; }
        public string WordInMonth { get; set; }
        public string WorkDate { get; set; }
        public string WorkInDay { get; set; }
        public string WorkMonth { get; set; }
        public string WorkYear { get; set; }
        public string YesterdayCollection { get; set; }
        public string YesterdaySale { get; set; }
    }
}
