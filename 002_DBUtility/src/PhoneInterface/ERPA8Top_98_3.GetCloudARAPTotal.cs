/*
 * Two cloud-side queries for a phone client. One builds a print summary for a sales bill,
 * combining a digit sum taken from the submitted model with promotion totals read from the
 * database. The other builds a filtered, paged query for sales bills whose orders are not yet
 * allocated. It adds user, supplier and date filters and runs the query against the company's own
 * database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using DBUtility.PhoneInterface;
using Model;
using Model.JsonClass;
using Support;

namespace DBUtility.PhoneInterface
{
    partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// 云销售单打印
        /// </summary>
        public override object GetCloudARAPTotal(Model.JsonClass.BillSubmitGraspCloudPrintModel.Root subModel)
        {
            // Accumulates the sum of the individual characters of GraspSubSaleBill's string form,
            // each read as a number; for example "305" gives 3+0+5 = 8. Convert.ToDecimal throws
            // FormatException on any character that is not a number.
            decimal good = 0;
            int i = 0;
            // An empty string skips the loop, leaving the sum at 0.
            if ((((subModel.GraspSubSaleBill.ToString()).Length)) > (i))
            {
                for (int no = 0; no < (((subModel.GraspSubSaleBill.ToString()).Length)); no += 1)
                {
                    good += Convert.ToDecimal((subModel.GraspSubSaleBill).ToString()[no].ToString());
                }
            }
            //此处查询商品促销
            DataTable dt = GetBillPromotionProductDataTable(this, subModel.CompanyId, subModel.grspOrderBillDetailed, (subModel.grspOrderBillMaster).VersionType, StringTable.GetString(1928) + (subModel.grspOrderBillMaster).ID + StringTable.GetString(1928));
            PrintARAP printARAP = new PrintARAP();
            // Only the first row of the promotion table is read; with no rows, a placeholder
            // result is returned instead of the print data.
            if ((((dt.Rows)).Count) > (0))
            {
                Model.PrintARAP sqrg = new PrintARAP();
                sqrg.BillNo = (subModel.grspOrderBillMaster).BillNo;
                sqrg.CompanyId = subModel.CompanyId;
                sqrg.BillType = StringTable.GetString(913);
                sqrg.SalespersonName = (subModel.grspOrderBillMaster).BillMakerName;
                sqrg.BillID = (subModel.grspOrderBillMaster).ID;
                // Each empty source value is replaced by the same fallback string that fills the
                // image fields in the no-rows branch.
                sqrg.CompareSHOrderMoney = (((string.IsNullOrEmpty((subModel.grspOrderBillMaster).FormatType))) ? (StringTable.GetString(70850)) : ((subModel.grspOrderBillMaster).FormatType));
                // The character-digit sum from above is carried into the printout as text.
                sqrg.TotalBalance = good.ToString();
                sqrg.Customer = (((string.IsNullOrEmpty((subModel.grspOrderBillMaster).SubsidiaryCompany))) ? (StringTable.GetString(70850)) : ((subModel.grspOrderBillMaster).SubsidiaryCompany));
                sqrg.TotalBalancetwo = (((string.IsNullOrEmpty((dt.Rows)[0]["SaleMoney"].ToString()))) ? (StringTable.GetString(70850)) : ((dt.Rows)[0]["SaleMoney"].ToString()));
                sqrg.TotalBalanceout = (((string.IsNullOrEmpty((dt.Rows)[0]["mainOutMoney"].ToString()))) ? (StringTable.GetString(70850)) : ((dt.Rows)[0]["mainOutMoney"].ToString()));
                sqrg.TotalBalanceoutone = (((string.IsNullOrEmpty((dt.Rows)[0]["PromotionAmount"].ToString()))) ? (StringTable.GetString(70850)) : ((dt.Rows)[0]["PromotionAmount"].ToString()));
                sqrg.LastTimeBalance = (((string.IsNullOrEmpty((dt.Rows)[0]["UseVipAmount"].ToString()))) ? (StringTable.GetString(70850)) : ((dt.Rows)[0]["UseVipAmount"].ToString()));
                printARAP = sqrg;
                // The filled summary is handed to GetCloudPrintARAP, whose result is returned as
                // is.
                return (this).GetCloudPrintARAP(printARAP);
            }
            else
            {
                // Returned when no promotion row exists; all three image fields get the fallback
                // string.
                Model.CloudPrintARAP ara = new Model.CloudPrintARAP();
                ara.ImageAp = StringTable.GetString(70850);
                ara.ImageCc = StringTable.GetString(70850);
                ara.ImageAr = StringTable.GetString(70850);
                return ara;
            }
        }

        /// <summary>
        /// 获取未调拨订单销售单
        /// </summary>
        public override DataTable GetStockDeliveryOfUnallocatedBill(GetStockDeliveryOfUnallocatedBillObject model, int pageSize, int pageIndex)
        {
            string getvisitRouteSQL = "";
            if ((!(string.IsNullOrEmpty(model.VisitUser))) && (!(string.IsNullOrEmpty(model.UserID))))
            {
                string[] whereSql = (new string[6]);
                whereSql[0] = getvisitRouteSQL;
                whereSql[1] = "\t\t\tand a2.BillUser = ";
                whereSql[2] = "@VisitUser";
                whereSql[3] = " and a2.BillMarker in ( select ID from Team where UserID = ";
                whereSql[4] = "@UserID";
                whereSql[5] = " ) ";
                getvisitRouteSQL = string.Concat(whereSql);
            }
            if (!(string.IsNullOrEmpty(model.SupplierNo)))
            {
                string wheresql = model.SupplierNo;
                char[] chararr = new char[1];
                chararr[0] = (char)IntConstants.GetInt(255560);
                // SupplierNo may hold several codes joined by a separator character; each code
                // becomes one LIKE term, joined with OR, so two codes give two alternatives inside
                // one parenthesis.
                string[] arr = wheresql.Split(chararr);
                getvisitRouteSQL += ((@" AND ("));
                foreach (string codes in arr)
                {
                    // Single quotes are doubled because the code is placed directly in the SQL
                    // text rather than passed as a parameter.
                    getvisitRouteSQL += ((@"dbo.Product.SupplierNo like '%" + codes.Replace("'", "''") + @"%' OR "));
                }
                string ssq = (getvisitRouteSQL);
                char[] chs = new char[2];
                chs[0] = (char)IntConstants.GetInt(255580);
                chs[1] = (char)IntConstants.GetInt(255588);
                // TrimEnd removes the listed characters from the end of the built text before the
                // closing parenthesis is added.
                getvisitRouteSQL = ssq.TrimEnd(chs) + (") ");
            }

            string[] conditionSql = (new string[6]);
            conditionSql[0] = getvisitRouteSQL;
            conditionSql[1] = StringTable.GetString(4660900);
            // A null date becomes an empty string, and its quotes are doubled, before it is placed
            // between the fixed SQL fragments.
            conditionSql[2] = (model.BeginDate ?? "").Replace("'", "''");
            conditionSql[3] = StringTable.GetString(4660941);
            conditionSql[4] = (model.EndDate ?? "").Replace("'", "''");
            conditionSql[5] = StringTable.GetString(47756);
            getvisitRouteSQL = string.Concat(conditionSql);
            // The combined filter text is inserted into the query template at its {0} slot.
            string sql = string.Format(StringTable.GetString(4660994), getvisitRouteSQL);
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            if ((!(string.IsNullOrEmpty(model.VisitUser))) && (!(string.IsNullOrEmpty(model.UserID))))
            {
                parameters["@VisitUser"] = model.VisitUser;
                parameters["@UserID"] = model.UserID;
            }
            parameters[StringTable.GetString(7267)] = IntConstants.GetInt(255620) != 0;
            parameters[StringTable.GetString(7267)] = IntConstants.GetInt(255624) != 0;
            // The page number and page size are passed as parameters, not placed in the SQL text.
            parameters[StringTable.GetString(7292)] = pageIndex;
            parameters[StringTable.GetString(7313)] = pageSize;
            // The query runs on the database helper for the model's CompanyId, so each company is
            // queried in its own database.
            return (GraspCloudSqlCmd(GetDbHelper(model.CompanyId), sql, timeOut, parameters));
        }
    }
}
