/*
 * Declares data shapes for mini-program users and dashboard statistics. WxSmallProModel stores
 * every field, including amounts, counts and times, as a string, so no parsing or formatting
 * happens when it is serialized. The statistics classes each wrap one or more DataTables, which
 * Json.NET writes as arrays of row objects.
 */
using System.Web;

namespace EVTAVIA.Controllers
{
    /// <summary>
    /// 微信小程序Model类
    /// </summary>
    public class WxSmallProModel
    {
        /// <summary>
        /// Because every field is a string, callers must format and validate values such as
        /// WalletMoney and createdtime themselves.
        /// </summary>
        public string createdtime { get; set; }
        public string wxuserid { get; set; }
        public string ip { get; set; }
        public string wxusername { get; set; }
        public string wxmaxnum { get; set; }
        public string wxPalaceNum { get; set; }
        public string isWallet { get; set; }
        public string WalletMoney { get; set; }
        public string isMoneyBags { get; set; }
        public string linttermID { get; set; }
        public string userName { get; set; }
        /// <summary>
        /// 账套
        /// </summary>
        public string ZTDBName { get; set; }
        /// <summary>
        /// 账套名
        /// </summary>
        public string ZTName { get; set; }
        public string Codenumber { get; set; }
        /// <summary>
        /// guid
        /// </summary>
        public string SysID { get; set; }
        /// <summary>
        /// 账号
        /// </summary>
        public string LoginID { get; set; }
        /// <summary>
        /// 密码
        /// </summary>
        public string PassWord { get; set; }
        /// <summary>
        /// 用户名
        /// </summary>
        public string Mobile { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        public string Person { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public string State { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Comment { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public string Cfilldt { get; set; }

    }

    // 销售概况 返回值
    public class SalesReturnAnalysis<T>
    {
        /// <summary>
        /// The attributes repeat the property names, so these keys keep their exact casing in the
        /// JSON.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("SalesAmount")]
        public System.Data.DataTable SalesAmount { get; set; }
        [Newtonsoft.Json.JsonProperty("AmountCollected")]
        public System.Data.DataTable AmountCollected { get; set; }
        [Newtonsoft.Json.JsonProperty("Cost")]
        public System.Data.DataTable Cost { get; set; }

    }
    // 拜访统计
    public class VisitedStatistics<T>
    {
        /// <summary>
        /// Each of the three classes below carries one table under the key "Detailed".
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Detailed")]
        public System.Data.DataTable Detailed { get; set; }

    }
    // 今日签到
    public class AttendanceStatistics<T>
    {
        [Newtonsoft.Json.JsonProperty("Detailed")]
        public System.Data.DataTable Detailed { get; set; }

    }
    // 今日新增客户
    public class NewCusCount<T>
    {
        [Newtonsoft.Json.JsonProperty("Detailed")]
        public System.Data.DataTable Detailed { get; set; }

    }
}
