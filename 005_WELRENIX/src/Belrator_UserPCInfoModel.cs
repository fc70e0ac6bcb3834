using System;
using System.Data.SqlClient;
using System.Management;
using DBUtility;
using Newtonsoft.Json.Linq;


namespace WELRENIX
{
    /// <summary>
    /// 平台信息
    /// </summary>
    public class Belrator_UserPCInfoModel
    {
        /// <summary>
        /// Parameterless constructor so the record can be filled property by property; every field
        /// is a string and nothing is checked here, so PCPort and Version stay text and must be
        /// parsed by the caller.
        /// </summary>
        public Belrator_UserPCInfoModel()
        { }

        /// <summary>
        /// 平台编码
        /// </summary>
        public string Codenumber { get; set; }

        /// <summary>
        /// 系统标识
        /// </summary>
        public string SysID { get; set; }

        /// <summary>
        /// 平台名称
        /// </summary>
        public string Compary { get; set; }

        /// <summary>
        /// 行业
        /// </summary>
        public string Industry { get; set; }

        /// <summary>
        /// 所在地
        /// </summary>
        public string Area { get; set; }

        /// <summary>
        /// 联系人
        /// </summary>
        public string Person { get; set; }

        /// <summary>
        /// 联系电话
        /// </summary>
        public string Mobile { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        public string PCUrl { get; set; }

        /// <summary>
        /// 端口号
        /// </summary>
        public string PCPort { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// wxserurl
        /// </summary>
        public string WXSerUrl { get; set; }

        /// <summary>
        /// 版本
        /// </summary>
        public string Version { get; set; }

        // 扩容账户信息（Install.GetUserPCInfo 填写）
        public string PCID { get; set; }
        public string HardName { get; set; }
        public string HardWord { get; set; }
        public string Xk { get; set; }
        public string PublicServName { get; set; }
        public string LocalAddress { get; set; }
        public string UserName { get; set; }
        public string UserQQ { get; set; }
        public string UserTel { get; set; }
        public string EMail { get; set; }
        public string Remark { get; set; }
        public string InfoType { get; set; }
    }
}
