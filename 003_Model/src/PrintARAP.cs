namespace Model
{
    /// <summary>
    /// Every amount on this bill summary is a string, so totals are neither added nor rounded here
    /// and can arrive empty or null.
    /// </summary>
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
        public string DBName { get; set; }
        /// <summary>
        /// IsCloudPrint is a string flag, not a bool, so its accepted values are fixed by whoever
        /// reads it.
        /// </summary>
        public string IsCloudPrint { get; set; }
         public string BillNumberID { get; set; }
    }
}
