/*
 * Builds and runs report and lookup queries for a phone interface, each against the SQL helper
 * chosen by the request's DBName. The day sale detail report gathers filter clauses and their
 * SqlParameters step by step, fills in a missing store from the branch, and hands the pieces to
 * BuildReportSql before running the result. BuildInParameterList turns a comma-separated value
 * into numbered parameters for an IN list. The login lookup selects an employee row and reports
 * the outcome through ref result codes. The two product-class lists select rows from
 * br_ptype_base, either by left or right class with a row-number offset, or by a sub-class code
 * prefix.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Model.JsonClass;
using static Model.UserMgtClassModel;
using static Model.ShoppingClassModel;

namespace DBUtility.PhoneInterface
{
    partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// The base filter limits rows to the date range and corp. Each optional filter below
        /// appends its clause and adds its parameter together, which keeps the SQL text and parms
        /// in step.
        /// </summary>
        public override DataTable GetBTypeDaySaleDetailReport(GetBTypeDaySaleModel back)
        {
            var cols = " where a.writedate between @startdate and @enddate and CorpID=@CorpID";

            var selCols = "";
            var parms = new List<SqlParameter>();

            if (!string.IsNullOrEmpty(back.TransBType))
            {
                // Trans types go into selCols rather than cols. For example, "1,'2'" becomes " and
                // a.transbtype in (@TransBType0,@TransBType1)", with parameter values "1" and "2".
                selCols = string.Concat(selCols, " and a.transbtype in (", BuildInParameterList("@TransBType", back.TransBType, parms), ")");
            }

            if (!string.IsNullOrEmpty(back.PCode))
            {
                cols = string.Concat(cols, " and a.PCode=@PCode");
                parms.Add(new SqlParameter("@PCode", back.PCode));
            }

            // When no store is given, one is resolved from DBName and BranchID and written back
            // onto the model, so the caller's object is changed.
            if (string.IsNullOrEmpty(back.StoreID))
            {
                string storeId = GetStoreID(back.DBName, back.BranchID);
                back.StoreID = storeId;
            }

            cols = string.Concat(cols, " and a.StoreID=@StoreID");
            // The store filter is always added. A null store is sent as DBNull.Value because
            // SqlParameter needs DBNull to pass SQL NULL.
            parms.Add(new SqlParameter("@StoreID", (object)back.StoreID ?? DBNull.Value));

            if (!string.IsNullOrEmpty(back.EmpCode))
            {
                cols = string.Concat(cols, " and a.EmpCode=@EmpCode");
                parms.Add(new SqlParameter("@EmpCode", back.EmpCode));
            }

            // Column lists for the outer and inner parts of the report query, passed as separate
            // pieces to BuildReportSql.
            string colList = @"a.PType,a.PCode,a.PName,a.MainBarcode,a.RefManPerMangerNumber,PRate,cwNum,vipNum,
                                    clerkNum,PriceSaleallJson,PriceTradeBalanceJson";
            string selList = "b.PCode,b.PName,b.MainBarcode,b.RefManPerMangerNumber,b.PRate,0 cwNum,0 vipNum,0 clerkNum";
            string outerSelect = "select AutoID,SetBillTypeNum,transbtype,transbtypetext,writedate,totalmoney,";
            string innerSelect = "select a.AutoID,a.SetBillTypeNum,a.transbtype,a.transbtypetext,a.writedate,a.totalmoney,";
            string fromSql = " from br_vw_trans_main a join br_trans_sub b on a.flownumber=b.flownumber ";
            string closeSql = ")a ";
            string orderSql = " order by writedate desc,AutoID desc";

            // The restriction list is concatenated straight into the SQL text rather than bound,
            // so it has to already be a comma-separated list of IDs.
            string limitBranchIds = GetLimitBranchIDs(back.DBName);
            if (!string.IsNullOrEmpty(limitBranchIds))
            {
                cols = string.Concat(cols, " and a.TransBranchID in (", limitBranchIds, ")");
            }

            string branchWhere = "";
            string branchSql = "";
            // Only when BranchID is "0" is the report logged and a branch condition built.
            // Otherwise branchSql stays empty.
            if (back.BranchID == "0")
            {
                WriteReportLog(back.DBName, back.BranchID);
                branchWhere = GetBranchWhere(BNum, "a.TransBranchID", "BranchID", back.BranchID);
                branchSql = branchWhere;
            }

            string cmd = BuildReportSql("GetBTypeDaySaleDetailReport", back.DBName, cols, selCols, colList, selList, outerSelect, innerSelect, fromSql, closeSql, orderSql);
            // Appends the branch condition, padded with spaces, after the SQL built above.
            cmd = string.Concat(cmd, string.Format(string.Concat(" ", branchSql, " ")));

            // Only the first result table is returned.
            return DBHelper.GetDbHelper(back.DBName).ExecuteDataSet(cmd.ToStr(), parms.ToArray()).Tables[0];
        }

        internal static string BuildInParameterList(string prefix, string values, List<SqlParameter> parms)
        {
            var names = new List<string>();
            foreach (string item in values.Split(','))
            {
                string name = string.Concat(prefix, names.Count.ToString());
                names.Add(name);
                parms.Add(new SqlParameter(name, item.Trim().Trim('\'')));
            }
            return string.Join(",", names.ToArray());
        }

        /// <summary>
        /// Extra columns are selected when Action is set, and permission columns are added for
        /// users who are neither boss nor admin.
        /// </summary>
        public override DataTable ZENMEFENLoginGetInfo(ZENMEFENLoginGetInfoReqData Model, ref string ResCode, ref string ResMessage)
        {
            StringBuilder cmd = new StringBuilder();
            DataTable Res = new DataTable();

            try
            {
                string cols = string.Empty;
                if (!string.IsNullOrEmpty(Model.Action))
                {
                    cols = string.Concat(cols, @",AgencyCanViewCost,AgencyCanSaleZero");
                }

                if (!Model.IsBoss && !Model.IsAdmin)
                {
                    cols = string.Concat(cols, @",PermissionCanViewCost,PermissionCanSaleZero");
                }

                SqlParameter[] cmdParms = new SqlParameter[] {
                    new SqlParameter("@Action",Model.Action),
                    new SqlParameter("@PersonCode",Model.PersonCode),
                    new SqlParameter("@PassWord",Model.PassWord)
                };

                StringBuilder sql = cmd.AppendFormat(@"select EmpCode,EmpName,LevelCode,LevelName,
                                    IsBoss{0} from v_hr_emplist 
                                    where CorpID=@CorpID and Action=@Action and
                                    PersonCode=@PersonCode and ISNULL(PassWord,@PassWord)=@PassWord", cols);

                // cmd and sql are the same builder, so cmd holds the formatted query.
                Res = DBHelper.GetDbHelper(Model.DBName).ExecuteDataSet(cmd.ToStr(), cmdParms).Tables[0];

                // Any returned row counts as a successful login.
                if (Res.Rows.Count > 0)
                {
                    ResCode = "1";
                    ResMessage = "登录成功";
                }
                else
                {
                    ResCode = "0";
                    ResMessage = "登录失败";
                }
            }
            catch (Exception e)
            {
                // On any exception the method returns Res as it stood, the empty table unless the
                // query had already filled it, and logs the model together with the error message.
                ResCode = "0";
                ResMessage = "系统错误";

                Log.Error(string.Concat("KHT验证登陆请求:", Model.ToString(), ";返回值:res=", e.Message));
            }
            return Res;
        }

        public override DataTable ZENMEFENGetPTypeClassLeftList(GetPTypeClassLeftModel model)
        {
            string classIds = "";
            var parms = new List<SqlParameter>();
            int loadType = (int)LoadType.LEFT;
            // An empty ReloadType defaults to "0", the left-class path. Any other value is bound
            // as the right class ID.
            if (string.IsNullOrEmpty(model.ReloadType))
            {
                model.ReloadType = "0";
            }
            if (model.ReloadType == "0")
            {
                if (string.IsNullOrEmpty(model.ClassID))
                {
                    string maxSql = string.Format("select max(ClassLeftID) from br_ClassPType_Left where CorpID=@CorpID");
                    // With no ClassID, the highest left class ID for the corp is used. If the
                    // table has no rows, max returns NULL, and the int cast throws.
                    int maxClassId = (int)DBHelper.GetDbHelper(model.DBName).ExecuteScalar(maxSql);
                    classIds = string.Concat(classIds, " and a.ClassLeftID=", maxClassId.ToString(), " ");
                }
                else
                {
                    string leftSql = string.Format("select ClassLeftID from br_ClassPType_Left where CorpID=@CorpID and ClassLeftID=@ClassLeftID");
                    // With a ClassID, its left class ID is read back from the first row. Rows[0]
                    // throws when no matching class exists.
                    int leftClassId = (int)DBHelper.GetDbHelper(model.DBName).ExecuteDataSet(leftSql, new SqlParameter[] { new SqlParameter("@ClassLeftID", model.ClassID) }).Tables[0].Rows[0][0];
                    classIds = string.Concat(classIds, " and a.ClassLeftID=", leftClassId.ToString(), " ");
                }
                loadType = (int)LoadType.LEFT;
            }
            else
            {
                classIds = string.Concat(classIds, " and a.ClassRightID=@ClassRightID ");
                parms.Add(new SqlParameter("@ClassRightID", model.ReloadType));
                loadType = (int)LoadType.RIGHT;
            }

            string cmd = "";
            if (string.IsNullOrEmpty(model.ClassID))
            {
                // Returns rows numbered by sub-class and product code, keeping only those whose
                // number is greater than the LoadType value.
                cmd = string.Format(@"select PRate,PName,pcode,BarCode from 
                        ( select a.PRate,a.PName,a.pcode,a.BarCode,row_number() over(order by a.ClassSubID,a.PCode) rn
                        from br_ptype_base a where CorpID=@CorpID and Action=1 {0})a
                        where rn>{1}", classIds, loadType);
            }
            else
            {
                // int.Parse on ClassID runs here, so a non-numeric ClassID throws FormatException
                // before the query runs.
                cmd = string.Format(@"select PRate,PName,pcode,BarCode from 
                        ( select a.PRate,a.PName,a.pcode,a.BarCode,row_number() over(order by a.ClassSubID,a.PCode) rn
                        from br_ptype_base a where CorpID=@CorpID and Action=1 {0})a
                        where rn>{1}", classIds, loadType, int.Parse(model.ClassID.Trim()));
            }
            return DBHelper.GetDbHelper(model.DBName).ExecuteDataSet(cmd, parms.ToArray()).Tables[0];
        }

        /// <summary>
        /// Returns an empty table when ClassID is empty. Otherwise it matches products whose
        /// ClassCode starts with the sub-class's code, so "0102" matches "010203".
        /// </summary>
        public override DataTable ZENMEFENGetPTypeClassTopList(GetPTypeClassTopModel model)
        {
            DataTable Res = new DataTable();
            if (!string.IsNullOrEmpty(model.ClassID))
            {
                var cols = "";
                var ids = "";
                var parms = new List<SqlParameter>();
                parms.Add(new SqlParameter("@ClassSubID", model.ClassID));
                if (string.IsNullOrEmpty(model.SearchText))
                {
                    cols = "select ClassCode from br_ClassPType_Sub where CorpID=@CorpID and ClassSubID=@ClassSubID ";
                    ids = string.Format(@"select PRate,PName,pcode,BarCode from br_ptype_base a
                                 where CorpID=@CorpID and Action=1 and a.ClassCode like ({0})+'%'", cols);
                } else
                {
                    // With search text, max() keeps the subquery to a single value, and product
                    // names are matched by substring through the bound @SearchText.
                    cols = "select max(ClassCode) from br_ClassPType_Sub where CorpID=@CorpID and ClassSubID=@ClassSubID ";
                    ids = string.Format(@"select PRate,PName,pcode,BarCode from br_ptype_base a
                                 where CorpID=@CorpID and Action=1 and a.ClassCode like ({0})+'%' and a.PName like '%'+@SearchText+'%'", cols);
                    parms.Add(new SqlParameter("@SearchText", model.SearchText));
                }

                Res = DBHelper.GetDbHelper(model.DBName).ExecuteDataSet(ids, parms.ToArray()).Tables[0];
            }

            return Res;
        }
    }
}
