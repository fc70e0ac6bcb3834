/*
 * Builds and runs SQL Server queries for lease bill details, per-material lease totals,
 * sorting-order details and component product lists. Each method joins SQL fragments from helper
 * classes with a filter string built from caller input, runs the result through SqlHelper on the
 * connection for DBName, and returns the rows or a flag. The paged methods run their query twice:
 * once to fill the ref total, then again to fetch one page. Free-text values are quote-doubled by
 * EscapeSqlQuote before being spliced in, while GetBillDetailDataList binds its bill code as
 * @Vchcode through ExecuteDataTableWithVchcode.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using DBUtility;
using Model;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;



using System.Web;
using System.Web.Services;
using Newtonsoft.Json.Schema;
using System.IO.Compression;
using BaseHash;

namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        #region 租赁管理
        #region 承租单据明细查询
        /// <summary>
        /// 承租单据明细查询
        /// </summary>
        /// <param name="dispatchDate_begin"></param>
        /// <param name="dispatchDate_end"></param>
        /// <param name="userid"></param>
        /// <param name="dispatchState"></param>
        /// <param name="dispatchUnCom"></param>
        /// <param name="total"></param>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetDetailDispatchBillList(string dispatchDate_begin, string dispatchDate_end,
            string userid, string dispatchState, string dispatchUnCom, ref int total, int page, int pageSize, string DBName)
        {
            // Every fragment added below starts with " and ", so it is appended after the base
            // SQL's own conditions rather than opening a WHERE clause.
            string SQLWHERE = "";

            // The date filter applies only when both ends are given. The same range is applied to
            // both c.sdate and c.rdate, so a row must have both dates inside it.
            if (!String.IsNullOrEmpty(dispatchDate_begin) && !String.IsNullOrEmpty(dispatchDate_end))
            {
                SQLWHERE = string.Concat(new string[] { SQLWHERE,
                    " and c.sdate between '", EscapeSqlQuote(dispatchDate_begin), "' and '", EscapeSqlQuote(dispatchDate_end),
                    "' and c.rdate between '", EscapeSqlQuote(dispatchDate_begin), "' and '", EscapeSqlQuote(dispatchDate_end), "'" });
            }

            if (!String.IsNullOrEmpty(userid))
            {
                SQLWHERE += string.Format("{0}{1}{2}", " and CreateOperatorID='", EscapeSqlQuote(userid), "'");
            }
            // Any value other than the literal "全部" filters on checker. A null dispatchState also
            // filters, because EscapeSqlQuote returns null and string.Format renders it as empty,
            // giving " and checker=''".
            if (!String.Equals(dispatchState, "全部"))
            {
                SQLWHERE += string.Format("{0}{1}{2}", " and checker='", EscapeSqlQuote(dispatchState), "'");
            }
            // The count script ends by reading max(rownum) from #TMP, so the total is the highest
            // row number, or 0 through ISNULL when no rows match.
            string sql = string.Format("{0}{1}{2}",
                ucOrUIUplaodPgSetSql.getDetailDispatchBillList_0016_100_010_SQL(), SQLWHERE,
                ";SELECT ISNULL(max(rownum),0) as  isCountTotal FROM #TMP");

            // The whole script, filters included, runs once just to get the count; the cast needs
            // the scalar to come back as an int.
            total = (int)SqlHelper.ExecuteScalar(StrConn.StrConnOf(DBName), sql);
            //执行查询
            string selsql = string.Format("{0}{1}{2}",
                ucOrUIUplaodPgSetSql.getDetailDispatchBillList_0016_100_010_SQL(), SQLWHERE,
                string.Format(";select * from  #tmp where rownum>{1} and rownum<={1}+{0}", pageSize, (page - 1) * pageSize));

            // The page query keeps rownum in (offset, offset+pageSize]. For example, page 3 with
            // pageSize 20 gives offset 40 and rows 41 to 60, and page 1 starts at offset 0.
            return SqlHelper.ExecuteDataTable(StrConn.StrConnOf(DBName), selsql);
        }
        #endregion

        #region 租赁管理物料统计（按照物料统计）
        /// <summary>
        /// 租赁管理物料统计（按照物料统计）
        /// </summary>
        /// <param name="dispatchDate_begin">开始时间</param>
        /// <param name="dispatchDate_end">结束时间</param>
        /// <param name="userid">制单人，userid</param>
        /// <param name="dispatchState"></param>
        /// <param name="dispatchUnCom"></param>
        /// <param name="total">返回参数总行数</param>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetDetailDispatchPtypeList(string dispatchDate_begin, string dispatchDate_end,
            string userid, string dispatchState, string dispatchUnCom, ref int total, int page, int pageSize, string DBName)
        {
            string SQLWHERE = "";
            string SQLWHEREhaving = "";
            if (!String.IsNullOrEmpty(dispatchDate_begin) && !String.IsNullOrEmpty(dispatchDate_end))
            {
                SQLWHERE = string.Concat(new string[] { SQLWHERE,
                    " and c.sdate between '", EscapeSqlQuote(dispatchDate_begin), "' and '", EscapeSqlQuote(dispatchDate_end),
                    "' and c.rdate between '", EscapeSqlQuote(dispatchDate_begin), "' and '", EscapeSqlQuote(dispatchDate_end), "'" });
            }

            if (!String.IsNullOrEmpty(userid))
            {
                SQLWHERE += string.Format("{0}{1}{2}", " and CreateOperatorID='", EscapeSqlQuote(userid), "'");
            }

            // When dispatchUnCom equals SYMBOL_TRUE_s, only groups with a positive outstanding
            // quantity are kept. nullif turns a zero baseunitzh into NULL, so that term yields
            // NULL instead of a divide-by-zero error, and isnull(...,0)>0 drops groups whose
            // result is NULL.
            if (String.Equals(dispatchUnCom, Base_SymbolTxt.SYMBOL_TRUE_s))
            {
                SQLWHEREhaving += " having isnull(sum(quantity)-sum(quantity / nullif(baseunitzh, 0) * nullif(hireRatio, 0)),0)>0";
            }

            string sqlBase = ucOrUIUplaodPgSetSql.getDetailDispatchPtypeList_0016_100_010_SQL();
            string groupBy = "\r\nGROUP BY PFullName, PTypeFlag, PItemCount, PType, PSpecialBarcode";
            // The ")A" follows the GROUP BY and HAVING text to close the derived table, and the
            // count is again read as max(rownum) from #TMP.
            string sql = string.Format("{0}{1}{2}{3}{4}{5}",
                sqlBase, SQLWHERE, groupBy, SQLWHEREhaving, ")A",
                ";SELECT ISNULL(max(rownum),0) as  isCountTotal FROM #TMP");
            total = (int)SqlHelper.ExecuteScalar(StrConn.StrConnOf(DBName), sql);

            //执行查询
            string selsql = string.Format("{0}{1}{2}{3}{4}{5}",
                ucOrUIUplaodPgSetSql.getDetailDispatchPtypeListGetD_0016_100_010_SQL(), sqlBase, SQLWHERE, groupBy, SQLWHEREhaving,
                string.Format(")a where rownum>{1} and rownum<={1}+{0}", pageSize, (page - 1) * pageSize));

            // The page query puts the GetD fragment in front of the same base, filter, grouping
            // and HAVING text. It closes with ")a" and the same rownum window instead of reading
            // #TMP.
            return SqlHelper.ExecuteDataTable(StrConn.StrConnOf(DBName), selsql);
        }
        #endregion
        #endregion

        #region 分拣
        #region 获取订单详情
        /// <summary>
        /// 获取订单详情
        /// </summary>
        /// <param name="Vchcode"></param>
        /// <param name="BillCode"></param>
        /// <param name="BillTypeID"></param>
        /// <param name="total"></param>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetBillDetailDataList(string Vchcode, string BillCode, string BillTypeID,
            ref int total, int page, int pageSize, string DBName)
        {
            string sql = "";
            // Bill type "1" uses a fixed detail query. Every other type first probes ICSTOCK to
            // choose between two detail queries.
            if (String.Equals(BillTypeID, "1"))
            {
                sql = string.Format("{0}{1}",
                ucModelCollectengineering.GetBillDetailDataSql(), "@Vchcode");
            }
            else
            {
                // ISNUMERIC on the concatenated SELLUNIT, WEIGHT and HEIGHT gives 1 or 0. The
                // lookup matches BILLCODE against Vchcode, requires an empty ROUTCODE and matches
                // VCHTYPE to BillTypeID.
                string ssql = string.Concat(@"SELECT ISNUMERIC(A.SELLUNIT+A.WEIGHT+A.HEIGHT) AS NUM FROM ICSTOCK AS A
LEFT OUTER JOIN ICSTOCKBILL AS B ON A.VCHCODE=B.VCHCODE
WHERE A.ROUTCODE='' AND A.BILLCODE='", EscapeSqlQuote(Vchcode), "' AND B.VCHTYPE='", EscapeSqlQuote(BillTypeID), "'");
                string num = "0";

                DataTable dt = SqlHelper.ExecuteDataTable(StrConn.StrConnOf(DBName), ssql);
                if ((dt.Rows.Count) > 0)
                {
                    // Only the first matching row decides which query is used.
                    num = dt.Rows[0]["NUM"].ToString();
                }
                else
                {
                    // This fallback looks the bill up by OBJID instead.
                    ssql = string.Concat(@"SELECT A.VCHCODE, ISNUMERIC(A.SELLUNIT+A.WEIGHT+A.HEIGHT) AS NUM FROM ICSTOCK AS A
LEFT OUTER JOIN ICSTOCKBILL AS B ON A.VCHCODE=B.VCHCODE
WHERE B.OBJID='", EscapeSqlQuote(BillCode), "'");
                    dt = SqlHelper.ExecuteDataTable(StrConn.StrConnOf(DBName), ssql);
                    // If several rows match, the last row wins and Vchcode is replaced by its
                    // VCHCODE. With no rows, num stays "0" and Vchcode is left as passed in.
                    foreach (DataRow row in dt.Rows)
                    {
                        Vchcode = row["VCHCODE"].ToString();
                        num = row["NUM"].ToString();
                    }
                }
                // The string "0" selects the first detail query; any other text, such as "1",
                // selects the second.
                if (num.Equals("0"))
                {
                    sql = string.Format("{0}{1}",
               getLaboratoryReagentUsageRate_NoTemplateDetail_SQL(), "@Vchcode");
                }
                else
                {
                    sql = string.Format("{0}{1}",
                getLaboratoryReagentUsageRateDetail_NoTemplateDetail_SQL(), "@Vchcode");
                }
            }


            // Every branch ends its SQL with "@Vchcode", which is bound here as a parameter rather
            // than spliced in.
            return ExecuteDataTableWithVchcode(StrConn.StrConnOf(DBName), sql, Vchcode);

        }
        #endregion

        #endregion

        #region 医药型
        #region 获取成分订单列表接口
        public override DataTable GetZENMEFENPtype(
           Model.RalmevelZenmefenModel.GetZENMEFENPtypeModel model, ref int Total, string DBName
          )
        {
            string where = "";
            if (String.IsNullOrEmpty(model.keyword))
            {
                // An empty keyword becomes "%" before the filter is built. This also changes the
                // caller's model object.
                model.keyword = "%";
            }
            where = str_SqlUtilityServerWhere.SqlUtilityServerWhere_Like("P.fullname", model.keyword, " 1=1 ");


            string sql = str_OrUtilityServerSql.getGetZENMEFENPtype_570_210(model, where);
            // A page is the first model.size rows whose rownum is past (from-1)*size. For example,
            // from=2 and size=10 gives rownum>10 and TOP 10.
            string pageSql = string.Format("SELECT TOP {1} * FROM ({0})A WHERE A.rownum>{2}",
                sql, model.size, (model.from - 1) * model.size);
            // The total counts every row of the unpaged query by wrapping it in SELECT COUNT(1).
            Total = (int)SqlHelper.ExecuteScalar(StrConn.StrConnOf(DBName), string.Format("SELECT COUNT(1) FROM ({0})A", sql));
            return SqlHelper.ExecuteDataTable(StrConn.StrConnOf(DBName), pageSql);
        }
        #endregion

        public override string BoolZENMEFENPtypeHaveSon(string ParID, string From, string DBName)
        {
            string a = Ess.HERIIA_04;
            string StrSelect = "";
            // A From value equal to HERIIA_04 picks one count query, and anything else picks the
            // other. Both are given ParID.
            if (From == Ess.HERIIA_04)
            {
                StrSelect = UiWltZenmefen.getCountComponsidZENMEFEN_0070_10011_SQL(ParID);

            }
            else
            {
                StrSelect = UiWltZenmefen.getCountComponsidZenmefen_0070_10011_SQL(ParID);
            }



            int maxk = (int)SqlHelper.ExecuteScalar(StrConn.StrConnOf(DBName), StrSelect);
            // A positive count returns SYMBOL_TRUE_s, and zero returns HERIIA_04, so the starting
            // value of a is always overwritten.
            if (maxk > 0)
            {
                a = Base_SymbolTxt.SYMBOL_TRUE_s;
            }
            else
            {
                a = Ess.HERIIA_04;

            }

            return a;
        }

        #endregion

        private static string EscapeSqlQuote(string value)
        {
            // Doubling each single quote keeps the value inside its '...' literal, for example
            // O'Neil becomes O''Neil. Null is returned unchanged, and the Concat and Format calls
            // above render it as an empty string.
            return value == null ? null : value.Replace("'", "''");
        }

        private static DataTable ExecuteDataTableWithVchcode(string connString, string sql, string vchcode)
        {
            // Each call opens its own connection, which the using blocks dispose. A null vchcode
            // is sent as DBNull.Value, because AddWithValue cannot take a null value.
            using (SqlConnection conn = new SqlConnection(connString))
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                cmd.Parameters.AddWithValue("@Vchcode", (object)vchcode ?? DBNull.Value);
                DataTable table = new DataTable();
                using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                {
                    adapter.Fill(table);
                }
                return table;
            }
        }

    }
}
