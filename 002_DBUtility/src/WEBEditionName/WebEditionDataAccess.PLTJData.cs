/*
 * Reads the rows selected by typeid from the DBName database and, for each row, runs a chain of
 * dependent SQL statements built from that row's column values. Every statement is fixed text from
 * LiteralStrings joined with row values and goes through the helper from
 * ConnectionFactory.GetDbHelper(DBName). Per row the order is: map DSYXM to a code, run the main
 * write through ProcedureInvoker.Invoke, then run two count-then-write steps and one
 * lookup-then-write step. The boolean result comes from the Invoke call alone, and any exception
 * makes it false.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Web;
using System.Text;
using System.Security.Cryptography;
using ClassLibraryMD;
using DBUtility.WEBEditionName.Lookups;

namespace DBUtility.WEBEditionName
{
    internal partial class WebEditionDataAccess : BaseWEBEditionName
    {
        /// <summary>
        /// Returns true only when the main write for the last row processed affected at least one
        /// row; the later steps of each row never touch the result.
        /// </summary>
        public override bool PLTJData(string typeid, string DBName)
        {
            Dictionary<string, object> dic = SplitJson();
            // Starting at false means an empty selection (no rows) returns false without running
            // any statement.
            bool flag = false;
            try
            {
                // typeid passes through EscapeSqlLiteral before it is joined into the selection
                // text; DBName chooses the helper but is never put into SQL.
                string strsql = LiteralStrings.GetString(1668995) + EscapeSqlLiteral(typeid) + LiteralStrings.GetString(7386);
                // Only the first result table is read; if the call returns no table, indexing
                // throws and the catch below returns false.
                DataTable dt = DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), strsql).Tables[0];
                if(dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i = i + 1)
                    {
                        // The DSYXM value picks an extra clause for this row's main write; a value
                        // that matches no branch, or the branch at 1426066, leaves ss empty.
                        string ss = dt.Rows[i]["DSYXM"].ToString();
                        if (ss == LiteralStrings.GetString(139170))
                        {
                            ss = LiteralStrings.GetString(71442);
                        }
                        else if (ss == LiteralStrings.GetString(230685))
                        {
                            ss = LiteralStrings.GetString(498496);
                        }
                        else if (ss == LiteralStrings.GetString(1425920))
                        {
                            ss = LiteralStrings.GetString(4345);
                        }
                        else if (ss == LiteralStrings.GetString(1425931))
                        {
                            ss = LiteralStrings.GetString(498601);
                        }
                        else if (ss == LiteralStrings.GetString(1425942))
                        {
                            ss = LiteralStrings.GetString(4109);
                        }
                        else if (ss == LiteralStrings.GetString(1426066))
                        {
                            ss = "";
                        }
                        else if (ss == LiteralStrings.GetString(1426077))
                        {
                            ss = LiteralStrings.GetString(4055);
                        }
                        else
                        {
                            ss = "";
                        }
                        string strsql00 = "";
                        // The extra clause is added only for a non-empty mapped code, so rows with
                        // an unmatched DSYXM get the main write without it.
                        if (System.String.IsNullOrEmpty(ss) == false)
                        {
                            strsql00 = LiteralStrings.GetString(1669742) + ss;
                        }

                        // The main write combines several columns of the current row; strsql00
                        // sits between the column pairs and the column 496373 value, which keys
                        // the row.
                        string strSQL = LiteralStrings.GetString(1669767) + dt.Rows[i][LiteralStrings.GetString(496283)].ToString()
                            + LiteralStrings.GetString(1669820) + dt.Rows[i][LiteralStrings.GetString(229681)].ToString()
                            + LiteralStrings.GetString(496135) + dt.Rows[i][LiteralStrings.GetString(496158)].ToString()
                            + LiteralStrings.GetString(1211875) + dt.Rows[i][LiteralStrings.GetString(229238)].ToString()
                            + LiteralStrings.GetString(496206) + dt.Rows[i][LiteralStrings.GetString(496243)].ToString()
                            + LiteralStrings.GetString(1669841) + dt.Rows[i][LiteralStrings.GetString(496321)].ToString()
                            + LiteralStrings.GetString(1669870) + dt.Rows[i][LiteralStrings.GetString(229821)].ToString()
                            + strsql00
                            + LiteralStrings.GetString(1669895) + dt.Rows[i][LiteralStrings.GetString(496373)].ToString()
                            + LiteralStrings.GetString(7386);
                        // A second statement is appended to the same text, so both run in one
                        // Invoke call; today's date is formatted as year-month-day with no time
                        // part.
                        strSQL = strSQL + LiteralStrings.GetString(496388) + DateTime.Now.ToString("yyyy-MM-dd")
                            + LiteralStrings.GetString(390433) + dt.Rows[i][LiteralStrings.GetString(496373)].ToString()
                            + LiteralStrings.GetString(7386);
                        // Invoke's returned count sets flag, so each row replaces the previous
                        // row's result; a count of zero gives false even when earlier rows
                        // succeeded.
                        flag = ProcedureInvoker.Invoke(ConnectionFactory.GetDbHelper(DBName), strSQL) > 0;

                        // Reads a count keyed by the row's 496373 value; the first cell decides
                        // which of the two statement forms below is built.
                        DataTable dt1 = DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName),
                            LiteralStrings.GetString(496499) + dt.Rows[i][LiteralStrings.GetString(496373)].ToString() + LiteralStrings.GetString(496610)).Tables[0];
                        string strSQL2 = "";
                        // When the count query returns no rows, neither form is built and nothing
                        // runs for this step.
                        if (dt1.Rows.Count > 0)
                        {
                            // A first cell that is not an integer makes Convert.ToInt32 throw,
                            // which stops the loop and returns false through the catch.
                            if (Convert.ToInt32(dt1.Rows[0][0].ToString()) > 0)
                            {
                                strSQL2 = LiteralStrings.GetString(496619) + dt.Rows[i][LiteralStrings.GetString(231486)].ToString()
                                    + LiteralStrings.GetString(496702) + dt.Rows[i][LiteralStrings.GetString(231505)].ToString()
                                    + LiteralStrings.GetString(235929) + DateTime.Now.ToString(LiteralStrings.GetString(27576))
                                    + LiteralStrings.GetString(496727) + dt.Rows[i][LiteralStrings.GetString(496373)].ToString()
                                    + LiteralStrings.GetString(7386);
                            }
                            else
                            {
                                // The other form is used when the count is zero; it lists the key,
                                // the 231486 and 231505 values and the current time, separated by
                                // the text at 190214.
                                strSQL2 = LiteralStrings.GetString(388796) + dt.Rows[i][LiteralStrings.GetString(496373)].ToString()
                                    + LiteralStrings.GetString(496764) + dt.Rows[i][LiteralStrings.GetString(231486)].ToString()
                                    + LiteralStrings.GetString(190214) + dt.Rows[i][LiteralStrings.GetString(231505)].ToString()
                                    + LiteralStrings.GetString(190214) + dt.Rows[i][LiteralStrings.GetString(496373)].ToString()
                                    + LiteralStrings.GetString(190214) + DateTime.Now.ToString(LiteralStrings.GetString(27576))
                                    + LiteralStrings.GetString(148622);
                            }
                            // Runs through DbExecutor.ExecuteSql; its result is not checked, so
                            // this step's outcome never reaches flag.
                            DbExecutor.ExecuteSql(ConnectionFactory.GetDbHelper(DBName), strSQL2);
                        }

                        // Same count-then-write pattern as above, with a different count query and
                        // the 232058, 229651 and 232073 columns.
                        dt1 = DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName),
                            LiteralStrings.GetString(496928) + dt.Rows[i][LiteralStrings.GetString(496373)].ToString() + LiteralStrings.GetString(496610)).Tables[0];
                        if (dt1.Rows.Count > 0)
                        {
                            if (Convert.ToInt32(dt1.Rows[0][0].ToString()) > 0)
                            {
                                strSQL2 = LiteralStrings.GetString(497053) + dt.Rows[i][LiteralStrings.GetString(232058)].ToString()
                                    + LiteralStrings.GetString(497146) + dt.Rows[i][LiteralStrings.GetString(229651)].ToString()
                                    + LiteralStrings.GetString(497167) + dt.Rows[i][LiteralStrings.GetString(232073)].ToString()
                                    + LiteralStrings.GetString(497192) + DateTime.Now.ToString(LiteralStrings.GetString(27576))
                                    + LiteralStrings.GetString(497223) + dt.Rows[i][LiteralStrings.GetString(496373)].ToString()
                                    + LiteralStrings.GetString(7386);
                            }
                            else
                            {
                                strSQL2 = LiteralStrings.GetString(497258) + dt.Rows[i][LiteralStrings.GetString(497446)].ToString()
                                    + LiteralStrings.GetString(190214) + dt.Rows[i][LiteralStrings.GetString(232058)].ToString()
                                    + LiteralStrings.GetString(190214) + dt.Rows[i][LiteralStrings.GetString(229651)].ToString()
                                    + LiteralStrings.GetString(190214) + dt.Rows[i][LiteralStrings.GetString(232073)].ToString()
                                    + LiteralStrings.GetString(190214) + DateTime.Now.ToString(LiteralStrings.GetString(27576))
                                    + LiteralStrings.GetString(148622);
                            }
                            DbExecutor.ExecuteSql(ConnectionFactory.GetDbHelper(DBName), strSQL2);
                        }

                        // The lookup is keyed by two values of the row, 496373 and 497607; whether
                        // it finds a row decides between the two statements below.
                        string strSQL1 = LiteralStrings.GetString(497461) + dt.Rows[i][LiteralStrings.GetString(496373)].ToString()
                            + LiteralStrings.GetString(497576) + dt.Rows[i][LiteralStrings.GetString(497607)].ToString()
                            + LiteralStrings.GetString(7386);
                        DataTable dt2 = DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), strSQL1).Tables[0];
                        string strSQL3 = "";
                        // A match runs the statement carrying the 232808 value; when nothing
                        // matches, a statement runs only if 232808 is non-empty, otherwise this
                        // step does nothing.
                        if (dt2.Rows.Count > 0)
                        {
                            strSQL3 = LiteralStrings.GetString(497622) + dt.Rows[i][LiteralStrings.GetString(232808)].ToString()
                                + LiteralStrings.GetString(497707) + dt.Rows[i][LiteralStrings.GetString(497607)].ToString()
                                + LiteralStrings.GetString(390433) + dt.Rows[i][LiteralStrings.GetString(496373)].ToString()
                                + LiteralStrings.GetString(497576) + dt.Rows[i][LiteralStrings.GetString(497607)].ToString()
                                + LiteralStrings.GetString(1928);
                            DbExecutor.ExecuteSql(ConnectionFactory.GetDbHelper(DBName), strSQL3);
                        }
                        else if (dt.Rows[i][LiteralStrings.GetString(232808)].ToString() != "")
                        {
                            strSQL3 = LiteralStrings.GetString(497730) + dt.Rows[i][LiteralStrings.GetString(496373)].ToString()
                                + LiteralStrings.GetString(190214) + dt.Rows[i][LiteralStrings.GetString(232808)].ToString()
                                + LiteralStrings.GetString(190214) + dt.Rows[i][LiteralStrings.GetString(497607)].ToString()
                                + LiteralStrings.GetString(148622);
                            DbExecutor.ExecuteSql(ConnectionFactory.GetDbHelper(DBName), strSQL3);
                        }
                    }
                }
            }
            catch
            {
                // Any exception ends the loop at once; statements already executed for earlier
                // rows or earlier steps are not reversed by this method.
                flag = false;
            }
            // Example: with three rows whose Invoke counts are 1, 0 and 2, flag ends true, because
            // only the third row's count is kept.
            return flag;
        }
    }
}
