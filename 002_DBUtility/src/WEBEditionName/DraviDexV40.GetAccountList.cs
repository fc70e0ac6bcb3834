/*
 * Answers account and table-list queries for a DraviDexV40 database, getting a fresh helper from
 * DbHelperDraviDexV40 by DBName on each call. GetAccountList builds an optional quoted date range
 * and reads a pipe-separated value from the first voucher row. It narrows per-field lists against
 * that value and formats the results as constant columns in a SELECT whose rest comes from the
 * caller's sql. GetCheckTableList lists user tables from sysobjects with the caller's text
 * appended, and the two data methods throw NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40: BaseWEBEditionName
    {
        /// <summary>
        /// 获取历史交易账户
        /// </summary>
        /// <param name="sql">where条件</param>
        /// <param name="DBName">数据库名称</param>
        /// <returns></returns>
        public override DataTable GetAccountList(string sql, string beginDate, string endDate, string DBName)
        {
            //日期
            string where = "";
            // The date condition is added only when both bounds are non-blank; a single bound on
            // its own gives no date filter at all.
            if (!string.IsNullOrWhiteSpace(beginDate) && !string.IsNullOrWhiteSpace(endDate))
            {
                // Slots past index 4 stay null, and string.Concat treats null as empty, so only
                // the five filled pieces make up the fragment.
                string[] dateSql = new string[8];
                dateSql[0] = "AND V_CARRYDATE >= '";
                // Each single quote is doubled so the value stays inside its SQL string literal,
                // e.g. a'b becomes a''b; the bounds are compared with V_CARRYDATE as quoted
                // literals.
                dateSql[1] = beginDate.Replace("'", "''");
                dateSql[2] = "' AND V_CARRYDATE <= '";
                dateSql[3] = endDate.Replace("'", "''");
                dateSql[4] = "'";
                where = string.Concat(dateSql);
            }
            else { where = ""; }

            // Copy of the date fragment that fills placeholder {10} of the final SELECT.
            string where_ = where;
            // The 1=1 condition filters nothing, so every voucher row is read, but only the first
            // row's C_BIZTYPE is used below.
            DataTable dt = DbHelperDraviDexV40.GetDbHelperSQLbyDBName(DBName).Query("select C_BIZTYPE, C_BANKCARDTYPE, C_HOSTBANKTRACENO, C_CARDBANK, A_AMOUNT, A_FEE, C_SYSTRACENO,  C_CLIENTSEQ from V_CIP_CURVOUCHINFO1 where 1=1 ").Tables[0];
            string rowValue = "";
            string C_BIZTYPE = "";
            string C_BANKCARDTYPE = "";
            string C_HOSTBANKTRACENO = "";
            string C_CARDBANK = "";
            string A_AMOUNT = "";
            string A_FEE = "";
            string C_SYSTRACENO = "";
            string C_CLIENTSEQ = "";
            string C_EXTRA = "";
            // With no rows, every field string keeps its empty initial value and goes into the
            // SELECT as ''.
            if (dt.Rows.Count > 0)
            {
                // The value is trimmed before splitting, so outer spaces don't end up inside the
                // first or last token.
                rowValue = dt.Rows[0]["C_BIZTYPE"].ToString().Trim();

                char[] separator = new char[] { '|' };
                List<string> rowValues = Enumerable.ToList(rowValue.Split(separator));
                for (int i = 0; i < rowValues.Count; i += 1)
                {
                    // Each token is wrapped in single quotes, so "A|B" becomes the entries 'A' and
                    // 'B'.
                    rowValues[i] = string.Concat("'", rowValues[i], "'");
                }

                char[] chars = new char[] { '|' };

                // These lists are split from the locals as they hold at this point, which is still
                // their initial empty string, so each list is one empty entry.
                List<string> C_BIZTYPEs = Enumerable.ToList(C_BIZTYPE.Split(chars));
                List<string> C_BANKCARDTYPEs = Enumerable.ToList(C_BANKCARDTYPE.Split(chars));
                List<string> C_HOSTBANKTRACENOs = Enumerable.ToList(C_HOSTBANKTRACENO.Split(chars));
                List<string> C_CARDBANKs = Enumerable.ToList(C_CARDBANK.Split(chars));
                List<string> A_AMOUNTs = Enumerable.ToList(A_AMOUNT.Split(chars));
                List<string> A_FEEs = Enumerable.ToList(A_FEE.Split(chars));
                List<string> C_SYSTRACENOs = Enumerable.ToList(C_SYSTRACENO.Split(chars));
                List<string> C_CLIENTSEQs = Enumerable.ToList(C_CLIENTSEQ.Split(chars));
                List<string> C_EXTRAs = Enumerable.ToList(C_EXTRA.Split(chars));
                // Narrowing runs only for a non-blank row value; otherwise the fields keep their
                // empty values.
                if (rowValues.Count > 0 && !string.IsNullOrWhiteSpace(rowValue))
                {
                    List<string> listInter = Enumerable.ToList(Enumerable.Intersect(rowValues, C_BIZTYPEs));
                    C_BIZTYPE = (string.Join("|", listInter) != "") ? string.Join("|", listInter) : "|";
                    List<string> listInter2 = Enumerable.ToList(Enumerable.Intersect(rowValues, C_BANKCARDTYPEs));
                    C_BANKCARDTYPE = (string.Join("|", listInter2) != "") ? string.Join("|", listInter2) : "|";
                    List<string> listInter3 = Enumerable.ToList(Enumerable.Intersect(rowValues, C_HOSTBANKTRACENOs));
                    C_HOSTBANKTRACENO = (string.Join("|", listInter3) != "") ? string.Join("|", listInter3) : "|";
                    List<string> listInter4 = Enumerable.ToList(Enumerable.Intersect(rowValues, C_CARDBANKs));
                    C_CARDBANK = (string.Join("|", listInter4) != "") ? string.Join("|", listInter4) : "|";
                    List<string> listInter_amount = Enumerable.ToList(Enumerable.Intersect(rowValues, A_AMOUNTs));
                    A_AMOUNT = (string.Join("|", listInter_amount) != "") ? string.Join("|", listInter_amount) : "|";
                    List<string> listInter_fee = Enumerable.ToList(Enumerable.Intersect(rowValues, A_FEEs));
                    A_FEE = (string.Join("|", listInter_fee) != "") ? string.Join("|", listInter_fee) : "|";
                    List<string> listInter5 = Enumerable.ToList(Enumerable.Intersect(rowValues, C_SYSTRACENOs));
                    C_SYSTRACENO = (string.Join("|", listInter5) != "") ? string.Join("|", listInter5) : "|";
                    List<string> listInter6 = Enumerable.ToList(Enumerable.Intersect(rowValues, C_CLIENTSEQs));
                    C_CLIENTSEQ = (string.Join("|", listInter6) != "") ? string.Join("|", listInter6) : "|";
                    List<string> listInter7 = Enumerable.ToList(Enumerable.Intersect(rowValues, C_EXTRAs));
                    C_EXTRA = (string.Join("|", listInter7) != "") ? string.Join("|", listInter7) : "|";
                }
            }
            DbHelperSQL dbHelper = DBUtility.DbHelperDraviDexV40.GetDbHelperSQLbyDBName(DBName);
            // Placeholders {1} to {9} become string-literal columns. {0} is the caller's sql, and
            // {10} is the date fragment, which begins with AND, so sql must end inside a WHERE
            // condition when dates are given.
            string format = "SELECT  C_BIZTYPE ='{1}', C_BANKCARDTYPE ='{2}', C_HOSTBANKTRACENO = '{3}', C_CARDBANK = '{4}', A_AMOUNT = '{5}', A_FEE = '{6}', C_SYSTRACENO = '{7}', C_CLIENTSEQ = '{8}', C_EXTRA = '{9}' {0} {10}";
            object[] args = new object[11];
            args[0] = sql;
            args[1] = C_BIZTYPE;
            args[2] = C_BANKCARDTYPE;
            args[3] = C_HOSTBANKTRACENO;
            args[4] = C_CARDBANK;
            args[5] = A_AMOUNT;
            args[6] = A_FEE;
            args[7] = C_SYSTRACENO;
            args[8] = C_CLIENTSEQ;
            args[9] = C_EXTRA;
            args[10] = where_;
            // The helper for DBName runs the built text, and only the first result table is
            // returned.
            return dbHelper.Query(string.Format(format, args)).Tables[0];
        }
        /// <summary>
        /// 历史交易单账户数据
        /// </summary>
        /// <returns></returns>
        public override DataTable GetAccountListData(string beginDate, string endDate, string userID, string ktypeID, ref DataTable dtSum,ref int total, int page, int pageSize, string DBName)
        {
            // This edition gives no account data; callers get NotSupportedException.
            throw new NotSupportedException();
        }
        /// <summary>
        /// 查询账户表列表
        /// </summary>
        /// <param name="sql">查询条件</param>
        /// <param name="DBName">数据库名称</param>
        /// <returns></returns>
        public override DataTable GetCheckTableList(string sql, string DBName)
        {
            // xtype 'U' selects user tables, and LIKE '%' matches every name, so only the appended
            // sql narrows the list. The empty database part before .dbo refers to the connection's
            // current database.
            DataTable dt = DbHelperDraviDexV40.GetDbHelperSQLbyDBName(DBName).Query(string.Concat("select* from .dbo.sysobjects where xtype = 'U' and name like '%'", sql)).Tables[0];
            return dt;
        }
        /// <summary>
        /// 历史交易单账户数据
        /// </summary>
        /// <param name="Date"></param>
        /// <param name="userID"></param>
        /// <param name="ktypeID"></param>
        /// <returns></returns>
        public override DataTable GetCheckTableListData(string Date, string userID, string ktypeID, string DBName)
        {
            // As with GetAccountListData, this edition throws NotSupportedException instead of
            // returning data.
            throw new NotSupportedException();

        }
    }
}
