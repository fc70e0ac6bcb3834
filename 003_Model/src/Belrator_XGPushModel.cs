/*
 * Describes the page that a push notification opens, and defines an enum of push categories. The
 * camelCase dbName and userID properties are aliases that read and write DbName and UserID, so
 * either spelling fills the same value.
 */
namespace Model
{
    /// <summary>
    /// 信鸽推送打开页面跳转设置实体
    /// </summary>
    public class Belrator_XGPushModel
    {
        public Belrator_XGPushModel()
        { }
        #region Model
        public string DbName { get; set; }
        public string ZTName { get; set; }
        public string UserID { get; set; }
        /// <summary>
        /// PushType is typed as string rather than EnumPushType, so no range of values is enforced
        /// on it.
        /// </summary>
        public string PushType { get; set; }
        public string ApprovalType { get; set; }
        public string BusinessType { get; set; }
        public string BillType { get; set; }
        public string BillTypeName { get; set; }
        public string STypeID { get; set; }
        public string BillCode { get; set; }
        public string BillID { get; set; }
        #endregion Model

        /// <summary>
        /// businessID, companyName, messageType and teamID have their own storage and are not
        /// aliases of any property above.
        /// </summary>
        public string businessID { get; set; }
        public string companyName { get; set; }
        public string dbName { get => DbName; set => DbName = value; }
        public string messageType { get; set; }
        public string teamID { get; set; }
        public string userID { get => UserID; set => UserID = value; }
    }

    /// <summary>
    /// 消息推送功能类型
    /// </summary>
    public enum EnumPushType
    {
        //消息
        Message = 0,

        //审批推送消息
        AuditMessage = 1,

        //企业单据消息
        BillMessage = 2,

        //调度消息
        DispatchMessage = 3

    }
}
