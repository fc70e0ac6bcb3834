/*
 * Serves three phone-interface queries against the database picked by Model.MID: shopping-cart
 * product rows, order lines from T_Price, and an account-statement report with opening and closing
 * balances. Each method builds a WHERE fragment from request fields, formats it into SQL and runs
 * it through SqlHelper.GetDbHelper(Model.MID), returning the first result table. Status goes back
 * through the ResCode and ResMessage refs, and the report also returns two balance totals through
 * refs filled by GetTotal.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Web;
using DBUtility;
using DBUtility.PhoneInterface;

namespace DBUtility.PhoneInterface
{
    partial class ERPV3DravoZo_98_3 :BasePhoneInterface
    {
        #region 获取购物车商品

        /// <summary>
        /// Any exception sets ResCode to "-99" with a generic message, is logged, and returns
        /// whatever DtRet holds at that point: the empty initial table or an earlier lookup result.
        /// </summary>
        public override DataTable ZENMEFENGetShoppingCartPTypeData(Model.ShoppingClassModel.ZENMEFENGetShoppingCartPTypeDataReqData Model, ref string ResCode, ref string ResMessage)
        {
            DataTable DtRet = new DataTable();
            try
            {
                StringBuilder SbSql = new StringBuilder();

                string SQLWHERE1 = string.Empty;
                string SQLWHERE4 = string.Empty;

                string UpPName = GetPlatForm(Model.MID);
                string CutPName = "0";

                string CutPriceName = Model.UserName;
                // CutPriceName starts as the user name, but GetPriceNameColumn can overwrite it
                // and CutPName through ref.
                GetPriceNameColumn(Model.MID, ref CutPriceName, ref CutPName);
                string EndPriceName = GetNameTypePriceColumn(Model.MID, Model.Dtkb);

                SqlParameter[] P;
                #region 判断客户资源
                // A null KHType throws here and ends in the catch block with "-99". The "客户"
                // branch filters by the @DeptManName and @DeptMan parameters, bound below from
                // UserName and DeptMan.
                if (Model.KHType.Equals("客户"))
                {
                    SQLWHERE1 = string.Format(" AND a.DeptManName=@DeptManName", CutPriceName, CutPName, EndPriceName);
                    SQLWHERE4 = "AND N1.DeptMan=@DeptMan";
                }
                else
                {
                    string Iqty = "0";
                    // A null DeptMan also passes this test, and the ?? turns it into an empty
                    // string for the lookup. When the lookup finds no row, the method returns
                    // "-99" early with that empty table.
                    if (Model.DeptMan != "")
                    {
                        SbSql.AppendFormat("", (Model.DeptMan ?? "").Replace("'", "''"));
                        DtRet = SqlHelper.GetDbHelper(Model.MID).ExecuteDatatable(SbSql.ToString());
                        if (DtRet.Rows.Count > 0)
                        {
                            Iqty = DtRet.Rows[0][""].ToString();
                        }
                        else
                        {
                            ResCode = "-99";
                            ResMessage = "";
                            return DtRet;
                        }
                    }
                    SQLWHERE1 = string.Format("");
                    SQLWHERE4 = "" + Iqty + "" + Iqty + "" + Iqty + "";
                    // Clearing is required so the lookup text is not prepended to the main query
                    // built next. In the "客户" branch the builder is still empty here.
                    SbSql.Clear();
                }
                #endregion

                SbSql.AppendFormat("", SQLWHERE4, SQLWHERE1);
                string Sql = SbSql.ToString();
                Sql = Sql + string.Format("");
                P = new SqlParameter[]{ 
                            new SqlParameter("", Model.Dtkb),
                            new SqlParameter("@DeptManName", Model.UserName),
                            new SqlParameter("", Model.SFNew),
                            new SqlParameter("@DeptMan", Model.DeptMan),
                            new SqlParameter("", Model.PName),
                            new SqlParameter("", UpPName)
                };

                DtRet = SqlHelper.GetDbHelper(Model.MID).ExecuteDataSet(Sql, P).Tables[0];
                // Only ResCode is set on success, so ResMessage keeps the caller's value.
                ResCode = "0";

                return DtRet;
            }
            catch (Exception err)
            {
                ResCode = "-99";
                ResMessage = "[003Q]" + "系统处理异常，请联系管理员！";
                SystemLogHelper.WriteSysErrorLog(err.ToString());
            }
            return DtRet;
        }
        #endregion

        #region 获取销售单订单详情
        /// <summary>
        /// There is no try/catch, so database errors reach the caller, and ResCode and ResMessage
        /// are never set.
        /// </summary>
        public override DataTable ZENMEFENGetOrderOfBillBody(Model.OrderClassModel.ZENMEFENGetOrderOfBillBody Model, ref string ResCode, ref string ResMessage)
        {
            string DBIndex = GetPlatForm(Model.MID);

            string SQLWHERE1 = "";
            // Without a bill number, the query returns every row with FChangeType '0' and FTYPE
            // '订单'. Single quotes are doubled before the number is embedded in the literal.
            if (!CommonHelper.IsNull(Model.BillNo))
            {
                SQLWHERE1 = string.Format(" and T_Price.FNo='{0}' ", Model.BillNo.Replace("'", "''"));
            }

            string Sql = string.Format(@"select ID,auditing as Auditing,FDate as BillDate,FKHSumMoney as TotalQty,FClose as Closing ,FKHClose as ClosingNo,AID,BID,BPrice,BPack,BQuantity,BUnit,BMoney,FKHClose1 as ClosingType,FClose1 as Closing1,
FClose2 as Closing2,FClose3 as Closing3
from T_Price where FChangeType='0'  and FTYPE='订单' {0}
",
            SQLWHERE1, DBIndex);
            return SqlHelper.GetDbHelper(Model.MID).ExecuteDataSet(Sql).Tables[0];
        }
        #endregion

        #region 获取往来账
        public override DataTable ZENMEFENGetAPARCheckReport(Model.GetAPARStrModel.ZENMEFENGetAPARCheckReport Model, ref string ResCode, ref string ResMessage, ref string BeforeApArTotal, ref string SumApArTotal)
        {
            string SQLWHERE1 = "";

            // The date range applies only when both bounds are given, and both ends are inclusive.
            if (!CommonHelper.IsNull(Model.BeginDate) && !CommonHelper.IsNull(Model.EndDate))
            {
                SQLWHERE1 = SQLWHERE1 + " and sendApar.FDate>='" + Model.BeginDate.Replace("'", "''") + "' and sendApar.FDate<='" + Model.EndDate.Replace("'", "''") + "'";
            }
            if (!CommonHelper.IsNull(Model.DeptMan))
            {
                SQLWHERE1 = SQLWHERE1 + "" + Model.DeptMan.Replace("'", "''") + "'";
            }
            if (!CommonHelper.IsNull(Model.FType))
            {
                SQLWHERE1 = SQLWHERE1 + "" + Model.FType.Replace("'", "''") + "'";
            }
            // ApArType must be non-null, because Equals is called on it directly.
            if (Model.ApArType.Equals("0"))
            {
                SQLWHERE1 = SQLWHERE1 + "";
            }
            else if (Model.ApArType.Equals(""))
            {
                SQLWHERE1 = SQLWHERE1 + "";
            }
            else if (Model.ApArType.Equals(""))
            {
                SQLWHERE1 = SQLWHERE1 + "";
            }

            string Sql = string.Format("", SQLWHERE1);
            DataTable DtReturn = SqlHelper.GetDbHelper(Model.MID).ExecuteDataSet(Sql).Tables[0];

            #region 期初余额往来账处理问题
            // The opening balance comes from GetTotal at BeginDate for the same DeptMan.
            decimal Total = GetTotal(Model.MID, Model.BeginDate, Model.DeptMan);
            BeforeApArTotal = Total.ToString();
            #endregion

            // A missing EndDate falls back to today. An unparsable one throws from
            // Convert.ToDateTime, with no catch.
            DateTime EndDate = CommonHelper.IsNull(Model.EndDate) ? DateTime.Today : Convert.ToDateTime(Model.EndDate);
            // GetTotal gets the day after the end date, so an EndDate of the 10th passes the 11th.
            // ToString then formats it in the current culture.
            EndDate = EndDate.AddDays(1);

            Total = GetTotal(Model.MID, EndDate.ToString(), Model.DeptMan);
            SumApArTotal = Total.ToString();

            return DtReturn;
        }
        #endregion


    }
}
