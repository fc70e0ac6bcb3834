/*
 * Builds and runs two SQL statements against the database that DbName selects, and returns one
 * page of rows along with the overall row count and two sum strings. The caller's permission
 * fields, the warehouse ID, an optional product ID and the NotZero flag shape one shared filter
 * body. The first statement uses that body to fetch the count and sums through the ref parameters.
 * The second statement reuses the same body, adds an ordering fragment chosen by SortID, and gets
 * pageIndex and pageSize as named parameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Support;

namespace DBUtility.PhoneInterface
{
    public partial class IxreDex_12_0 : BasePhoneInterface
    {
        public override DataTable GetLinearList(string EditionName, string SortID, string KTypeID_, string PTypeID_, string STypeID_, int j, string UserId, string DbName, int NotZero, ref int count, int pageSize, int pageIndex, ref string SumQty, ref string SumTotal)
        {
            DataTable dt = new DataTable();
            StringBuilder sb = new StringBuilder();
            string tyids = "";
            string cunids = "";
            string ptids = "";
            string col = "";
            // SortID is tested against six table strings in order, and the first match picks the
            // trailing fragment col. Any other value, null included, falls to the last branch. col
            // is used only in the paged query, not in the totals query.
            if (SortID == StringTable.GetString(913))
            {
                col = StringTable.GetString(4235969);
            }
            else if (SortID == StringTable.GetString(71442))
            {
                col = StringTable.GetString(4236054);
            }
            else if (SortID == StringTable.GetString(498496))
            {
                col = StringTable.GetString(4184171);
            }
            else if (SortID == StringTable.GetString(4345))
            {
                col = StringTable.GetString(4184262);
            }
            else if (SortID == StringTable.GetString(498601))
            {
                col = StringTable.GetString(4249762);
            }
            else if (SortID == StringTable.GetString(4109))
            {
                col = StringTable.GetString(4249853);
            }
            else
            {
                col = StringTable.GetString(8080558);
            }
            //计算权限
            CalcPower(DbName, UserId, ref PNum, ref BNum, ref KNum, ref ANum, ref SNum, ref ENum);
            // When UserId equals one particular table string, both fragments take fixed values and
            // the permission fields are ignored. Otherwise PNum decides tyids, and KNum together
            // with PNum decides which of three forms cunids takes.
            if (UserId == StringTable.GetString(38968))
            {
                tyids = StringTable.GetString(4249999);
                cunids = StringTable.GetString(8045097);
            }
            else
            {
                if (PNum == StringTable.GetString(913))
                {
                    tyids = StringTable.GetString(4249999);
                }
                else
                {
                    // UserId goes through EscapeSqlValue before it is spliced into the SQL text,
                    // as KTypeID_ and PTypeID_ do further down.
                    tyids = string.Concat(StringTable.GetString(8080613), EscapeSqlValue(UserId), StringTable.GetString(8080765));
                }
                if (KNum == StringTable.GetString(913))
                {
                    cunids = StringTable.GetString(8045097);
                }
                else
                {
                    if (PNum == StringTable.GetString(913))
                    {
                        cunids = string.Concat(StringTable.GetString(6964100), EscapeSqlValue(UserId), StringTable.GetString(5681790));
                    }
                    else
                    {
                        cunids = string.Concat(new string[] { StringTable.GetString(6964260), EscapeSqlValue(UserId), StringTable.GetString(6964510), EscapeSqlValue(UserId), StringTable.GetString(6959376) });
                    }
                }
            }
            // ptids stays empty unless PTypeID_ equals the given table string, so in other cases
            // no product fragment is added.
            if (string.Equals(PTypeID_, StringTable.GetString(38968)))
            {
                ptids = string.Concat(StringTable.GetString(8080806), EscapeSqlValue(PTypeID_), StringTable.GetString(267125));
            }
            string str_KS = string.Empty;
            // str_KS is appended only when NotZero equals the stored constant. Any other value
            // leaves this filter out.
            if (NotZero == IntConstants.GetInt(317980))
            {
                str_KS = StringTable.GetString(4250490);
            }
            string postsql = "";
            // strBuilder holds the filter body that both statements share, so the totals and the
            // page rows see the same filters.
            StringBuilder strBuilder = new StringBuilder();
            strBuilder.Append(string.Concat(StringTable.GetString(8080849), tyids, StringTable.GetString(8080866)));
            strBuilder.Append(StringTable.GetString(8081018));
            strBuilder.Append(string.Concat(new string[] { StringTable.GetString(8081200), cunids, StringTable.GetString(8081281), EscapeSqlValue(KTypeID_), StringTable.GetString(8081320) }));
            strBuilder.Append(StringTable.GetString(8081371));
            strBuilder.Append(string.Concat(StringTable.GetString(8081661), ptids, str_KS));
            sb.Append(StringTable.GetString(4251324));
            sb.Append(StringTable.GetString(4251449));
            // The first statement is two head fragments followed by the shared body, filled into
            // dt through the helper that DbName picks.
            postsql = string.Concat(sb.ToString(), strBuilder.ToString());
            dt = SingletonHolder0995.Fill(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), postsql, dt);
            // These defaults remain when the first query returns no rows. Otherwise the values are
            // read from named columns of the result, and an empty sum cell falls back to the
            // default string. Convert.ToInt32 throws if the count cell is not integer text.
            count = IntConstants.GetInt(318008);
            SumQty = StringTable.GetString(70850);
            SumTotal = StringTable.GetString(70850);
            if (dt.Rows.Count > IntConstants.GetInt(318012))
            {
                count = Convert.ToInt32(dt.Rows[IntConstants.GetInt(318016)][StringTable.GetString(4251585)].ToString());
                SumQty = string.IsNullOrEmpty(dt.Rows[IntConstants.GetInt(318020)][StringTable.GetString(4199994)].ToString()) ? StringTable.GetString(70850) : dt.Rows[IntConstants.GetInt(318024)][StringTable.GetString(4199994)].ToString();
                SumTotal = string.IsNullOrEmpty(dt.Rows[IntConstants.GetInt(318028)][StringTable.GetString(4200007)].ToString()) ? StringTable.GetString(70850) : dt.Rows[IntConstants.GetInt(318032)][StringTable.GetString(4200007)].ToString();
            }
            // sb is replaced so the second statement gets its own head instead of the totals head.
            sb = new StringBuilder();
            sb.Append(StringTable.GetString(8081702));
            sb.Append(StringTable.GetString(6966793));
            sb.Append(StringTable.GetString(8082058));
            sb.Append(StringTable.GetString(8082097));
            sb.Append(StringTable.GetString(8082303));
            sb.Append(StringTable.GetString(8082513));
            sb.Append(StringTable.GetString(8082681));
            sb.Append(StringTable.GetString(8082919));
            sb.Append(StringTable.GetString(8083095));
            sb.Append(StringTable.GetString(8083311));
            sb.Append(StringTable.GetString(8083380));
            sb.Append(StringTable.GetString(8083544));
            // col goes last, so the ordering fragment chosen at the top closes the statement.
            postsql = string.Concat(sb.ToString(), strBuilder.ToString(), col);
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The paging values are passed as named parameters rather than spliced into the text.
            // The first entry is a bool, true when the stored constant is nonzero.
            parameters.Add(StringTable.GetString(7267), IntConstants.GetInt(318036) != 0);
            parameters.Add(StringTable.GetString(7292), pageIndex);
            parameters.Add(StringTable.GetString(7313), pageSize);
            // dt, already filled by the first query, is passed to the executor again, and the
            // executor's result is returned.
            return DataQueryExecutor.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), postsql, dt, parameters);
        }
    }
}
