/*
 * Builds one page of an order report for a PType and date range, plus six totals over the same
 * rows. A filter is assembled from request fields, then PersonNumber reports per-role results that
 * decide which field and condition fragments are added. These fragments are formatted into one
 * inner query that two queries share. The totals query runs first and fills the six ref sums. The
 * page query, with its chosen ordering, then goes to GetPageTable with the caller's pageIndex and
 * pageSize.
 */
using Model.JsonClass;
using Support;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace DBUtility.PhoneInterface
{
    partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// Each Sum output first gets the table string 70850. It keeps that value unless the totals
        /// query returns at least one row.
        /// </summary>
        public override DataTable GetOrderReportOfPType(GetOrderReportOfPTypeObject back, ref int pageSize, ref int pageIndex, ref string SumOrderQty, ref string SumReachQty, ref string SumUnQty, ref string SumOrderTotal, ref string SumReachTotal, ref string SumUnTotal)
        {
            // Later steps append to this base filter: the purchase/sales clause, then the
            // warehouse clause, then the AllReturnDisplay output.
            string sqlqueryFilter = StringTable.GetString(4534972);
            // The clause is added only when both PurchaseCode and SalesId are non-empty; either
            // one alone adds nothing. Both values pass through EscapeSql before they are placed
            // between fixed fragments.
            if (!string.IsNullOrEmpty(back.PurchaseCode) && !string.IsNullOrEmpty(back.SalesId))
            {
                string[] arry = new string[6];
                arry[0] = sqlqueryFilter;
                arry[1] = StringTable.GetString(4535021);
                arry[2] = EscapeSql(back.PurchaseCode);
                arry[3] = StringTable.GetString(47559);
                arry[4] = EscapeSql(back.SalesId);
                arry[5] = StringTable.GetString(7386);
                sqlqueryFilter = String.Concat(arry);
            }
            if (string.Equals(back.WareHouse, StringTable.GetString(70850)))
            {
                sqlqueryFilter = String.Concat(sqlqueryFilter, StringTable.GetString(7100884));
            }
            // The AllReturnDisplay result for Creator is always appended last, whatever the
            // earlier branches did.
            sqlqueryFilter = String.Concat(sqlqueryFilter, AllReturnDisplay(StringTable.GetString(4535181), back.Creator));
            //采购金额合计
            GetOrderReportDetailTotalObject Pobj1 = new GetOrderReportDetailTotalObject();
            //销售金额合计
            GetOrderReportDetailTotalObject Bobj1 = new GetOrderReportDetailTotalObject();
            //财务金额合计
            GetOrderReportDetailTotalObject Kobj1 = new GetOrderReportDetailTotalObject();
            //红酒供应商金额合计
            GetOrderReportDetailTotalObject Aobj1 = new GetOrderReportDetailTotalObject();

            GetOrderReportDetailTotalObject Sobj1 = new GetOrderReportDetailTotalObject();
            GetOrderReportDetailTotalObject Eobj1 = new GetOrderReportDetailTotalObject();

            // PersonNumber fills all six objects by ref from ProgramId and ClientId. Only the
            // Bobj1, Kobj1, Eobj1 and Pobj1 results are read below.
            PersonNumber(back.ProgramId, back.ClientId, ref Pobj1, ref Bobj1, ref Kobj1, ref Aobj1, ref Sobj1, ref Eobj1);

            // The variables work in pairs: one field fragment and one condition fragment per role.
            // A pair stays empty unless its role check matches, so the concatenations below simply
            // leave it out.
            string sqlqueryBSaleOrder = "";
            string sqlqueryBSaleOrder123 = "";
            string sqlqueryBSaleOrder234 = "";
            string sqlqueryBSaleOrder345 = "";


            string sqlqueryBSaleOrder3 = "";
            string sqlqueryBSaleOrder34 = "";
            string sqlqueryBSaleOrder45 = "";
            string sqlqueryBSaleOrder56 = "";

            // When ClientId equals table string 38968, no role fragments are built, so both the
            // field and condition parts stay empty.
            if (string.Equals(back.ClientId, StringTable.GetString(38968)))
            {
            }
            else
            {
                //销售
                if (Bobj1.PersonNumber == StringTable.GetString(913))
                {
                    sqlqueryBSaleOrder = StringTable.GetString(4541342);
                    // Each role check compares PersonNumber with table string 913. Its condition
                    // fragment embeds the escaped ClientId.
                    sqlqueryBSaleOrder3 = String.Concat(StringTable.GetString(4513447), EscapeSql(back.ClientId), StringTable.GetString(4513484));
                }


                //财务
                if (Kobj1.PersonNumber == StringTable.GetString(913))
                {
                    sqlqueryBSaleOrder123 = StringTable.GetString(4535329);
                    sqlqueryBSaleOrder34 = String.Concat(StringTable.GetString(4535450), EscapeSql(back.ClientId), StringTable.GetString(4535487));
                }


                if (Eobj1.PersonNumber == StringTable.GetString(913))
                {
                    sqlqueryBSaleOrder234 = StringTable.GetString(4535530);
                    sqlqueryBSaleOrder45 = String.Concat(StringTable.GetString(4535647), EscapeSql(back.ClientId), StringTable.GetString(4541502));
                }

                //采购
                if (Pobj1.PersonNumber == StringTable.GetString(913))
                {
                    sqlqueryBSaleOrder345 = StringTable.GetString(4535723);
                    sqlqueryBSaleOrder56 = String.Concat(StringTable.GetString(4535846), EscapeSql(back.ClientId), StringTable.GetString(4535881));
                }
            }

            // Fragments join in a fixed order: sales, finance, the Eobj1 role, then purchase.
            string sqlqueryFields = String.Concat(sqlqueryBSaleOrder, sqlqueryBSaleOrder123, sqlqueryBSaleOrder234, sqlqueryBSaleOrder345);
            string sqlqueryWhere = String.Concat(sqlqueryBSaleOrder3, sqlqueryBSaleOrder34, sqlqueryBSaleOrder45, sqlqueryBSaleOrder56);
            // This default ordering changes only when Stage matches 9630 or 4387903 and SortType
            // matches 70850 or 913. Stage can equal at most one of these, so at most one override
            // applies.
            string orderBy = StringTable.GetString(4541545);
            if (string.Equals(back.Stage, StringTable.GetString(9630)))
            {
                if (string.Equals(back.SortType, StringTable.GetString(70850)))
                {
                    orderBy = StringTable.GetString(4541586);
                }
                if (string.Equals(back.SortType, StringTable.GetString(913)))
                {
                    orderBy = StringTable.GetString(4541645);
                }
            }
            if (string.Equals(back.Stage, StringTable.GetString(4387903)))
            {
                if (string.Equals(back.SortType, StringTable.GetString(70850)))
                {
                    orderBy = StringTable.GetString(4536256);
                }
                if (string.Equals(back.SortType, StringTable.GetString(913)))
                {
                    orderBy = StringTable.GetString(4536311);
                }
            }

            // The placeholders receive PType and the two dates after escaping. The fields,
            // conditions and filter are inserted as already built.
            string sqlqueryFormat = StringTable.GetString(7100989);
            object[] sqlqueryArgs = new object[6];
            sqlqueryArgs[0] = EscapeSql(back.PType);
            sqlqueryArgs[1] = EscapeSql(back.StartDate);
            sqlqueryArgs[2] = EscapeSql(back.EndDate);
            sqlqueryArgs[3] = sqlqueryFields;
            sqlqueryArgs[4] = sqlqueryWhere;
            sqlqueryArgs[5] = sqlqueryFilter;
            string sqlqueryInner = String.Format(sqlqueryFormat, sqlqueryArgs);
            // The argument arrays are newly allocated, so every element is null, and String.Format
            // renders null arguments as empty text.
            string sqlSum = String.Format(StringTable.GetString(4545628), new object[IntConstants.GetInt(303816)]);
            string sqlquery = String.Format(StringTable.GetString(4547352), new object[IntConstants.GetInt(303820)]);
            // The totals query wraps the same inner query as the page query, so the sums cover the
            // full filtered set, not one page.
            sqlSum = String.Concat(sqlSum, sqlqueryInner, StringTable.GetString(4541168));
            SumOrderQty = StringTable.GetString(70850);
            SumReachQty = StringTable.GetString(70850);
            SumUnQty = StringTable.GetString(70850);
            SumOrderTotal = StringTable.GetString(70850);
            SumReachTotal = StringTable.GetString(70850);
            SumUnTotal = StringTable.GetString(70850);
            DataTable dt = DbManagers.getInstance(back.ProgramId).returnTable(sqlSum, getConnectionString());
            // Only the first row is read. Each column is looked up by a table-string name.
            if (dt.Rows.Count > 0)
            {
                SumOrderQty = dt.Rows[0][StringTable.GetString(4541183)].ToString();
                SumReachQty = dt.Rows[0][StringTable.GetString(4541206)].ToString();
                SumUnQty = dt.Rows[0][StringTable.GetString(4541229)].ToString();
                SumOrderTotal = dt.Rows[0][StringTable.GetString(4541246)].ToString();
                SumReachTotal = dt.Rows[0][StringTable.GetString(4541273)].ToString();
                SumUnTotal = dt.Rows[0][StringTable.GetString(4541300)].ToString();
            }
            // orderBy comes after the inner query, so rows are sorted before GetPageTable picks
            // the page.
            sqlquery = String.Concat(sqlquery, sqlqueryInner, StringTable.GetString(4541321), orderBy);

            Dictionary<String, Object> para = new Dictionary<String, Object>();
            // isSelect is true exactly when the integer constant is nonzero.
            para.Add("isSelect", IntConstants.GetInt(303852) != 0);
            para.Add("pageIndex", pageIndex);
            para.Add("pageSize", pageSize);
            // This call uses the same ProgramId instance and connection string as the totals
            // query.
            return DbManagers.getInstance(back.ProgramId).GetPageTable(sqlquery, getConnectionString(), para);
        }

    }
}
