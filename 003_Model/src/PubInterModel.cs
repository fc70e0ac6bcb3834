/*
 * Carries per-request tenant, database and login context as plain settable properties; DbName and
 * DBName share one stored value, and GetSign hands back EditionName.
 */
namespace Model
{
    public class PubInterModel
    {
        public PubInterModel()
        { }

        /// <summary>
        /// 租户标识
        /// </summary>
        public object ZTCode { get; set; }
        /// <summary>
        /// 版本名称
        /// </summary>
        public string  EditionName { get; set; }
        /// <summary>
        /// 数据库名称
        /// </summary>
        public string DBName { get; set; }

        public string company { get; set; }
        public string compNo { get; set; }
        /// <summary>
        /// Reads and writes DBName, so setting either name changes both; there is no separate field
        /// behind DbName.
        /// </summary>
        public string DbName { get => DBName; set => DBName = value; }
        public string DBYear { get; set; }
        public string DeviceID { get; set; }
        public string FCustomerId { get; set; }
        public string LoginID { get; set; }
        public string OpenID { get; set; }
        public string RealName { get; set; }
        public string UserCode { get; set; }

        /// <summary>
        /// Returns EditionName as it is, so the result is null until that property has been set.
        /// </summary>
        public string GetSign()
        {
            return EditionName;
        }
    }
}
