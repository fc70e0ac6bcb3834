namespace EVTAVIA
{
    /// <summary>
    /// 省份
    /// </summary>
    public class Province
    {
        /// <summary>
        /// Plain class with no table mapping; PID is the value City.PID refers to.
        /// </summary>
        public Province()
        { }
        #region Model
        /// <summary>
        /// 省份编号
        /// </summary>
        public string PID { set; get; }
        /// <summary>
        /// 省份名称
        /// </summary>
        public string ProvinceName { set; get; }
        #endregion Model
    }
}
