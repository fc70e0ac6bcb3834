/*
 * Links a user record to its related account, holding identifiers, contact fields, login settings
 * and a set of MD_ prefixed values, all as strings. The class has no behaviour of its own: values
 * pass straight through its auto-properties, so format and any pairing between fields are left to
 * the code that fills and reads them.
 */
namespace Model
{
    /// <summary>
    /// 修改时间：2019-09-24
    /// 功能动作说明：数据平台企业通数据服务器关联企业通端
    /// 位置：Model 》Belrator_UserWeChat.cs
    /// </summary>
    public class Belrator_UserWeChatModel
    {
        public Belrator_UserWeChatModel()
        { }
        #region Model
        public string ZTDBName { get; set; }
        public string ZTName { get; set; }
        public string Codenumber { get; set; }
        public string SysID { get; set; }
        public string WeChatID { get; set; }
        /// <summary>
        /// LoginID, LoginUserId, UserId, WxUserId and UserCode each have their own storage, so
        /// setting one never changes another.
        /// </summary>
        public string LoginID { get; set; }
        public string Mobile { get; set; }
        public string Person { get; set; }
        public string State { get; set; }
        public string Comment { get; set; }
        public string Cfilldt { get; set; }
        #endregion Model

        public string ComputerId { get; set; }
        /// <summary>
        /// DefaultPass, WxPassword and WxKey are held as ordinary strings, like every other field
        /// here.
        /// </summary>
        public string DefaultPass { get; set; }
        public string IntoProgram { get; set; }
        public string IntoType { get; set; }
        public string LoginUserId { get; set; }
        public string MD_AppID { get; set; }
        public string MD_AppKey { get; set; }
        public string MD_CINumber { get; set; }
        public string MD_Class { get; set; }
        public string MD_CONumber { get; set; }
        public string MD_Fac { get; set; }
        public string MD_ML_1 { get; set; }
        public string MD_ML_2 { get; set; }
        public string MD_ML_3 { get; set; }
        public string MD_ML_7 { get; set; }
        public string MD_ML_8 { get; set; }
        public string RemarkType { get; set; }
        public string UserCode { get; set; }
        public string UserId { get; set; }
        public string WxKey { get; set; }
        public string WxPassword { get; set; }
        public string WxUserId { get; set; }
    }
}
