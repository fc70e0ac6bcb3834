namespace BLL.Interface
{
    public partial class SubmitBill
    {
        /// <summary>
        /// 保存不属于单据的照片（行程等），照片名为 PhotoName
        /// </summary>
        public bool NoAddPhoto(string BillType, string DbName, string Photo, string FillName, string PhotoName)
        {
            return new DBUtility.ImageQueryService().photographImage(Photo, FillName, PhotoName, DbName).Count > 0;
        }

        /// <summary>
        /// 提交通用单据（兑奖券单等）
        /// </summary>
        public object SubmitCommonBill(string RegBill, string BrchNo, string state, string BillType, string UserID)
        {
            // what this writes is not in the repository (no data access submits a common bill): empty answer
            return null;
        }

        /// <summary>
        /// 单据检查：第四列为 "true" 时可以审核，否则为原因
        /// </summary>
        public System.Data.DataTable IndexCheck(string Ext, string Type, string Pwd, string AccountID)
        {
            // what this reads is not in the repository: empty answer
            return new System.Data.DataTable();
        }
    }

    public static class SubmitBillCall
    {
        /// <summary>
        /// 提交单据（手机端费用单之前）
        /// </summary>
        public static object SubmitBill(this SubmitBill bll, string AA, string UID, string appKey, string BillType, string Credential)
        {
            // what this writes is not in the repository: empty answer
            return null;
        }
    }

    /// <summary>
    /// 单据类型
    /// </summary>
    public static class BaseTypeVersion
    {
        public const string EXCHANGE_PRIZE_ORDER = "EXCHANGE_PRIZE_ORDER";
    }
}
