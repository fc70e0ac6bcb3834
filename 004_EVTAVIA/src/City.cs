namespace EVTAVIA
{
    /// <summary>
    /// 城市
    /// </summary>
    public class City
    {
        /// <summary>
        /// Not mapped to a table; PID matches Province.PID, and ZipCode is text so leading zeros
        /// survive.
        /// </summary>
        public City()
        { }
        #region Model
        /// <summary>
        /// 城市编号
        /// </summary>
        public string CID { set; get; }
        /// <summary>
        /// 省份编号
        /// </summary>
        public string PID { set; get; }
        /// <summary>
        /// 城市名称
        /// </summary>
        public string CityName { set; get; }
        /// <summary>
        /// 邮政编码
        /// </summary>
        public string ZipCode { set; get; }

        #endregion Model
    }
}
