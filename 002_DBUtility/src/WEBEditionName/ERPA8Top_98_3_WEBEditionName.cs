/*
 * Builds SQL text for route and customer records by joining fragments fetched from StringTable
 * with caller values. It runs that text through the DbHelperSQL that CacheData returns for the
 * given database name. Queries that return rows all go through RunSql, then HSHelperDBChange, then
 * GetDataTable with index 0, while changes return ExecuteSql's result. Caller-supplied ids and
 * names pass through EscapeSqlLiteral before being spliced in, but where and strWhere filters are
 * inserted unchanged. The paged readers first run a scalar count with the same filter and write it
 * to the ref count, then run the page query.
 */
using System;
using System.Data;
using DBUtility;
using System.Web;
using System.Security.Cryptography;
using System.Text;
using System.Web.UI.WebControls;
using Model;
using Support;

namespace DBUtility.WEBEditionName
{
    partial class ERPA8Top_98_3 : DBUtility.WEBEditionName.BaseWEBEditionName
    {
        public override DataTable GetCusByLodeList(string lodeid, string where, string DBName)
        {
            // where3 stays empty when where is null or whitespace, so nothing extra is placed
            // between the surrounding fragments.
            string where3 = "";
            if (!string.IsNullOrWhiteSpace(where))
            {
                // The interpolated string holds only the fetched text, so string.Format then fills
                // its placeholders with where and a second fragment.
                where3 = string.Format($"{StringTable.GetString(367558)}", where, StringTable.GetString(47756));
            }
            DbHelperSQL dbhelpersql = CacheData.GetDbhelper(DBName);
            // Five pieces are joined in order: a fragment, the escaped lodeid, a fragment, the
            // optional filter and a closing fragment.
            string[] strPara = new string[]
            {
                StringTable.GetString(543632),
                EscapeSqlLiteral(lodeid),
                StringTable.GetString(544030),
                where3,
                StringTable.GetString(544069)
            };
            return DBUtility.EncodingFormat.GetDataTable(DBUtility.EncodingFormat.HSHelperDBChange(dbhelpersql.RunSql(string.Concat(strPara))), 0);
        }

        /// <summary>
        /// Returns the number of matching rows, so 0 means no match. When both arguments are given,
        /// only lodeName is used. When both are blank, where remains "" and that is the text RunSql
        /// receives.
        /// </summary>
        public override int ifExistLodeName(string lodeName, string lodecode, string DBName)
        {
            string where = "";
            if (!string.IsNullOrWhiteSpace(lodeName))
            {
                where = string.Format($"{StringTable.GetString(544102)}", EscapeSqlLiteral(lodeName), StringTable.GetString(1928));
            }
            else if (!string.IsNullOrWhiteSpace(lodecode))
            {
                where = string.Format($"{StringTable.GetString(544223)}", EscapeSqlLiteral(lodecode), StringTable.GetString(1928));
            }
            DataTable dataTable = DBUtility.EncodingFormat.GetDataTable(DBUtility.EncodingFormat.HSHelperDBChange(CacheData.GetDbhelper(DBName).RunSql(where)), 0);
            return dataTable.Rows.Count;
        }

        /// <summary>
        /// The escaped num is placed twice in one concatenated command, and ExecuteSql runs it as a
        /// single call.
        /// </summary>
        public override int DeleteBtypeLode(string num, string DBName)
        {
            StringBuilder stringBuilder = new StringBuilder();
            string[] value = new string[]
            {
                StringTable.GetString(544518),
                EscapeSqlLiteral(num),
                StringTable.GetString(544605),
                EscapeSqlLiteral(num),
                StringTable.GetString(1928)
            };
            stringBuilder.Append(string.Concat(value));
            return CacheData.GetDbhelper(DBName).ExecuteSql(stringBuilder.ToString());
        }

        /// <summary>
        /// The count is cast from ExecuteScalar's object, so a result that is not a boxed int
        /// throws. The page query gets page+1 and page+pagesize as bounds, so page acts as a
        /// zero-based row offset. For example, page=20 and pagesize=10 give 21 and 30.
        /// </summary>
        public override DataTable GetTableBtypeLodeBysale(int page, int pagesize, ref int count, string strWhere, string DBName)
        {
            string cmdText = string.Format($"{StringTable.GetString(545034)}", strWhere);
            count = (int)CacheData.GetDbhelper(DBName).ExecuteScalar(cmdText);
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(string.Format($"{StringTable.GetString(545244)}", strWhere, page + 1, page + pagesize));
            return DBUtility.EncodingFormat.GetDataTable(DBUtility.EncodingFormat.HSHelperDBChange(CacheData.GetDbhelper(DBName).RunSql(stringBuilder.ToString())), 0);
        }

        /// <summary>
        /// Runs one filtered select with no paging or count.
        /// </summary>
        public override DataTable GetCustomeresByLode(string strWhere, string DBName)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(string.Format($"{StringTable.GetString(545880)}", strWhere));
            return DBUtility.EncodingFormat.GetDataTable(DBUtility.EncodingFormat.HSHelperDBChange(CacheData.GetDbhelper(DBName).RunSql(stringBuilder.ToString())), 0);
        }

        /// <summary>
        /// Builds one statement for every pair in the cross product of customers and line numbers.
        /// For example, "a,b" and "1,2,3" give 6 statements, all sent in one ExecuteSql call. Split
        /// keeps empty entries, so a trailing comma yields an empty item that still produces
        /// statements.
        /// </summary>
        public override int CopyeCustomerLodes(string etypeid, string str, string linenums, string DBName)
        {
            string[] customerlist = str.Split(new char[]
            {
                ','
            });
            string[] lodelist = linenums.Split(new char[]
            {
                ','
            });
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < customerlist.Length; i += 1)
            {
                for (int j = 0; j < lodelist.Length; j += 1)
                {
                    StringBuilder stringBuilder = sb;
                    // Each pair inserts the customer and line number several times and two
                    // timestamps from DateTime.Now, both formatted with the same StringTable
                    // format.
                    string[] value = new string[]
                    {
                        StringTable.GetString(547090),
                        EscapeSqlLiteral(customerlist[i]),
                        StringTable.GetString(217084),
                        DateTime.Now.ToString(StringTable.GetString(27576)),
                        StringTable.GetString(190214),
                        EscapeSqlLiteral(lodelist[j].ToString()),
                        StringTable.GetString(547368),
                        EscapeSqlLiteral(lodelist[j]),
                        StringTable.GetString(547449),
                        EscapeSqlLiteral(customerlist[i]),
                        StringTable.GetString(374490),
                        DateTime.Now.ToString(StringTable.GetString(27576)),
                        StringTable.GetString(547747),
                        EscapeSqlLiteral(lodelist[j]),
                        StringTable.GetString(235814)
                    };
                    stringBuilder.Append(string.Concat(value));
                }
            }
            return CacheData.GetDbhelper(DBName).ExecuteSql(sb.ToString());
        }

        /// <summary>
        /// pagesize, page and strWhere are passed to the format in that order without arithmetic,
        /// so the fetched text decides how they bound the page.
        /// </summary>
        public override DataTable Getlodecus(int page, int pagesize, ref int count, string strWhere, string DBName)
        {
            string cmdText = string.Format($"{StringTable.GetString(547850)}", strWhere);
            count = (int)CacheData.GetDbhelper(DBName).ExecuteScalar(cmdText);
            string cmdText2 = string.Format($"{StringTable.GetString(549036)}", pagesize, page, strWhere);
            return DBUtility.EncodingFormat.GetDataTable(DBUtility.EncodingFormat.HSHelperDBChange(CacheData.GetDbhelper(DBName).RunSql(cmdText2)), 0);
        }

        public override int UpOrDownCustomersByLode(string lodeid, string sort, string num, string operation, string DBName)
        {
            // Round-tripping through long.Parse leaves only a plain integer, so " 07" becomes "7".
            // Non-numeric or overflowing input throws before any SQL is built.
            sort = long.Parse(sort).ToString();
            num = long.Parse(num).ToString();
            lodeid = EscapeSqlLiteral(lodeid);
            StringBuilder stringBuilder = new StringBuilder();
            // Any operation value other than the fetched one, including null, takes the else
            // branch. Both branches share the same layout and differ only in their first, fourth
            // and sixth fragments.
            if (operation == StringTable.GetString(554124))
            {
                StringBuilder stringBuilder2 = stringBuilder;
                string[] value = new string[]
                {
                    StringTable.GetString(554129),
                    sort,
                    StringTable.GetString(554319),
                    lodeid,
                    StringTable.GetString(554346),
                    lodeid,
                    StringTable.GetString(554381),
                    num,
                    StringTable.GetString(554402),
                    sort,
                    StringTable.GetString(554485),
                    sort,
                    StringTable.GetString(554631),
                    num,
                    StringTable.GetString(554658),
                    lodeid,
                    StringTable.GetString(1928)
                };
                stringBuilder2.Append(string.Concat(value));
            }
            else
            {
                StringBuilder stringBuilder3 = stringBuilder;
                string[] value2 = new string[]
                {
                    StringTable.GetString(554689),
                    sort,
                    StringTable.GetString(554319),
                    lodeid,
                    StringTable.GetString(554346),
                    lodeid,
                    StringTable.GetString(554879),
                    num,
                    StringTable.GetString(554402),
                    sort,
                    StringTable.GetString(554904),
                    sort,
                    StringTable.GetString(554631),
                    num,
                    StringTable.GetString(554658),
                    lodeid,
                    StringTable.GetString(1928)
                };
                stringBuilder3.Append(string.Concat(value2));
            }
            // Returns ExecuteSql's result for the single statement built by whichever branch ran.
            return CacheData.GetDbhelper(DBName).ExecuteSql(stringBuilder.ToString());
        }
    }
}
