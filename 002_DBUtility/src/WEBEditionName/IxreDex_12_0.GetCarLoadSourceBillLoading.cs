/*
 * Finds source bills for car loading and returns one page of them, and also updates a customer's
 * address. GetCarLoadSourceBillLoading builds two filter strings from the query object and the
 * dispatch bill type, and picks table names and a top value for that type. It appends ordering
 * clauses derived from GetOtherOptionWay, then fills the same eight values into two SQL templates,
 * one for the total count and one for the rows. All matching rows are loaded and GetPageTables
 * cuts the page in memory. UpdateBtypeAddress concatenates one statement and executes it.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using DBUtility;
using System.Data;
using DBUtility.WEBEditionName.Lookups;
namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// 专用版本
    /// </summary>
    public partial class IxreDex_12_0 : BaseWEBEditionName 
    {
        #region 装载源单

        /// <summary>
        /// 装载源单
        /// </summary>
        /// <param name="csbl">查询条件</param>
        /// <param name="page">当前页</param>
        /// <param name="pageSize">每页显示数</param>
        /// <param name="count">总数</param>
        /// <returns>获取的DataTable</returns>
        public override DataTable GetCarLoadSourceBillLoading(Model.Web_Query.Query_CarLoadSourceBillLoading csbl, int page, int pageSize, ref int count, string DBName, string dispatchBillType)
        {
            // This query runs on every call, but its row count is read only in the first
            // dispatch-type branch.
            DataTable tb = DbHelperSQL.Create(DBName).Query(LiteralStrings.GetString(2389499)).Tables[0];
            string whereA = "";
            string whereB = "";
            // The range filter is added only when both bounds are present; a single bound is
            // ignored. Single quotes are doubled so the values can sit inside SQL string literals.
            if (!string.IsNullOrEmpty(csbl.XS) && !string.IsNullOrEmpty(csbl.XS1))
            {
                string[] addP = new string[6];
                addP[0] = whereA;
                addP[1] = LiteralStrings.GetString(1300501);
                addP[2] = csbl.XS.Replace("'", "''");
                addP[3] = LiteralStrings.GetString(47559);
                addP[4] = csbl.XS1.Replace("'", "''");
                addP[5] = LiteralStrings.GetString(1928);
                whereA = string.Concat(addP);
            }
            if (!string.IsNullOrEmpty(csbl.k1))
            {
                whereA = whereA + LiteralStrings.GetString(1300558) + csbl.k1.Trim().Replace("'", "''") + LiteralStrings.GetString(47756);
            }
            // Each SetString call receives a flag from IntLookup, a column fragment and the query
            // value, and its result is appended to the filter.
            whereA = whereA + this.SetString(IntLookup.GetInt(168144) != 0, LiteralStrings.GetString(89421), csbl.XS9);
            whereA = whereA + this.SetString(IntLookup.GetInt(168148) != 0, LiteralStrings.GetString(1300615), csbl.XS10);
            whereA = whereA + this.SetString(IntLookup.GetInt(168152) != 0, LiteralStrings.GetString(89495), csbl.XS11);
            whereA = whereA + this.SetString(IntLookup.GetInt(168156) != 0, LiteralStrings.GetString(89528), csbl.XS12);
            // XS13 feeds both filters: whereB receives one fragment here and whereA another on the
            // next line. whereB fills a separate slot ({6}) in the templates.
            whereB = whereB + this.SetString(IntLookup.GetInt(168160) != 0, LiteralStrings.GetString(89561), csbl.XS13);
            whereA = whereA + this.SetString(IntLookup.GetInt(168164) != 0, LiteralStrings.GetString(89584), csbl.XS13);
            string tabName = LiteralStrings.GetString(4010);
            string tabNameFirst = LiteralStrings.GetString(1285829);
            string tabName_obj = LiteralStrings.GetString(1300648);
            string topName = LiteralStrings.GetString(4005);
            // PlaceTop keeps this default unless the third dispatch type replaces it.
            int PlaceTop = IntLookup.GetInt(168168);
            // The dispatch bill type selects the tables and extra filters. A value that matches
            // none of the three keeps the defaults above and adds no type filter.
            if (dispatchBillType == LiteralStrings.GetString(89603))
            {
                tabName = LiteralStrings.GetString(4078);
                tabNameFirst = LiteralStrings.GetString(1285903);
                tabName_obj = LiteralStrings.GetString(1285926);
                // Only this branch uses tb, adding one more clause when its row count is above the
                // looked-up threshold.
                if (tb.Rows.Count > IntLookup.GetInt(168172))
                {
                    whereA = whereA + LiteralStrings.GetString(2389604);
                }
                whereA = whereA + LiteralStrings.GetString(2389657);
                topName = LiteralStrings.GetString(4075);
            }
            else if (dispatchBillType == LiteralStrings.GetString(83887))
            {
                tabNameFirst = LiteralStrings.GetString(1285829);
                whereA = whereA + LiteralStrings.GetString(2389714);
                whereA = whereA + LiteralStrings.GetString(89728);
            }
            else if (dispatchBillType == LiteralStrings.GetString(83831))
            {
                PlaceTop = IntLookup.GetInt(168176);
                tabNameFirst = LiteralStrings.GetString(1285855);
                whereA = whereA + LiteralStrings.GetString(2389714);
                whereA = whereA + LiteralStrings.GetString(1300714);
            }
            // These clauses embed tabName, so they must come after the dispatch-type branch that
            // may change it. A k15 value that matches none of the three cases adds nothing.
            if (!string.IsNullOrEmpty(csbl.k15))
            {
                if (csbl.k15 == LiteralStrings.GetString(7212))
                {
                    whereA = whereA + LiteralStrings.GetString(1301019) + tabName + LiteralStrings.GetString(2389773);
                }
                else if (csbl.k15 == LiteralStrings.GetString(913))
                {
                    whereA = whereA + LiteralStrings.GetString(2389782) + tabName + LiteralStrings.GetString(90400);
                }
                else if (csbl.k15 == LiteralStrings.GetString(70850))
                {
                    whereA = whereA + LiteralStrings.GetString(2390008) + tabName + LiteralStrings.GetString(90400);
                }
            }
            string osString = "";
            // The slots of s9 are chosen by looked-up indices. For each of the two ordering parts,
            // an empty key slot means another slot's text is appended unchanged.
            string[] s9 = this.GetOtherOptionWay(DBName);
            if (string.IsNullOrEmpty(s9[IntLookup.GetInt(168184)]))
            {
                osString = osString + s9[IntLookup.GetInt(168188)];
            }
            else
            {
                // Otherwise the part is formatted with tabNameFirst as {1}. The template suffix
                // depends on whether a slot equals a given literal.
                if (!s9[IntLookup.GetInt(168192)].Contains(LiteralStrings.GetString(2384957)) || s9[IntLookup.GetInt(168196)].IndexOf(LiteralStrings.GetString(2390234)) < IntLookup.GetInt(168200))
                {
                    osString = osString + s9[IntLookup.GetInt(168208)];
                }
                else
                {
                    osString = osString + string.Format(string.Concat(LiteralStrings.GetString(2384295), s9[IntLookup.GetInt(168212)] == LiteralStrings.GetString(2384957) ? LiteralStrings.GetString(2384997) : LiteralStrings.GetString(2384978), LiteralStrings.GetString(2390247)), s9[IntLookup.GetInt(168216)], tabNameFirst, s9[IntLookup.GetInt(168220)]);
                }
            }
            if (string.IsNullOrEmpty(s9[IntLookup.GetInt(168224)]))
            {
                osString = osString + s9[IntLookup.GetInt(168228)];
            }
            else
            {
                osString = osString + string.Format(string.Concat(LiteralStrings.GetString(2385386), s9[IntLookup.GetInt(168232)] == LiteralStrings.GetString(2384957) ? LiteralStrings.GetString(2384997) : LiteralStrings.GetString(2384978), LiteralStrings.GetString(2390569)), s9[IntLookup.GetInt(168236)], tabNameFirst, s9[IntLookup.GetInt(168240)]);
            }
            string dxv = LiteralStrings.GetString(2390891);
            object[] dxw = new object[8];
            dxw[0] = whereA;
            dxw[1] = tabName_obj;
            dxw[2] = tabNameFirst;
            dxw[3] = tabName;
            dxw[4] = PlaceTop;
            dxw[5] = osString;
            dxw[6] = whereB;
            dxw[7] = topName;
            // Both templates get identical arguments {0}–{7}, so the count and the row query apply
            // the same filters, tables and ordering.
            string dxs = string.Format(dxv, dxw);
            // The scalar is cast straight to int and passed back through the ref parameter as the
            // total count.
            count = (int)DbHelperSQL.Create(DBName).GetSingle(dxs);
            string dyb = LiteralStrings.GetString(2393973);
            object[] dyc = new object[8];
            dyc[0] = whereA;
            dyc[1] = tabName_obj;
            dyc[2] = tabNameFirst;
            dyc[3] = tabName;
            dyc[4] = PlaceTop;
            dyc[5] = osString;
            dyc[6] = whereB;
            dyc[7] = topName;
            string by = string.Format(dyb, dyc);
            // The whole result set is loaded before paging. The page argument is passed to
            // GetPageTables as its starting row index.
            DataTable dt = DbHelperSQL.Create(DBName).Query(by).Tables[0];
            dt = this.GetPageTables(dt, page, pageSize);
            return dt;
        }
        /// <summary>
        /// 物理分页
        /// </summary>
        /// <param name="dt">datatable</param>
        /// <param name="beginSize">开始位置:beginSize</param>
        /// <param name="pageSize">查询条数:pageSize</param>
        /// <returns>返回物理分页结果</returns>
        private DataTable GetPageTables(DataTable dt, int beginSize, int pageSize)
        {
            // Clone copies only the schema, so an out-of-range start still returns a table with
            // the correct columns and no rows.
            DataTable newDt = dt.Clone();
            // This check runs before the clamp. A negative start therefore passes it and is then
            // raised to 0.
            if (dt.Rows.Count <= beginSize)
            {
                return newDt;
            }
            beginSize = beginSize < 0 ? 0 : beginSize;
            int endSize = beginSize + pageSize;
            // The end is capped at the row count. Example: with 10 rows, start 8 and pageSize 5,
            // endSize becomes 13 and is capped to 10, so rows 8 and 9 are copied.
            endSize = (endSize > dt.Rows.Count) ? dt.Rows.Count : endSize;
            for (int i = beginSize; i < endSize; i++)
            {
                // ImportRow copies each row into newDt. The source table is left unchanged.
                newDt.ImportRow(dt.Rows[i]);
            }
            return newDt;
        }
        #endregion 装载源单

        #region 修改客户地址
        /// <summary>
        /// 修改客户地址
        /// </summary>
        /// <param name="address">客户地址</param>
        /// <param name="btypeid">客户ID</param>
        /// <returns>执行结果</returns>
        public override int UpdateBtypeAddress(string address, string btypeid,string DBName)
        {
            DbHelperSQL dbHelperSQL = DbHelperSQL.Create(DBName);
            string[] a = new string[5];
            a[0] = LiteralStrings.GetString(2399079);
            // A null address or customer ID becomes an empty string before quotes are doubled, so
            // Replace never receives null.
            a[1] = (address ?? "").Replace("'", "''");
            a[2] = LiteralStrings.GetString(390433);
            a[3] = (btypeid ?? "").Replace("'", "''");
            a[4] = LiteralStrings.GetString(1928);
            // The return value is whatever ExecuteSql reports for the single UPDATE statement.
            return dbHelperSQL.ExecuteSql(string.Concat(a));
        }
        #endregion 修改客户地址
    }
}
