/*
 * Builds SQL text from request values and runs it through DBTextHelper against the connection
 * string that GetConnStr.GetMelrevanConnString returns for the given database name. Each caller
 * string spliced into a quoted literal first passes through EscapeSql. The visit methods read a
 * salesman's visit rows and record a missed visit by updating the visit row, inserting a log row
 * and re-locking the salesman's older rows in one batch. The notice methods page, count and mark
 * notice rows. GetDesktopUndoneMessage merges two notice tables into one to-do list and returns
 * the related bill IDs through its ref parameter.
 */
using System;
using System.Text;
using System.Data.OleDb;
using System.Data.SqlClient;
using DBUtility;
using System.Data;

namespace DBUtility.PhoneInterface
{
    #region 测试 PDA上面调别人的借口
    /// <summary>
    /// 测试 PDA上面调别人的借口
    /// </summary>
    public abstract partial class BasePhoneInterface
    {
        // 成都拜访获取拜访列表数据
        public DataTable GetBaiFangData(string DbName, string EditionType, string Btypeid)
        {
            // Append returns the same builder, so every sb* local refers to sbSql and the clauses
            // are joined in the order written; only sbSql.ToString() is used.
            StringBuilder sbSql = new StringBuilder();
            StringBuilder sbBill = sbSql.Append("SELECT BIILID "); //单据ID 将被记录为 已经未拜访的单据
            StringBuilder sbWtsdnum = sbSql.Append(",WTSDNUM "); //未拜访数量
            StringBuilder sbTnum= sbSql.Append(",TNUM ");
            StringBuilder sbByZhou = sbSql.Append(",BYZHOU "); //拜访周
            // Filters to one salesman's rows; Btypeid is escaped so a quote in it cannot end the
            // string literal.
            StringBuilder sbByZhouList = sbSql.Append(",BYZHOULIST FROM kis.TM_Visit WHERE VBTypeID='" + EscapeSql(Btypeid) + "'"); //拜访周集合
            StringBuilder sbForm = sbSql.Append(" ORDER BY BIILID DESC");

            return DBTextHelper.ExecuteDataSet(GetConnStr.GetMelrevanConnString(DbName), sbSql.ToString()).Tables[0];
        }
        
        /// <summary>
        /// 成都拜访专用，未拜访且指定时间没拜访的记入表（非实时数据）
        /// </summary>
        /// <param name="DbName">数据库路径</param>
        /// <param name="BTypeID">业务员ID</param>
        /// <param name="BillID">单据ID</param>
        /// <returns></returns>
        public Model.JsonClass.ReturnList GetVisitNotSign(string DbName, string LoginID, string BillID,string BTypeID, string LodeID, string ReasonID, string Comment, string Reason)
        {
            Model.JsonClass.ReturnList ret = new Model.JsonClass.ReturnList();
            try
            {
                // When LodeID is given, this fragment adds an IsBetterOffLode assignment to both
                // UPDATE statements below; when it is empty nothing is added, so that column keeps
                // its value.
                string IsBetterOffLode = String.IsNullOrEmpty(LodeID) ? "" : ",IsBetterOffLode='" + EscapeSql(LodeID) + "'"; //没拜访默认选中下面标签的
                // Date-only text in yyyy-MM-dd form, written as VPhoneOptDate and VLockDate and
                // also used as the cutoff for older locks.
                string Useinsystem = DateTime.Now.ToString("yyyy-MM-dd");//使用系统时间
                // Timestamp, reason and optional comment joined and ended by a semicolon; Reason
                // is spliced raw here and the whole text is escaped when it is formatted in.
                string ReasonText = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + Reason + (string.IsNullOrEmpty(Comment) ? "" : Comment) + ";";
                // Placeholders: {0} bill, {1} user, {2} salesman, {3} LodeID, {4} date, {5} reason
                // ID, {6} the fixed distance "0", {7} comment, {8} reason text, {9} the optional
                // lode fragment. The UPDATE marks this salesman's one bill as handled by phone,
                // and the INSERT logs the same values.
                string Sql = string.Format(@"UPDATE TM.Visit SET VIsPhone=1,VPhoneOptMode=0,VPhoneOptDate='{4}',VOptUserId='{1}',VReasonId='{5}',VComment='{7}',VDistance='{6}',VReason='{8}'{9} WHERE BillID='{0}' AND VBTypeID='{2}';"
                    + "INSERT INTO kis.TM_VisitIntoContent(VisitBillId,VIsPhone,VOptUserId,VPhoneOptMode,VPhoneOptDate,VReasonId,VComment,VLodeID) VALUES('{0}','1','{1}','0','{4}','{5}','{7}','{3}');",
                    EscapeSql(BillID), EscapeSql(LoginID), EscapeSql(BTypeID), EscapeSql(LodeID), Useinsystem, EscapeSql(ReasonID), "0", EscapeSql(Comment), EscapeSql(ReasonText), IsBetterOffLode);
                // Every row of the salesman whose VLockDate is before today gets today's date and
                // the reason text; rows already locked today are left unchanged.
                string ReasonSql = "UPDATE TM.Visit SET VLockDate='{1}',VReason='{0}',VOptUserId='{2}'{4} WHERE VBTypeID='{3}' AND VLockDate<'{5}';";
                Sql += string.Format(ReasonSql, EscapeSql(ReasonText), Useinsystem, EscapeSql(LoginID), EscapeSql(BTypeID), IsBetterOffLode, Useinsystem);
                // All three statements go in one batch; any positive affected count is reported as
                // OK, and zero is reported as Fail.
                if (DBTextHelper.ExecuteNonQuery(GetConnStr.GetMelrevanConnString(DbName), Sql) > 0)
                {
                    ret.nRetID = Convert.ToInt32(ReturnJson.ApiStateEnum.OK).ToString();
                }
                else 
                {
                    ret.nRetID = Convert.ToInt32(ReturnJson.ApiStateEnum.Fail).ToString();
                }
                ret.sMsg = "";
                ret.sErrorMessage = "";
            }
            catch (Exception)
            {
                // Any exception is swallowed and reported only as Fail with empty messages, so the
                // caller cannot see the cause.
                ret.nRetID = Convert.ToInt32(ReturnJson.ApiStateEnum.Fail).ToString();
                ret.sMsg = "";
                ret.sErrorMessage = "";
            }
            return ret;
        }

        /// <summary>
        /// 成都拜访专用，获取当前周
        /// </summary>
        /// <param name="DbName">数据库路径</param>
        /// <returns>返回当前周 string类型</returns>
        public string ZtUnique(string DbName)
        {
           // Returns a value from the first row through GetScalar; the query has no ORDER BY, so
           // which row comes back is up to the server.
           string Sql = "SELECT top 1 * FROM kis.zt_storageunit";
           return DBTextHelper.GetScalar(GetConnStr.GetMelrevanConnString(DbName), Sql, 0);
        }

        /// <summary>
        /// 获取公告列表
        /// </summary>
        /// <param name="UPback"></param>
        /// <returns></returns>
        public DataTable ManageNoticeGetList(Model.JsonClass.GetComNoticeRootObject UPback)
        {
            string SqlWhere = string.Empty;
            // The evaluation type reads the one-stand table ordered by BillDate; any other type
            // reads F_MANAGE_COMNOTICE ordered by FDate. Both are filtered by salesman.
            if (UPback.ComNoticeID == Convert.ToInt32(ReturnJson.ComNoticeIDEnum.ComEvaluate).ToString())
            {
                // ROW_NUMBER numbers rows from 1, newest first, and RowNumber > SkipPage skips
                // that many; for example, SkipPage 20 returns rows 21 onward, with no upper limit.
                SqlWhere = string.Format("SELECT * FROM (SELECT ROW_NUMBER() OVER(ORDER BY BillDate DESC) AS RowNumber,* FROM kis.F_manage_comnotice_one_stand WHERE BTypeID='{0}') AS T WHERE RowNumber>'{1}'", EscapeSql(UPback.BTypeID), EscapeSql(UPback.SkipPage));
            }
            else
            {
                SqlWhere = string.Format("SELECT * FROM (SELECT ROW_NUMBER() OVER(ORDER BY FDate DESC) AS RowNumber,* FROM kis.F_MANAGE_COMNOTICE WHERE FBTypeID='{0}') AS T WHERE RowNumber>'{1}'", EscapeSql(UPback.BTypeID), EscapeSql(UPback.SkipPage));
            }
            
            return DBTextHelper.ExecuteDataSet(GetConnStr.GetMelrevanConnString(UPback.DbName), SqlWhere).Tables[0];
        }
        /// <summary>
        /// 公告已读未读修改
        /// </summary>
        /// <param name="UPback"></param>
        /// <returns></returns>
        public bool NoticeRead(Model.JsonClass.NoticeRead UPback)
        {
            string strSetNo = "";
            // FSTATE is written only when the request state equals the inspected value; other
            // states leave it alone.
            if (UPback.State == Convert.ToInt32(ReturnJson.RequestStateEnum.AlreadyInspected).ToString())
            {
                strSetNo = strSetNo + ",S.FSTATE='" + EscapeSql(UPback.State) + "'";
            }
            if (!string.IsNullOrEmpty(UPback.Comment))
            {
                strSetNo = strSetNo + ",S.FCOMMENT='" + EscapeSql(UPback.Comment) + "'";
            }
            // Sets FISOPER on every notice row of the salesman, not on a single notice; each
            // optional fragment starts with a comma so it extends the SET list.
            string Sql = string.Format("UPDATE S SET S.FISOPER=1{1} FROM kis.F_MANAGE_COMNOTICE AS S WHERE S.FBTypeID='{0}';", EscapeSql(UPback.BTypeID), strSetNo);
            int Result = DBTextHelper.ExecuteNonQuery(GetConnStr.GetMelrevanConnString(UPback.DbName), Sql);
            // True when at least one row changed.
            if (Result > 0)
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// 获取公告消息总数
        /// </summary>
        /// <param name="UPback"></param>
        /// <returns></returns>
        public DataTable GetNoticeMessageCount(Model.JsonClass.GetNoticeMessageCount UPback)
        {
            string SqlWhere = "";
            // The Notice type counts transaction type 2 or 105 and up, and Other counts types
            // below 105; any other ComNoticeID adds no type filter. For example, type 104 is
            // counted under Other and 105 under Notice.
            if (UPback.ComNoticeID == Convert.ToInt32(ReturnJson.ComNoticeIDEnum.Notice).ToString())
            {
                SqlWhere = SqlWhere + " AND (FTransactionTypeID=2 OR FTransactionTypeID>=105)";
            }
            else if (UPback.ComNoticeID == Convert.ToInt32(ReturnJson.ComNoticeIDEnum.Other).ToString())
            {
                SqlWhere = SqlWhere + " AND FTransactionTypeID<105";
            }
            if (!string.IsNullOrEmpty(UPback.State))
            {
                SqlWhere = SqlWhere + " AND FSTATE='" + EscapeSql(UPback.State) + "'";
            }

            // COUNT(SID) skips rows with a null SID; the result is a one-row table with the column
            // SumData.
            string Sql = string.Format("SELECT COUNT(SID) AS SumData FROM kis.F_MANAGE_COMNOTICE WHERE FBTypeID='{0}'{1}", EscapeSql(UPback.BTypeID), SqlWhere);
            return DBTextHelper.ExecuteDataSet(GetConnStr.GetMelrevanConnString(UPback.DbName), Sql).Tables[0];
        }
        /// <summary>
        /// 获取未办事项
        /// </summary>
        /// <param name="back"></param>
        /// <param name="NoticeBills"></param>
        /// <returns></returns>
        public DataTable GetDesktopUndoneMessage(Model.JsonClass.GetDesktopUndoneMessage back, ref string NoticeBills)
        {
            // Both ID lists start with the quoted fixed value, and for a recognised role with a
            // salesman given they get the escaped salesman ID appended, e.g. '91079','S1'.
            string FormLdFormText = "'91079'";
            string FormLdFormText_CN = "";
            string visitFormLdFormText = "'91079'";
            string VisitBillStr = "";
            // Without a role or salesman, the lists hold only the fixed value, FormLdFormText_CN
            // stays empty and no extra filter is added.
            if (!string.IsNullOrEmpty(back.RoleID))
            {
                if (!string.IsNullOrEmpty(back.BTypeID))
                {
                    if (back.RoleID == Convert.ToInt32(ReturnJson.RoleIDEnum.PdaUserSale).ToString())
                    {
                        FormLdFormText_CN = "销售订单";
                        FormLdFormText = FormLdFormText + ",'" + EscapeSql(back.BTypeID) + "'";
                        VisitBillStr = " AND FIsAppraiseEvent=0";
                        visitFormLdFormText = visitFormLdFormText + ",'" + EscapeSql(back.BTypeID) + "'";
                    }
                    else if (back.RoleID == Convert.ToInt32(ReturnJson.ApiStateEnum.OK).ToString())
                    {
                        FormLdFormText_CN = string.Format("采购订单");
                        FormLdFormText = FormLdFormText + ", '" + EscapeSql(back.BTypeID) + "'";
                        VisitBillStr = string.Format(" AND FDateLine>=GETDATE()");
                        visitFormLdFormText = visitFormLdFormText + ", '" + EscapeSql(back.BTypeID) + "'";
                    }
                }
            }
            // {0} filters the one-stand table, and {2} and {3} filter the comnotice table. The
            // first SELECT pads with blank and constant columns to match the second, so UNION ALL
            // can stack them. TransactionTypeIDName<>'{1}' drops rows of the role's own order
            // type, or rows with an empty name when no role matched.
            string Sql = string.Format(@"SELECT SID,'' AS BillID,FCommentNo AS BillNo,FCommentNo AS BillName,
'销售订单' AS FormLdFormText,CONVERT(VARCHAR(19),FDate,120) AS BillDate,'' AS BillBalanceDate,CONVERT(VARCHAR(19),FDateLine,120) AS BillFocusDate,
'' AS FocusTypeIDName,'' AS FocusTypeID,'' AS MoveTypeIDName,'' AS MoveTypeID,'' AS ForecastTypeIDName,'' AS ForecastTypeID,CONVERT(VARCHAR(19),FRemainDay,120) AS FRemainDay,FIsAppraiseEvent AS ApprovalState,
FContent AS TransactionTypeIDName,FTransactionTypeID,'' AS CountDate,'达到备货数量，需要采购' AS PrintContent,'' AS VisitObject,'' AS AddrNow 
FROM kis.F_MANAGE_COMNOTICE WHERE FTransactionTypeID = 2 AND FIsOper = 0 AND FBTypeID IN ({2}){3} UNION ALL SELECT TaskID AS SID,BillID,BillFNumber AS BillNo,Title AS BillName,FormLdFormText,
CONVERT(varchar(19),BillDate,120) AS BillDate,CONVERT(varchar(19),BillBalanceDate,120) AS BillBalanceDate,CONVERT(varchar(19),BillFocusDate,120) AS BillFocusDate,FocusTypeIDName,FocusTypeID,MoveTypeIDName,
MoveTypeID,ForecastTypeIDName,ForecastTypeID,CONVERT(varchar(19),FRemainDay,120) AS FRemainDay,IsAppraiseEvent AS ApprovalState,TransactionTypeIDName,FTransactionTypeID,CONVERT(varchar(19),CountDate,120) AS CountDate,'' AS PrintContent,
'' AS VisitObject,'' AS AddrNow FROM kis.F_manage_comnotice_one_stand WHERE BTypeID IN ({0}) AND TransactionTypeIDName<>'{1}'", FormLdFormText, FormLdFormText_CN, visitFormLdFormText, VisitBillStr);

            DataTable dt = DBTextHelper.ExecuteDataSet(GetConnStr.GetMelrevanConnString(back.DbName), Sql).Tables[0];
            // STUFF removes the leading comma from the FOR XML PATH concatenation, giving e.g.
            // 12,15,20, and ISNULL turns no rows into an empty string. This uses back.BTypeID
            // directly, not the role-built list.
            string BillSql = string.Format("SELECT ISNULL(STUFF((SELECT ','+CAST(BillID AS VARCHAR(20)) FROM kis.F_manage_comnotice_one_stand WHERE BTypeID='{0}' FOR XML PATH('')),1,1,''),'') AS NoticeBills", EscapeSql(back.BTypeID));
            DataTable dtBills = DBTextHelper.ExecuteDataSet(GetConnStr.GetMelrevanConnString(back.DbName), BillSql).Tables[0];
            // The aggregate query returns one row, so Rows[0] exists even when no bills match.
            NoticeBills = dtBills.Rows[0]["NoticeBills"].ToString();
            return dt;
        }

    }
    #endregion
}
