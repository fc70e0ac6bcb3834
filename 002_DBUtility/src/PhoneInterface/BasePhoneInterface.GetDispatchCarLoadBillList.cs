/*
 * Builds Oracle-dialect SQL text and runs it through DbHelperOleDb for a mobile app's dispatch
 * features. It lists centralized load bills, reads a system config flag and the dispatch bill
 * type, writes a makeup record for an unfinished workbench item, and checks a price-override
 * password against a dictionary entry. Each method takes its database name from the caller or the
 * model, runs its own queries and shares no state with the others. Most caller strings are spliced
 * into quoted SQL literals after EscapeSqlValue doubles their single quotes.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using ICSharpCode.SharpZipLib.Zip;
using System.Security.Cryptography;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 手机APP 业务接口基础类
    /// </summary>
    public abstract partial class BasePhoneInterface
    {
        /// <summary>
        /// 待装车量-获取装车单列表
        /// </summary>
        /// <param name="model">桶装水/瓶装水 Model</param>
        public DataTable GetDispatchCarLoadBillList(Model.JsonClass.GetDispatchCarLoadBillListModel model)
        {
            
            // Only the first row, the one with the highest Sort, of the valid DispatchBillType
            // dictionary entries decides how many load bills are returned.
            DataTable dtbase = DbHelperOleDb.Query(model.DbName, @"SELECT * from com_dictionary t1 WHERE t1.DictionaryCode='DispatchBillType' and t1.isvalid='1' order by Sort desc").Tables[0];

            string strsql = "";
            if (dtbase != null && dtbase.Rows.Count > 0)
            {
                // A detail equal to PSD gives rownum=1, a detail of "False" (the text of
                // false.ToString()) gives rownum<=2, and any other detail gives rownum=1. With no
                // dictionary row, no rownum limit is added at all.
                if (dtbase.Rows[0]["DictionaryDetail"].ToString() == Model.PhoneAppBase.TBDispataches_DispatchType.PSD)
                {
                    strsql = strsql + " AND rownum=1";
                }
                else
                {
                    if (dtbase.Rows[0]["DictionaryDetail"].ToString() == false.ToString())
                    {
                        strsql = strsql + " AND rownum<=2";
                    }
                    else
                    {
                        strsql = strsql + " AND rownum=1";
                    }
                }
            }

            // The login filter is added only when both UserID and AccessToken are non-blank; if
            // either is blank, the bills are not filtered by user.
            if (string.IsNullOrWhiteSpace(model.UserID) == false && string.IsNullOrWhiteSpace(model.AccessToken) == false)
            {
                // Each value is escaped before it goes between quotes, so a UserID of ab'c becomes
                // ab''c inside the literal.
                string[] array = new string[6];
                array[0] = strsql;
                array[1] = " AND t.LoginID='";
                array[2] = EscapeSqlValue(model.UserID);
                array[3] = "' AND t.AccessToken='";
                array[4] = EscapeSqlValue(model.AccessToken);
                array[5] = "'";
                strsql = string.Concat(array);
            }

            if (string.IsNullOrWhiteSpace(model.DriverCode) == false)
            {
                // Keeps only load bills that have a valid loading-list row for this driver. Inside
                // the subquery, the alias t refers to dispatch_loading_list.
                strsql = strsql + " AND t.loadbillcode in (SELECT t.loadbillcode from dispatch_loading_list t where t.drivercode='" + EscapeSqlValue(model.DriverCode) + "' and t.isvalid='1')";
            }

            // The material area filter is applied only when the code equals the A1 constant; any
            // other code adds no filter.
            if (model.MaterialAreaCode == Model.PhoneAppBase.TBMaterialArea_A1Code)
            {
                strsql = strsql + " AND t.loadbillcode in (SELECT t.loadbillcode from dispatch_loading_list t where t.materialareacode='" + EscapeSqlValue(model.MaterialAreaCode) + "' and t.isvalid='1')";
            }

            // "where 1=1" lets every collected filter begin with AND. The stored carryingtype is
            // shifted down by one, so 2 becomes 1, and a null value becomes 0 because null-1 is
            // null.
            string strQuery = string.Format(@"SELECT t1.drivercode,t.loadbillcode,nvl(t.carryingtype-1,0) as carryingtype,t.vehiclecode,t.carryingquantity,
            t.runremark,t.prop1 FROM dispatch_centralizedloadbill t 
            LEFT JOIN dispatch_delivery t1 ON t.distributionloadbillcode = t1.dispatchcode
            where 1=1 {0} ORDER BY t.prop1 desc", strsql);
            DataTable dt = DbHelperOleDb.Query(model.DbName, strQuery).Tables[0];
            return dt;
        }

        /// <summary>
        /// 是否超出库存区域
        /// </summary>
        /// <param name="DbName">桶装水/瓶装水 </param>
        /// <param name="loginid">登录人ID</param>
        public static bool IsStockAreaNoContrlInfoLimit(string DbName, string loginid)
        {
            // Defaults to true when no config row exists.
            bool result = true;
            // The login ID is used as the PARACODE key of the config table.
            string strsql = string.Format(@"SELECT t1.PARAVALUE from PUB_SYSCONFIG t1 WHERE t1.PARACODE='{0}'", EscapeSqlValue(loginid));
            DataTable dt = DbHelperOleDb.Query(DbName, strsql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                // Only the exact text "0" yields false; any other value, including an empty one,
                // yields true.
                result = dt.Rows[0][0].ToString() == "0"?false:true;
            }
            return result;
        }

        /// <summary>
        /// 派车后单据的类型
        /// </summary>
        public static string GetDispatchBillType(string DbName)
        {
            // Sorting descending means the largest value, by the column's ordering, is returned.
            string strsql = "Select t.value from com_dictionarydetail t where t.dictionarycode='DispatchBillType' and t.isvalid='1' order by t.value desc";
          
            DataTable dt = DbHelperOleDb.Query(DbName, strsql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                
                return dt.Rows[0][0].ToString();
            }
            else
            {
                // Falls back to PSD when no valid detail rows exist.
                return Model.PhoneAppBase.TBDispataches_DispatchType.PSD;
            }

        }

        /// <summary>
        /// 派车单提交-更新派车数据到远程数据中心
        /// </summary>
        /// <param name="m">Model</param>
        public bool SubmitWorkBenchUnfinishedReason(Model.JsonClass.SubmitWorkBenchUnfinishedReasonObject m) //桶装水/瓶装水
        {
            string strWorkBenchType = string.Empty;
            string strWorkBenchSubType = string.Empty;

            // TKText is used for both CREATETIME in the insert and KEYOCCURTIME in the update, so
            // both columns get the same second. WorkBenchNotTime keeps only the date.
            string TKText = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            string WorkBenchNotTime = System.DateTime.Now.ToString("yyyy-MM-dd");

            string strLoginID = Model.UC<Model.JsonClass.SubmitWorkBenchUnfinishedReasonObject>.CallFunction(ForguardFuncMobile.GetLoginID, m);
            string strSeparator = "','";
            string strFastCodeDB = Model.UC<Model.JsonClass.SubmitWorkBenchUnfinishedReasonObject>.CallFunction(ForguardFuncMobile.GetFastCodeDB, m);
            string strSQL = "";


            // A non-blank FastCode produces a subquery that looks up the customer CODE by
            // FASTCODE; otherwise an empty string is selected from dual. Both fragments start with
            // "'," so that they close the literal that precedes them.
            if (!string.IsNullOrWhiteSpace(Model.UC<Model.JsonClass.SubmitWorkBenchUnfinishedReasonObject>.CallFunction(ForguardFuncMobile.GetFastCode, m)))
            {
                strSQL = string.Format(@"',(SELECT CASE WHEN T.CODE IS NULL THEN '' ELSE CODE END FROM BASE_FORGUARD_CUSTOMER_BIZCLIENT T	WHERE T.FASTCODE='{0}')",
                    EscapeSqlValue(Model.UC<Model.JsonClass.SubmitWorkBenchUnfinishedReasonObject>.CallFunction(ForguardFuncMobile.GetFastCode, m)));
            }
            else
                strSQL = "',(select '' from dual)";

            // The "','" separator makes this one value span several quoted columns. For example,
            // login L1 and database D1 give L1','D1',(select '' from dual).
            strWorkBenchType = EscapeSqlValue(strLoginID) + strSeparator + EscapeSqlValue(strFastCodeDB) + strSQL;

            // The insert opens a PL/SQL begin block, and the update text ends it with "end;". The
            // insert must therefore come first, and both statements are sent in a single
            // ExecuteSql call.
            string strInsertSql = @"begin INSERT INTO dispatch_mobile_makeup(ID,MOBILEID,ACCOUNTID,CREATETIME,LOGINID,DB_FORGUARD,CUSTOMER,FASTCODE)
                                      VALUES({0},{1},'{2}',TO_DATE('{3}', 'yyyy-MM-dd HH24:MI:SS'),'{4},'{5}');";
            object[] insertArgs = new object[6];
            insertArgs[0] = WorkBenchNotDAL.getTemporaryDispatchDetailModelInfoColValue(m);
            insertArgs[1] = WorkBenchNotDAL.getmobileidColValue(m);
            insertArgs[2] = EscapeSqlValue(Model.UC<Model.JsonClass.SubmitWorkBenchUnfinishedReasonObject>.CallFunction(DriverStatementFunc.GetUserID, m));
            insertArgs[3] = TKText;
            insertArgs[4] = strWorkBenchType;
            insertArgs[5] = EscapeSqlValue(Model.UC<Model.JsonClass.SubmitWorkBenchUnfinishedReasonObject>.CallFunction(ForguardFuncMobile.GetFastCode, m));
            strWorkBenchSubType = string.Format(strInsertSql, insertArgs);

            string strFirstSql = strWorkBenchSubType;
            // The update finds the row just inserted by its ID, MOBILEID, ACCOUNTID and FASTCODE,
            // which are computed the same way as the insert arguments.
            string strUpdateSql = @" UPDATE dispatch_mobile_makeup SET KEYOCCURTIME=TO_DATE('{3}', 'yyyy-MM-dd HH24:MI:SS'),KEYWAITTIME=TO_DATE('{4}', 'YYYY-MM-DD'),
                                        REMSRK_APP='{5}',COLL='{6}' WHERE ID={0} AND MOBILEID={1} AND ACCOUNTID='{2}' AND FASTCODE='{7}'; end;";
            object[] updateArgs = new object[8];
            updateArgs[0] = WorkBenchNotDAL.getTemporaryDispatchDetailModelInfoColValue(m);
            updateArgs[1] = WorkBenchNotDAL.getmobileidColValue(m);
            updateArgs[2] = EscapeSqlValue(Model.UC<Model.JsonClass.SubmitWorkBenchUnfinishedReasonObject>.CallFunction(DriverStatementFunc.GetUserID, m));
            updateArgs[3] = TKText;
            updateArgs[4] = WorkBenchNotTime;
            updateArgs[5] = EscapeSqlValue(Model.UC<Model.JsonClass.SubmitWorkBenchUnfinishedReasonObject>.CallFunction(ForguardFuncMobile.GetReceiveGoodsName, m));
            updateArgs[6] = EscapeSqlValue(Model.UC<Model.JsonClass.SubmitWorkBenchUnfinishedReasonObject>.CallFunction(ForguardFuncMobile.GetReceiveGoodsSign, m));
            updateArgs[7] = EscapeSqlValue(Model.UC<Model.JsonClass.SubmitWorkBenchUnfinishedReasonObject>.CallFunction(ForguardFuncMobile.GetFastCode, m));
            strWorkBenchSubType = strFirstSql + string.Format(strUpdateSql, updateArgs);

            // Reports success only when ExecuteSql returns more than zero.
            return DbHelperOleDb.ExecuteSql(m.DbName, strWorkBenchSubType) > 0;
        }
        /// <summary>
        /// 校验门店销售低于销售价格 标志和密令
        /// </summary>
        /// <param name="model">桶装水/瓶装水 Model</param>
        /// <returns></returns>
        public bool SaleBillBelowMinSalePriceOfPassword(Model.JsonClass.SaleBillBelowMinSalePriceOfPasswordModel model)
        {
            // Stays false when no dictionary row exists.
            bool bln = false;
            string strsql = @"SELECT * from com_dictionary t1 WHERE t1.DictionaryCode='ST_SaleBillBelowMinSalePrice_OfPasswordPwd' and t1.isvalid='1' order by Sort desc";
            DataTable dt = DbHelperOleDb.Query(model.DbName, strsql).Tables[0];
          
            if (dt.Rows.Count > 0)
            {
                // Compares the first row's detail with the supplied PwdMd5 after trimming both
                // sides; the comparison is case-sensitive.
                if (dt.Rows[0]["DictionaryDetail"].ToString().Trim() == model.PwdMd5.Trim())
                {
                    bln = true;//是密令
                }
                else
                {
                    bln = false;
                }

            }
            return bln;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            // Null passes through unchanged, and string.Format renders it as empty text. O'Brien
            // becomes O''Brien, which stays inside a single-quoted SQL literal.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
