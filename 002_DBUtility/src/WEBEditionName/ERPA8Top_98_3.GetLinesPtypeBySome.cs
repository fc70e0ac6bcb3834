/*
 * Builds SQLite query text from stored SQL templates and runs it against the database chosen by
 * name, for product-line items, completion degree, daily bill totals, sale numbers and paged
 * selection. Some templates are filled with string.Format. Others are split on '@', and the pieces
 * at odd indices are overwritten with escaped values before StringBuilderJoinString turns the
 * array back into one statement. Each method builds a fresh connection string through
 * InitConnectionString and returns either the first table of the result or a single value as text.
 * No state is kept between calls.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SQLite;
using Model;
using Newtonsoft.Json.Linq;
using System.Web.Script.Serialization;

namespace DBUtility.WEBEditionName
{
    partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// 获取产品线商品
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="line"></param>
        /// <param name="loginUser"></param>
        public override DataTable GetLinesPtypeBySome(string DbName, string line, string loginUser, string submitDate)
        {
            // Every Append below returns this same builder, so the named locals all point to one
            // growing script. The order of the Append calls is the order of statements in the
            // batch.
            StringBuilder sql = new StringBuilder();
            // A blank or whitespace line selects the templates that take no line value; any other
            // value selects the line-filtered ones.
            if (string.IsNullOrWhiteSpace(line))
            {
                StringBuilder dsmxall = sql.Append(ConsoleDemo.ERPA8Top_98.Resources.insertlinesptypebydsmxall);
                StringBuilder dsmx = sql.Append(ConsoleDemo.ERPA8Top_98.Resources.insertlinesptypebydsmx);
                StringBuilder ds = sql.Append(ConsoleDemo.ERPA8Top_98.Resources.insertlinesptypebysub);

                StringBuilder appsql = sql;
                // Splitting "a@x@b@y@c" on '@' gives [a, x, b, y, c], so indices 1 and 3 hold the
                // two marked slots. These are replaced by the user and date values.
                string[] sparr = ConsoleDemo.ERPA8Top_98.Resources.selectptypebycondition.Split(new char[] { '@' });
                sparr[1] = EscapeSql(loginUser);
                sparr[3] = EscapeSql(submitDate);
                StringBuilder commands = appsql.Append(StringBuilderJoinString(sparr));
                StringBuilder mxall = sql.Append(ConsoleDemo.ERPA8Top_98.Resources.selectmxalllines);
                StringBuilder sqlll = sql.Append(ConsoleDemo.ERPA8Top_98.Resources.selectptypebyline);
                StringBuilder appsqls = sql;

                // This template has its slots in the opposite order from the one above: the date
                // goes at index 1 and the user at index 3.
                string[] substringsval = ConsoleDemo.ERPA8Top_98.Resources.selectptypesbylines.Split(new char[] { '@' });
                substringsval[1] = EscapeSql(submitDate);
                substringsval[3] = EscapeSql(loginUser);



                StringBuilder commandline = appsqls.Append(StringBuilderJoinString(substringsval));
                StringBuilder eindsmxs= sql.Append(ConsoleDemo.ERPA8Top_98.Resources.selecteindsmxs);
                StringBuilder clorssss = sql.Append(ConsoleDemo.ERPA8Top_98.Resources.clearsubmitptypebylines);


            }
            else
            {

                // The builder was created empty just above, so clearing it leaves nothing to
                // remove.
                StringBuilder cleared = sql.Clear();
                StringBuilder res = sql.Append(ConsoleDemo.ERPA8Top_98.Resources.selectptypestatisticsalls);
                StringBuilder csa = sql.Append(ConsoleDemo.ERPA8Top_98.Resources.insertptypes);
                StringBuilder csas = sql.Append(ConsoleDemo.ERPA8Top_98.Resources.clearsubmitpptypeall);
                StringBuilder dsmx = sql.Append(ConsoleDemo.ERPA8Top_98.Resources.insertlinesptypebydsmx);
                StringBuilder ds = sql.Append(ConsoleDemo.ERPA8Top_98.Resources.insertlinesptypebysub);

                StringBuilder appsql = sql;
                // This template has three slots. The login user fills both index 3 and index 5,
                // and the line fills index 1.
                string[] linearr = ConsoleDemo.ERPA8Top_98.Resources.selectptypebylinecondition.Split(new char[] { '@' });
                linearr[1] = EscapeSql(line);
                linearr[3] = EscapeSql(loginUser);
                linearr[5] = EscapeSql(loginUser);
                StringBuilder commands = appsql.Append(StringBuilderJoinString(linearr));
                StringBuilder mxall = sql.Append(ConsoleDemo.ERPA8Top_98.Resources.selectmxalllines);
                StringBuilder sqlll = sql.Append(ConsoleDemo.ERPA8Top_98.Resources.selectptypebyline);
                StringBuilder appsqls = sql;

                string[] linevals = ConsoleDemo.ERPA8Top_98.Resources.selectptypesbylinescondition.Split(new char[] { '@' });
                linevals[1] = EscapeSql(submitDate);
                linevals[3] = EscapeSql(loginUser);
                linevals[5] = EscapeSql(line);
                StringBuilder commandline = appsqls.Append(StringBuilderJoinString(linevals));
                StringBuilder eindsmxs = sql.Append(ConsoleDemo.ERPA8Top_98.Resources.selecteindsmxsbyline);
                StringBuilder clorssss = sql.Append(ConsoleDemo.ERPA8Top_98.Resources.clearsubmitptypebyline);
            }
            // The whole appended script goes to SQLite in one Query call, and only the first table
            // of the returned set is handed back.
            var res2 = SQLiteHelper.Query(InitConnectionString(DbName), sql.ToString());
            return res2.Tables[0];
        }

        /// <summary>
        /// 获取完成度
        /// </summary>
        /// <param name="DBName"></param>
        /// <param name="loginUser"></param>
        /// <param name="line"></param>
        /// <returns></returns>
        public override string GetCompleteDegree(string DBName, string loginUser, string line, string submitDate)
        {
            try
            {
                
                // The template has five '@'-marked slots at indices 1 to 9. Line and login user
                // are each used twice, with the submit date in the middle.
                string[] arrs = ConsoleDemo.ERPA8Top_98.Resources.getcompletedegreed.Split(new char[] { '@' });
                arrs[1] = EscapeSql(line);
                arrs[3] = EscapeSql(loginUser);
                arrs[5] = EscapeSql(submitDate);
                arrs[7] = EscapeSql(loginUser);
                arrs[9] = EscapeSql(line);
                string completeDegreeSql = StringBuilderJoinString(arrs);
                // If GetSingle yields null, ToString throws, and the catch below returns that
                // exception's text.
                string completeDegree = SQLiteHelper.GetSingle(InitConnectionString(DBName), completeDegreeSql).ToString();
                return completeDegree;
            }
            catch (Exception ex)
            {
                // Failures come back as the exception text in place of a degree value, so callers
                // get a string in either case.
                return ex.ToString();
            }
        }

        /// <summary>
        /// 获取当天小票数量
        /// </summary>
        /// <param name="btypeid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetTodayBillTotalWithMapSubmit(string btypeid, string DBName, string submitDate)
        {
            // Placeholder {0} takes the escaped btypeid and {1} the escaped submit date. Only the
            // first table of the result is returned.
            DataTable gettodaybilltotal = SQLiteHelper.Query( this.InitConnectionString( DBName),string.Format( ConsoleDemo.ERPA8Top_98.Resources.getTodayBillTotalWithMapSubmit, EscapeSql(btypeid), EscapeSql(submitDate))).Tables[0];
            return gettodaybilltotal;
        }

        /// <summary>
        /// 获取图形
        /// </summary>
        /// <returns></returns>
        public override string GetHttpPtypeSaleNum(string btypeid, string staDate, string endDate, string DBName)
        {
			// Placeholders {0} to {2} take btypeid, start date and end date. There is no catch
			// here, so query errors reach the caller.
			string webGetPtypeSaleNumSql = string.Format(ConsoleDemo.ERPA8Top_98.Resources.getptypesalenum, EscapeSql(btypeid), EscapeSql(staDate), EscapeSql(endDate));
            return SQLiteHelper.GetSingle(InitConnectionString(DBName), webGetPtypeSaleNumSql).ToString();
        }

        /// <summary>
        /// 员工筛选
        /// </summary>
        /// <param name="fullNameOrUserCode"></param>
        /// <param name="parid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetBtypeSelect(string fullNameOrUserCode, string parid, ref int count, int page, int pageSize, string DBName)
        {
            // Holds the WHERE fragment that is placed into both the total template and the page
            // template, so the count and the page share one filter.
            string selectBtypeSql = "";
            string commandBtype = "";
            string getBtypeSql = "";
            // A non-blank parid takes precedence, and fullNameOrUserCode is then ignored entirely.
            if (!string.IsNullOrWhiteSpace(parid))
            {
                commandBtype = string.Format(ConsoleDemo.ERPA8Top_98.Resources.getbtypeintotalbyparid, EscapeSql(parid));
                // The offset is (page - 1) * pageSize. For example, page 3 with pageSize 20 skips
                // 40 rows and takes 20, and page 1 starts at 0.
                getBtypeSql = string.Format(ConsoleDemo.ERPA8Top_98.Resources.getbtypebypagebyparid, EscapeSql(parid), (page - 1) * pageSize, pageSize);
                // The count is the number of rows the total query returns, not a value read from a
                // cell. It is written through the ref parameter before the page query runs.
                count = SQLiteHelper.Query(this.InitConnectionString(DBName), commandBtype).Tables[0].Rows.Count;
                return SQLiteHelper.Query(this.InitConnectionString(DBName), getBtypeSql).Tables[0];
            }
            else
            {

                // With no search text the fragment stays empty, so neither the name filter nor the
                // fixed enable/maosysparent/category/paranti/btypeid conditions apply.
                if (string.IsNullOrWhiteSpace(fullNameOrUserCode))
                {
                    selectBtypeSql += "";
                }
                else
                {
                    // This matches any fullname that contains the text, or a usercode that equals
                    // it exactly. The two tests are bracketed so the fixed conditions appended
                    // next apply to both.
                    selectBtypeSql += " where (fullname like  '%" + EscapeSql(fullNameOrUserCode) + "%' ";
                    selectBtypeSql += " or usercode='" + EscapeSql(fullNameOrUserCode) + "' ) ";
                    selectBtypeSql += " and enable=1  and maosysparent=1  and category!=1  and paranti!=1  and btypeid!=3 ";
                }
                commandBtype = string.Format(ConsoleDemo.ERPA8Top_98.Resources.getbtypeintotal, selectBtypeSql);
                getBtypeSql = string.Format(ConsoleDemo.ERPA8Top_98.Resources.getbtypebypage, selectBtypeSql, (page - 1) * pageSize, pageSize);
                // This uses the same counting and paging as the parid branch, but with the search
                // fragment substituted at {0} in place of a parid.
                count = SQLiteHelper.Query(this.InitConnectionString(DBName), commandBtype).Tables[0].Rows.Count;
                return SQLiteHelper.Query(this.InitConnectionString(DBName), getBtypeSql).Tables[0];
            }
        }

    }
}
