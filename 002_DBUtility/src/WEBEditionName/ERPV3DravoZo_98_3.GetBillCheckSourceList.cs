/*
 * Runs a filtered, paged search over bill-check source rows in the database named by DBName. Each
 * filter in Query_BillCheck adds SQL text to three fragments (strsql, addstrsql, colstrsql), and
 * date and product filters also add SqlParameters. The fragments are then put into two format
 * templates. The first query's row count is returned through count, and the second query returns
 * the requested page. Both queries use the same parameter array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using Model;
using static Model.Web_Query;
using DBUtility;

namespace DBUtility.WEBEditionName
{
    partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        public override DataTable GetBillCheckSourceList(int start, int length, ref int count, Query_BillCheck qbc, string DBName)
        {
            string strsql = "";
            string addstrsql = "";
            string colstrsql = "";
            List<SqlParameter> sp = new List<SqlParameter>();
            // Only the first row of this lookup is read. If it returns no rows, or the looked-up
            // value is empty, addstrsql gets nothing extra at this step.
            DataTable dt = new DbHelperSQL(DBName).Query("select columnname from v_columnname where objectname='rmtodispatch2_98'").Tables[0];
            if (dt.Rows.Count > 0)
            {
                if (!string.IsNullOrEmpty(dt.Rows[0][Lookups.LiteralStrings.GetString(199566)].ToString()))
                {
                    if (dt.Rows[0][Lookups.LiteralStrings.GetString(199566)].ToString() == Lookups.LiteralStrings.GetString(199587))
                    {
                        addstrsql += Lookups.LiteralStrings.GetString(199606);
                    }
                    else
                    {
                        addstrsql += Lookups.LiteralStrings.GetString(199643);
                    }
                }
            }
            // The range applies only when both ends are set; if just one is given, it is ignored.
            // Convert.ToDateTime throws on text it cannot parse. Four parameters are added, and
            // the TakeGoods pair gets the same values as Start and End.
            if (!string.IsNullOrEmpty(qbc.Start) && !string.IsNullOrEmpty(qbc.End))
            {
                strsql += Lookups.LiteralStrings.GetString(199680);
                addstrsql += Lookups.LiteralStrings.GetString(199785);
                sp.Add(new SqlParameter("Start", Convert.ToDateTime(qbc.Start).ToString(Lookups.LiteralStrings.GetString(199915))));
                sp.Add(new SqlParameter("End", Convert.ToDateTime(qbc.End).ToString(Lookups.LiteralStrings.GetString(199975))));
                sp.Add(new SqlParameter("TakeGoodsStart", Convert.ToDateTime(qbc.Start).ToString(Lookups.LiteralStrings.GetString(199915))));
                sp.Add(new SqlParameter("TakeGoodsEnd", Convert.ToDateTime(qbc.End).ToString(Lookups.LiteralStrings.GetString(199975))));
            }
            // This take-goods range changes only colstrsql, so it does not affect strsql or
            // addstrsql.
            if (!string.IsNullOrEmpty(qbc.TakeGoodsStart) && !string.IsNullOrEmpty(qbc.TakeGoodsEnd))
            {
                colstrsql += Lookups.LiteralStrings.GetString(200060);
                sp.Add(new SqlParameter(Lookups.LiteralStrings.GetString(200167), Convert.ToDateTime(qbc.TakeGoodsStart).ToString(Lookups.LiteralStrings.GetString(199915))));
                sp.Add(new SqlParameter(Lookups.LiteralStrings.GetString(200194), Convert.ToDateTime(qbc.TakeGoodsEnd).ToString(Lookups.LiteralStrings.GetString(199975))));
            }
            // Both parameters hold the same value with a wildcard at each end, so "A12" becomes
            // "%A12%" and matches anywhere in the text.
            if (!string.IsNullOrEmpty(qbc.ProductNO))
            {
                strsql += Lookups.LiteralStrings.GetString(200217);
                addstrsql += Lookups.LiteralStrings.GetString(200284);
                sp.Add(new SqlParameter(Lookups.LiteralStrings.GetString(200351), "%" + qbc.ProductNO + "%"));
                sp.Add(new SqlParameter(Lookups.LiteralStrings.GetString(200374), "%" + qbc.ProductNO + "%"));
            }
            if (!string.IsNullOrEmpty(qbc.Supplier_SelectUnitID))
            {
                // Split keeps empty entries, so "a,,b" gives three items, one of them empty. Each
                // item has its single quotes doubled and is wrapped in the same literal on both
                // sides, so b'c becomes b''c inside the list.
                List<string> supplierIds = qbc.Supplier_SelectUnitID.Split(new char[] { ',' }).ToList();
                for (int i = 0; i < supplierIds.Count; i++)
                {
                    supplierIds[i] = Lookups.LiteralStrings.GetString(1928) + supplierIds[i].Replace("'", "''") + Lookups.LiteralStrings.GetString(1928);
                }
                // The joined list is put straight into the SQL text rather than passed as a
                // parameter. The competent-unit and bill-number filters below build their lists
                // the same way.
                string supplierList = string.Join(",", supplierIds);
                strsql += Lookups.LiteralStrings.GetString(200397) + supplierList + Lookups.LiteralStrings.GetString(27700);
                addstrsql += Lookups.LiteralStrings.GetString(200438) + supplierList + Lookups.LiteralStrings.GetString(27700);
            }
            if (!string.IsNullOrEmpty(qbc.Competent_SelectUnitID))
            {
                List<string> competentIds = qbc.Competent_SelectUnitID.Split(new char[] { ',' }).ToList();
                for (int i = 0; i < competentIds.Count; i++)
                {
                    competentIds[i] = Lookups.LiteralStrings.GetString(1928) + competentIds[i].Replace("'", "''") + Lookups.LiteralStrings.GetString(1928);
                }
                string competentList = string.Join(",", competentIds);
                strsql += Lookups.LiteralStrings.GetString(200479) + competentList + Lookups.LiteralStrings.GetString(27700);
                addstrsql += Lookups.LiteralStrings.GetString(200520) + competentList + Lookups.LiteralStrings.GetString(27700);
            }
            if (!string.IsNullOrEmpty(qbc.BillNO))
            {
                List<string> billNos = qbc.BillNO.Split(new char[] { ',' }).ToList();
                for (int i = 0; i < billNos.Count; i++)
                {
                    billNos[i] = Lookups.LiteralStrings.GetString(1928) + billNos[i].Replace("'", "''") + Lookups.LiteralStrings.GetString(1928);
                }
                string billNoList = string.Join(",", billNos);
                strsql += Lookups.LiteralStrings.GetString(200561) + billNoList + Lookups.LiteralStrings.GetString(27700);
                addstrsql += Lookups.LiteralStrings.GetString(200602) + billNoList + Lookups.LiteralStrings.GetString(27700);
            }
            if (!string.IsNullOrEmpty(qbc.Remark))
            {
                // The remark text is put into colstrsql with its single quotes doubled, not passed
                // as a parameter.
                colstrsql += Lookups.LiteralStrings.GetString(200643) + qbc.Remark.Replace("'", "''") + Lookups.LiteralStrings.GetString(27700);
            }
            string cols = Lookups.LiteralStrings.GetString(200682);
            string addcols = Lookups.LiteralStrings.GetString(200697);
            // When ColumnVal is given, only columns found both in it and in the default list are
            // kept. Intersect keeps the order of ColumnVal and drops duplicates. If nothing
            // matches, a fixed fallback literal is used instead.
            if (!string.IsNullOrEmpty(qbc.ColumnVal))
            {
                List<string> colList = cols.Split(new char[] { ',' }).ToList();
                List<string> addcolList = addcols.Split(new char[] { ',' }).ToList();
                List<string> vals = qbc.ColumnVal.Split(new char[] { ',' }).ToList();
                List<string> selectedCols = vals.Intersect(colList).ToList();
                cols = string.Join(",", selectedCols) == "" ? Lookups.LiteralStrings.GetString(7212) : string.Join(",", selectedCols);
                List<string> selectedAddcols = vals.Intersect(addcolList).ToList();
                addcols = string.Join(",", selectedAddcols) == "" ? Lookups.LiteralStrings.GetString(7212) : string.Join(",", selectedAddcols);
            }
            // The column choice closes each branch's fragment, so it must come after every filter
            // above.
            strsql += Lookups.LiteralStrings.GetString(200724) + cols + Lookups.LiteralStrings.GetString(27700);
            addstrsql += Lookups.LiteralStrings.GetString(200767) + addcols + Lookups.LiteralStrings.GetString(27700);
            // This one array is passed to both queries, so the count and the page use the same
            // parameter values.
            SqlParameter[] _sp = sp.ToArray();
            // The total is the number of rows a full query returns, not a scalar from the
            // database. Every matching row is fetched just to count it.
            count = new DbHelperSQL(DBName).Query(string.Format(Lookups.LiteralStrings.GetString(200810), strsql, addstrsql, colstrsql), _sp).Tables[0].Rows.Count;
            DbHelperSQL db = new DbHelperSQL(DBName);
            // The template gets length as {0} and start as {3}. strsql and addstrsql appear twice,
            // and colstrsql fills both of the last two slots, so each fragment is used in more
            // than one part of the page query.
            return db.Query(string.Format(Lookups.LiteralStrings.GetString(2100598), length, strsql, addstrsql, start, strsql, addstrsql, colstrsql, colstrsql), _sp).Tables[0];
        }
    }
}
