/*
 * Carries one user's account edit as strings. Each new password is paired with its old value,
 * PassWord with OldPassWord and Wxpassword with OldWxpassword, so both travel together in one
 * object.
 */
namespace Model
{
    /// <summary>
    /// 发布时间：2019-09-04
    /// 功能动作说明：用户小程序信息表
    /// </summary>
    public class WxSmallProEditModel
    {
        public WxSmallProEditModel()
        { }
        #region Model
        public string ZTDBName { get; set; }
        public string ZTName { get; set; }
        public string Codenumber { get; set; }
        public string SysID { get; set; }
        /// <summary>
        /// This class never compares the old and new values; it only stores whatever callers set.
        /// </summary>
        public string PassWord { get; set; }
        public string OldPassWord { get; set; }
        public string LoginID { get; set; }
        public string Mobile { get; set; }
        public string Person { get; set; }
        public string State { get; set; }
        public string Comment { get; set; }
        public string Cfilldt { get; set; }
        #endregion Model

        public string Ip { get; set; }
        /// <summary>
        /// isMoneyBags, isWallet and WalletMoney are text, so these flags and amounts must be
        /// parsed before they are used.
        /// </summary>
        public string isMoneyBags { get; set; }
        public string isWallet { get; set; }
        public string linttermID { get; set; }
        public string OldWxpassword { get; set; }
        public string SetupTime { get; set; }
        public string userName { get; set; }
        public string WalletMoney { get; set; }
        public string Wxmaxnum { get; set; }
        public string Wxpalacenum { get; set; }
        public string Wxpassword { get; set; }
        public string Wxuserid { get; set; }
    }
}
