/*
 * Carries host and service connection details for one registered record as string auto-properties,
 * so ports and URLs are stored as text and never checked.
 */
using System;
namespace Model
{
	/// <summary>
	/// 信息档案主机相关数据库模型
    /// 修改时间:2019-10-12
	/// </summary>
    public class Belrator_UserPCInfoModel
    {
        public Belrator_UserPCInfoModel()
        { }
        #region Model
        /// <summary>
        /// Auto-properties have no initializer, so unlike the permission model's fields, any value
        /// that is never set reads null rather than an empty string.
        /// </summary>
        public string Codenumber { get; set; }
        public string SysID { get; set; }
        public string Compary { get; set; }
        public string Industry { get; set; }

        public string Area { get; set; }
        public string Person { get; set; }
        public string Mobile { get; set; }
        public string PCUrl { get; set; }
        public string PCPort { get; set; }
        public string Comment { get; set; }
        public string WXSerUrl { get; set; }
        public string Version { get; set; }
        #endregion Model

        /// <summary>
        /// The region markers only group code, so these extra hardware and per-service identifiers
        /// behave exactly like the properties above.
        /// </summary>
        public string PCHardWareInfo { get; set; }
        public string WXSerID { get; set; }
        public string WXSerport { get; set; }
        public string YWSerID { get; set; }
        public string YWSerport { get; set; }
        public string YWSerUrl { get; set; }
    }
}
