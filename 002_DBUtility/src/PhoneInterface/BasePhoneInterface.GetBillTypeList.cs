/*
 * Builds and runs SQL against the database named by each call: the connection string comes from
 * DbHelperSQL, and the method returns the first result table or a status. Most lookups and reports
 * splice caller values into SQL text after EscapeSqlLiteral doubles their quotes, while the share
 * update binds SqlParameter values. The posting methods pass the stored procedure name
 * Proc_Order_InOut to AloneBillposting or CM_Posting and return what those return. No state is
 * kept between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 手机接口抽象类
    /// </summary>
    public abstract partial class BasePhoneInterface
    {
        #region 单据类型列表

        /// <summary>
        /// 单据类型列表
        /// </summary>
        public DataTable GetBillTypeList(string DBName, string loginid, string billtype, string type, string typename)
        {
            // Only the first non-empty argument among billtype, type and typename adds a filter,
            // and the others are ignored. When all three are empty, SqlWhere stays empty and the
            // query is unfiltered.
            string SqlWhere = "";
            if (!string.IsNullOrEmpty(billtype))
            {
                // billtype is a comma list, and each entry is trimmed and quoted for the IN list,
                // so a, b'c becomes 'a','b''c'.
                SqlWhere = Common.GetSqlHelper.Add(SqlWhere, String.Format("BillType in ({0})", ToSqlLiteralList(billtype)), "and");
            }
            else if (!string.IsNullOrEmpty(type))
            {
                // type 0 maps to OrderType=1 and type 1 maps to OrderType=2. Any other non-empty
                // value adds no filter, and typename is still skipped because this branch was
                // taken.
                if (Common.Compare.Equals(type, "0"))
                {
                    SqlWhere = Common.GetSqlHelper.Add(SqlWhere, String.Format("OrderType=1"));
                }
                else if (Common.Compare.Equals(type, "1"))
                {
                    SqlWhere = Common.GetSqlHelper.Add(SqlWhere, String.Format("OrderType=2"));
                }
            }
            else if (!string.IsNullOrEmpty(typename))
            {
                // Matches part of the name, with isnull making null names compare as empty text.
                // Percent and underscore in typename still act as LIKE wildcards, since only
                // quotes are doubled.
                SqlWhere = Common.GetSqlHelper.Add(SqlWhere, String.Format("isnull(billTypeName,'')  like '%{0}%'", EscapeSqlLiteral(typename)), "and");
            }
            DataTable dt = new DataTable();
            string strSql = string.Format(@"select BillType,isnull(billTypeName,'') as BillTypeName,UsedOrder,BillTypeHeadSource,BillDetailPrinType,BillPrinPreType,
        BillDetailPManyAccas,distriContralType,negativeOfGoalTol,moneyIsZero,totalError,hasTaxStyle,billTheirObject,BillAddMiscCheck,BillAddReviewStatus,BillDetailDiscountCal,BillDetailTaxCal,MI_AutoGoalZero,BillDetailCanDelete
        from  asst_BillType1 {0}", SqlWhere);
            // Only the first table of the returned DataSet is used.
            return SQLHelper.ExecuteDataset(DbHelperSQL.GetConnectionString(DBName), CommandType.Text, strSql).Tables[0];

        }

        #endregion

        #region 获取用户列表

        /// <summary>
        /// 获取用户列表
        /// </summary>
        public DataTable GetUserList(string DBName, string weichatid)
        {
            // weichatid is compared to BelratorCode after its quotes are doubled, and a null value
            // concatenates as empty text. For each user, the subquery takes the company full name
            // from asst_Corp by CorpId.
            string strSql = "select id,name,CorpId CompanyId,(select FullName from asst_Corp where id=CorpId) Company from belrator_user where BelratorCode='" + EscapeSqlLiteral(weichatid) + "'";
            
            return SQLHelper.ExecuteDataset(DbHelperSQL.GetConnectionString(DBName), CommandType.Text, strSql).Tables[0];
        }

        #endregion

        #region 今日销售报表

        /// <summary>
        /// 今日销售报表
        /// </summary>
        public DataTable GetToDayReport(string DBName, string stradate, string enddate)
        {
            string[] strarr = new string[13];
            // Three SELECTs are joined with UNION ALL: sales quantity with trend 1, returns
            // quantity with trend 0 (both labelled PayoutCategory 4), then expense money per
            // PayoutCategory. The dates are spliced between fixed pieces, so each piece must close
            // the quote that the previous one opened.
            strarr[0] = String.Format(@"select ('销售') as sales,sum(od.Qty) as qty,1 as trend,4 PayoutCategory
        from app_OrderDetail od
        left join app_Order odr on od.DHId=odr.ID
        left join asst_Inventory ia ON od.InventoryId=ia.ID
        where odr.DJLX=2647 and odr.Date between '");
            // Each date has its quotes doubled before insertion, and BETWEEN includes both the
            // start and the end date.
            strarr[1] = EscapeSqlLiteral(stradate);
            strarr[2] = "' and '";
            strarr[3] = EscapeSqlLiteral(enddate);
            strarr[4] = @"' UNION all
        select ('退货') as sales,sum(od.Qty) as qty,0 as trend,4 PayoutCategory
        from app_OrderDetail od
        left join app_Order odr on od.DHId=odr.ID
        left join asst_Inventory ia ON od.InventoryId=ia.ID
        where odr.DJLX=2651 and odr.Date between '";
            strarr[5] = EscapeSqlLiteral(stradate);
            strarr[6] =  "' and '";
            strarr[7] = EscapeSqlLiteral(enddate);
            strarr[8] =  @"' union all
        select ('销售费用') as sales,sum(fi.Money) as qty,0 as trend,fi.PayoutCategory
        from Fina_Daybook fi
        left join asst_Inventory ia ON fi.InventoryId=ia.ID
        where fi.TheirObject=4702
        and  ia.ID!=10204 and  ia.ID!=10205 and fi.dayDate between '";
            strarr[9] = EscapeSqlLiteral(stradate);
            strarr[10] = "' and '";
            strarr[11] = EscapeSqlLiteral(enddate);
            // This GROUP BY applies only to the last SELECT. The first two are plain aggregates
            // that each yield one row even when no orders match, with qty then null.
            strarr[12] = @"' group by fi.PayoutCategory";
            // string.Concat treats a null entry as empty, so a null date leaves an empty literal.
            string strSql = string.Concat(strarr);
            return SQLHelper.ExecuteDataset(DbHelperSQL.GetConnectionString(DBName), CommandType.Text, strSql).Tables[0];
        }

        #endregion

        #region 今日销售费用报表

        /// <summary>
        /// 今日销售费用报表
        /// </summary>
        public DataTable GetToDayPaymoneyReport(string DBName, string stradate, string enddate)
        {
            string[] strarr = new string[5];
            // Runs the same expense query as the last part of GetToDayReport on its own, giving
            // one row per PayoutCategory with the summed money in qty.
            strarr[0] = String.Format(@"select fi.PayoutCategory,sum(fi.Money) as qty
         from Fina_Daybook fi
         left join asst_Inventory ia ON fi.InventoryId=ia.ID
        where fi.TheirObject=4702
        and  ia.ID!=10204 and  ia.ID!=10205 and fi.dayDate between '");
            strarr[1] = EscapeSqlLiteral(stradate);
            strarr[2] = "' and '";
            strarr[3] = EscapeSqlLiteral(enddate);
            strarr[4] =@"' group by fi.PayoutCategory";
            string strSql = string.Concat(strarr);
            return SQLHelper.ExecuteDataset(DbHelperSQL.GetConnectionString(DBName), CommandType.Text, strSql).Tables[0];
        }

        #endregion

        #region 获取微链用户

        /// <summary>
        /// 获取微链用户
        /// </summary>
        public DataTable GetBelrator_User(string DBName, string where)
        {
            DataTable dt = new DataTable();

            // where is inserted exactly as given, with no quote doubling, so the caller supplies
            // the whole condition. An empty value leaves a bare where, and the statement fails.
            string strSql = string.Format(@"select * from belrator_user where {0}", where);
            return SQLHelper.ExecuteDataset(DbHelperSQL.GetConnectionString(DBName), CommandType.Text, strSql).Tables[0];
        }

        #endregion

        #region 单据单过账

        /// <summary>
        /// 单据单过账
        /// </summary>
        public DataTable AlonePosting(string DbName, string vchcode, string BillIndexType)
        {
            DataTable dt = new DataTable();
            // The empty table goes to the helper together with the procedure name, and the table
            // the helper returns becomes the result.
            dt = AloneBillposting.AloneBillpostingDMSTemp(DbHelperSQL.GetConnectionString(DbName), "Proc_Order_InOut", vchcode, BillIndexType, dt);
            return dt;
        }

        #endregion

        #region ERP提交帖子后更新分享数量

        /// <summary>
        /// ERP提交帖子后更新分享数量
        /// </summary>
        public bool ERPUpdatePostName(string DbName, string LoginID, string BillNumberId, string BillType)
        {
            bool isUpdate = false;
            try
            {
                SqlParameter[] param ={
                                     SQLHelper.GetSqlParam("@userID", LoginID),
                                     SQLHelper.GetSqlParam("@BillNumberId",BillNumberId),
                                     SQLHelper.GetSqlParam("@BillType",BillType),
                                 };
                // The three keys are bound as parameters, and share rises by one on every row
                // matching that user, bill type and bill id.
                string sqlupdate = new StringBuilder().Append("update Belrator_Community set share=share+1 where ")
                                                      .Append(" FKUserId=@userID and FKBillType=@BillType and FKBillId=@BillNumberId ").ToString();
                // isUpdate becomes true only when at least one row changed, so no match leaves it
                // false.
                if (Convert.ToInt32(SQLHelper.ExecuteNonquery(DbHelperSQL.GetConnectionString(DbName), sqlupdate, param)) > 0)
                {
                    isUpdate = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and reported as false instead of being thrown.
                LogHelper.WriteLog(String.Format("更新分享数量错误：{0}", ex.Message));
            }
            return isUpdate;
        }

        #endregion

        #region 手机端单据核算模式校验

        /// <summary>
        /// 单据核算模式校验
        /// </summary>
        public string AloneCMPostingCheck(string Cmode, Model.JsonClass.GraspBillDlyAccountObject Model)
        {
            DataTable dt = new DataTable();
            string StrOut = "";
            StrOut = CM_Posting.CM_PostingMobile_Check(DbHelperSQL.GetConnectionString(Model.DBName), "Proc_Order_InOut", Cmode, Model.NumberBills, Model.VchType);
            // The helper's success message becomes an empty string, so callers read empty as
            // passed and any other text as the reason. A null result is returned as null.
            if ((StrOut != null) && (StrOut.Equals("过账成功！")))
            {
                StrOut = "";
            }
            return StrOut;
        }


        #region 手机端核算模式单据过账

        /// <summary>
        /// 核算模式单据过账
        /// </summary>
        public DataTable AloneCMPosting(string Cmode, Model.JsonClass.GraspBillDlyAccountObject Model)
        {
            DataTable dt = new DataTable();
            // The connection comes from Model.DBName, and Cmode, NumberBills and VchType go to
            // CM_Posting with Proc_Order_InOut, as in the check above.
            dt = CM_Posting.CM_PostingMobile(DbHelperSQL.GetConnectionString(Model.DBName), "Proc_Order_InOut", Cmode, Model.NumberBills, Model.VchType, dt);
            return dt;
        }

        #endregion

        #endregion

        private static string EscapeSqlLiteral(string value)
        {
            // Doubles single quotes so the value can sit inside a quoted SQL literal, and a null
            // value stays null.
            return value == null ? null : value.Replace("'", "''");
        }

        private static string ToSqlLiteralList(string values)
        {
            // Splits, trims, escapes and quotes each entry, so an empty entry such as one from a
            // trailing comma becomes ''.
            return string.Join(",", values.Split(',').Select(v => "'" + EscapeSqlLiteral(v.Trim()) + "'").ToArray());
        }

    }
}
