using System.Data.SqlClient;
using System.Management;
using DBUtility;
using Newtonsoft.Json.Linq;

namespace WELRENIX
{
    /// <summary>
    /// 平台账套信息
    /// </summary>
    public class UserPCZTModel
    {
        /// <summary>
        /// Parameterless constructor; StartDate, LastDate and State are strings, so any date order
        /// or state value is checked by the caller, not by this model.
        /// </summary>
        public UserPCZTModel()
        { }

        /// <summary>
        /// 系统标识
        /// </summary>
        public string SysID { get; set; }

        /// <summary>
        /// 平台ID
        /// </summary>
        public string PCID { get; set; }

        /// <summary>
        /// 账套数据库名称
        /// </summary>
        public string ZTDBName { get; set; }

        /// <summary>
        /// 账套名称
        /// </summary>
        public string ZTName { get; set; }

        /// <summary>
        /// 账套启用日期
        /// </summary>
        public string StartDate { get; set; }

        /// <summary>
        /// 账套最后日期
        /// </summary>
        public string LastDate { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public string State { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Comment { get; set; }

        // 电脑状态上报（Install.GetZT 填写）
        public string Days { get; set; }
        public string PlatForm { get; set; }
        public string BelongOthernetEdition { get; set; }
        public string IfExtensive { get; set; }
        public string UserQQ { get; set; }
        public string CheckDate { get; set; }
        public string IfZt { get; set; }
    }
}
