/*
 * Holds what is needed to print a receivable and payable statement for one customer. That covers
 * order and payment totals, opening balances, bill identity, company and contact details, and
 * current and previous-period amounts. Almost every value is a string kept exactly as assigned,
 * with no rounding or arithmetic. Only NotCheckOper and state are value types, starting at 0 and
 * false; the rest start null. Three names that differ only in case resolve to a single
 * database-name value.
 */
namespace Model
{
    public class PrintARAP
    {
        public PrintARAP()
        { }
        public string BTypeID { get; set; }
        /// <summary>
        /// 订货金额总计
        /// </summary>
        public string DlySumTotal { get; set; }
        /// <summary>
        /// 本次实付总计
        /// </summary>
        public string PayTotal { get; set; }
        /// <summary>
        /// 从积分利用得出的可以减的金额
        /// </summary>
        public string PreferenceMoney { get; set; }
        /// <summary>
        /// 金额（应收总计)
        /// </summary>
        public string ARTotal { get; set; }       
        /// <summary>
        /// 金额（应付总计)
        /// </summary>
        public string APTotal { get; set; }
        /// <summary>
        /// 预收款期初余额
        /// </summary>
        public string YPTotal { get; set; }
        /// <summary>
        /// 预付款期初余额
        /// </summary>
        public string YRTotal { get; set; }
        /// <summary>
        /// 单据类型
        /// </summary>
        public string BillType { get; set; }
        /// <summary>
        /// DBName is the real storage; dbname and DbName below both read and write it, so all three
        /// always agree.
        /// </summary>
        public string DBName { get; set; }
        /// <summary>
        /// IsCloudPrint is text, not a bool, so the class itself sets no rule for which strings it
        /// accepts.
        /// </summary>
        public string IsCloudPrint { get; set; }
         /// <summary>
         /// BillNumberID is distinct from BillID, BillNo and BillNumber below; each is separate
         /// storage.
         /// </summary>
         public string BillNumberID { get; set; }

        public string AccountName { get; set; }
        public string Address { get; set; }
        public string AdminKey { get; set; }
        public string aprName { get; set; }
        public string aprno { get; set; }
        public string arapBal { get; set; }
        /// <summary>
        /// ARAPtotal is its own property and is not derived from ARTotal or APTotal; nothing here
        /// keeps them consistent.
        /// </summary>
        public string ARAPtotal { get; set; }
        public string balance { get; set; }
        public string bc1bal { get; set; }
        public string bcbal { get; set; }
        public string BillID { get; set; }
        public string BillNo { get; set; }
        public string BillNumber { get; set; }
        public string BillTitle { get; set; }
        public string BTypeCName { get; set; }
        public string buyCode { get; set; }
        public string buyName { get; set; }
        public string bVarifyDate { get; set; }
        public string ChequeDate { get; set; }
        public string chg_count { get; set; }
        public string chg_sum { get; set; }
        public string ComID { get; set; }
        public string CompanyId { get; set; }
        public string CompanyName { get; set; }
        public string CompareSHOrderMoney { get; set; }
        public string confirmBalance { get; set; }
        public string curDate { get; set; }
        public string Currency { get; set; }
        public string Currency_Old { get; set; }
        public string Customer { get; set; }
        public string Date { get; set; }
        /// <summary>
        /// These three names share one backing property, so whichever one a caller or serializer
        /// sets last wins for all three.
        /// </summary>
        public string dbname { get => DBName; set => DBName = value; }
        public string DbName { get => DBName; set => DBName = value; }
        public string DBSql { get; set; }
        public string DiscountAmount { get; set; }
        public string E_Mail { get; set; }
        public string EID { get; set; }
        public string ex_sum { get; set; }
        public string ExCheque { get; set; }
        public string Explanation { get; set; }
        public string extra_sum { get; set; }
        public string FaxNo { get; set; }
        public string Funds { get; set; }
        public string InvoiceNum { get; set; }
        public string LastTimeBalance { get; set; }
        public string LCAmount { get; set; }
        public string LocalCurrency { get; set; }
        /// <summary>
        /// LocalCurrency_Old and Currency_Old are separate properties alongside their current
        /// counterparts, not linked to them.
        /// </summary>
        public string LocalCurrency_Old { get; set; }
        public string ManagerName { get; set; }
        public string memo { get; set; }
        public string MRP_BTypeID_Amount { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// This is an int, so an unset instance reports 0 rather than null.
        /// </summary>
        public int NotCheckOper { get; set; }
        public string OpenBankName { get; set; }
        public string order { get; set; }
        public string PA_BTypeID_Amount { get; set; }
        /// <summary>
        /// The _Old and _SDate variants are separate from the current amounts, and no code here
        /// copies values between them.
        /// </summary>
        public string PA_BTypeID_Amount_Old { get; set; }
        public string PA_BTypeID_Qty_Old { get; set; }
        public string PA_BTypeID_Qty_SDate { get; set; }
        public string pay_billno { get; set; }
        public string pay_count { get; set; }
        public string pay_sum { get; set; }
        public string PhoneDBName { get; set; }
        public string PVDescript { get; set; }
        public string RA_BTypeID_Amount { get; set; }
        public string RA_BTypeID_Amount_Old { get; set; }
        public string RA_BTypeID_Qty_Old { get; set; }
        public string RA_BTypeID_Qty_SDate { get; set; }
        public string ReturnDate { get; set; }
        public string SalespersonName { get; set; }
        public string SignDate { get; set; }
        /// <summary>
        /// This bool defaults to false and is the only flag in the class not stored as text.
        /// </summary>
        public bool state { get; set; }
        public string tax_sum { get; set; }
        public string Tel { get; set; }
        public string Title { get; set; }
        public string TotalBalance { get; set; }
        public string TotalBalanceout { get; set; }
        public string TotalBalanceoutone { get; set; }
        public string TotalBalancetwo { get; set; }
        public string Value { get; set; }
    }
}
