/*
 * Builds SQL text for three reports from fragments looked up in StringTable plus caller values.
 * Each method runs its query on the connection string for the given database or client name and
 * returns a DataTable. GetWeifang runs a probe query first, and the probe's result decides which
 * of three final queries it builds. The other two methods add KeyCode-based filters before
 * formatting a template. GetSaleSummarylxReport also inserts two named values from its result into
 * the caller's list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using Model;
using DBUtility;
using System.Data.SQLite;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Management;
using ClassLibraryMD;
using System.Data.OleDb;
using System.Data.Common;
using Model.JsonClass;
using Support;

namespace DBUtility.PhoneInterface
{
    internal partial class ReportPhoneInterface : BasePhoneInterface
    {

        public override DataTable GetWeifang(string ename, string edate, string DbName)
        {
            DataTable dt = new DataTable();


            string sql = ""; string ck = ""; string drk = ""; string dck = "";
            // Doubling single quotes keeps a quote inside the date from closing the SQL literal it
            // is spliced into. A null date is passed on unchanged.
            if (edate != null) edate = edate.Replace("'", "''");

            // When the name is null or empty, drk, ck and dck stay empty strings, so every query
            // below runs without a name filter. Otherwise each fragment formats the escaped name
            // with the same trailing piece.
            if (Function.isnull(ename, "") != "")
            {
                ename = ename.Replace("'", "''");
                drk = string.Format(StringTable.GetString(4181479), ename, StringTable.GetString(7386));
                ck = string.Format(StringTable.GetString(4181516), ename, StringTable.GetString(7386));
                dck = string.Format(StringTable.GetString(4180048), ename, StringTable.GetString(7386));
            }
            string[] nstrs = new string[5];
            nstrs[0] = StringTable.GetString(4181553);
            nstrs[1] = edate;
            nstrs[2] = StringTable.GetString(8784);
            nstrs[3] = ck;
            nstrs[4] = StringTable.GetString(4181691);

            DataTable df2 = new DataTable();
            // Function.GetString joins the pieces in array order, placing the date and the ck
            // filter between fixed text. The probe's rows only steer which query is built next.
            string sql2 = Function.GetString(nstrs);
            df2 = ZPSQLHelper.GetObjTableX(C.GetConnstr(DbName), sql2, df2);
            if (df2.Rows.Count > 0)
            {
                // A non-empty value in column 4 of the first probe row selects the longer query,
                // which uses edate three times and applies both drk and dck. Otherwise only drk
                // and one date are used.
                if (Function.isnull(df2.Rows[0][4], "") != "")
                {
                    string[] nstr1s = new string[11];
                    nstr1s[0] = StringTable.GetString(4181728);
                    nstr1s[1] = drk;
                    nstr1s[2] = StringTable.GetString(4182184);
                    nstr1s[3] = edate;
                    nstr1s[4] = StringTable.GetString(4182223);
                    nstr1s[5] = edate;
                    nstr1s[6] = StringTable.GetString(8784);
                    nstr1s[7] = dck;
                    nstr1s[8] = StringTable.GetString(4182417);
                    nstr1s[9] = edate;
                    nstr1s[10] = StringTable.GetString(4182793);
                    sql = Function.GetString(nstr1s);
                }
                else
                {
                    string[] nstr1s = new string[5];
                    nstr1s[0] = StringTable.GetString(4181728);
                    nstr1s[1] = drk;
                    nstr1s[2] = StringTable.GetString(4182955);
                    nstr1s[3] = edate;
                    nstr1s[4] = StringTable.GetString(4182992);
                    sql = Function.GetString(nstr1s);
                }

            }
            else
            {
                // With no probe rows, the same drk and date middle as the shorter branch is
                // wrapped in a different leading and trailing fragment.
                string[] nstr1s = new string[5];
                nstr1s[0] = StringTable.GetString(4183320);
                nstr1s[1] = drk;
                nstr1s[2] = StringTable.GetString(4182955);
                nstr1s[3] = edate;
                nstr1s[4] = StringTable.GetString(4183778);
                sql = Function.GetString(nstr1s);
            }
            // dt starts empty and is passed to the helper, which returns the table for the chosen
            // query.
            return ZPSQLHelper.GetObjTableX(C.GetConnstr(DbName), sql, dt);
        }


        public override DataTable GetATypeTotalDetailList(GetATypeTotalDetailReportRootObject model)
        {
            string strWhere = string.Empty;
            var strWhere1 = "";
            if (!string.IsNullOrEmpty(model.KeyCode))
            {
                // GetLinkField writes back through its ref arguments, so ANum and the other link
                // fields are refreshed only when a KeyCode is supplied.
                GetLinkField(model.ClientName, model.KeyCode, ref PNum, ref BNum, ref KNum, ref ANum, ref SNum, ref ENum);
            }

            if (!string.IsNullOrEmpty(model.KeyCode))
            {
                strWhere1 = strWhere1 + GetPPTypeSQLWhere(ANum, StringTable.GetString(4098024), StringTable.GetString(5574818), model.KeyCode);
            }
            var strWhere2 = "";
            // Only the 出入库汇总表 report type adds the inequality fragment. For every other type
            // strWhere2 stays empty, and the template's fourth slot receives an empty string.
            if (model.ReportType == (int) EReportType.出入库汇总表)
            {
                strWhere2 = strWhere2 + " <> 321041 ";
            }
            // A null start or end time becomes an empty string before the quotes are doubled, so
            // Replace never runs on null.
            string sql = string.Format(StringTable.GetString(5574892), (model.StartTime ?? "").Replace("'", "''"), (model.EndTime ?? "").Replace("'", "''"),
                model.ENumber, strWhere2);

            return ZPSQLHelper.GetDataSet(C.GetConnstr(model.ClientName), sql).Tables[IntConstants.GetInt(272484)];
        }

        public override DataTable GetSaleSummarylxReport(GetPTypeHistorySaleReportObject m, ref List<string> list)
        {
            string strsql = string.Empty;
            string strWhere = string.Empty;
            string strWhere1 = string.Empty;
            string sqlWhere = string.Empty;
            string strWhere2 = string.Empty;
            DataSet ds = new DataSet();


            if (!string.IsNullOrEmpty(m.KeyCode))
            {
                GetLinkField(m.ClientName, m.KeyCode);

                strWhere = strWhere + GetPPTypeSQLWhere(PNum, StringTable.GetString(3813621), StringTable.GetString(3813630), m.KeyCode);
                strWhere = strWhere + GetPPTypeSQLWhere(KNum, StringTable.GetString(3813549), StringTable.GetString(4193916), m.KeyCode);
            }

            string[] nstrs = new string[5];
            nstrs[0] = StringTable.GetString(5578612);
            nstrs[1] = (m.BeginTime ?? "").Replace("'", "''");
            nstrs[2] = StringTable.GetString(5578647);
            nstrs[3] = (m.EndTime ?? "").Replace("'", "''");
            nstrs[4] = StringTable.GetString(7386);
            strWhere1 = Function.GetString(nstrs);
            strWhere2 = strWhere2 + GetTableFieldSQL(StringTable.GetString(4194033), StringTable.GetString(4194044), m.EName);

            // Convert.ToBoolean gives false for a null flag and throws FormatException for text
            // other than a boolean word. The flag's own text is appended after its fragment and
            // followed by " and ", so each added condition leaves strWhere1 ending in an open and.
            if (Convert.ToBoolean(m.isSF))
            {
                strWhere1 = string.Concat(strWhere1, StringTable.GetString(5578684), m.isSF, " and ");
            }

            if (Convert.ToBoolean(m.isCc))
            {
                strWhere1 = string.Concat(strWhere1, StringTable.GetString(5578727), m.isCc, " and ");
            }

            if (Convert.ToBoolean(m.isSd))
            {
                strWhere1 = string.Concat(strWhere1, StringTable.GetString(4194147), m.isSd, " and ");
            }

            // The ENumber comparison picks one of two where templates. Only the second consumes
            // isSd, which is set to empty first when it is null or empty.
            if (m.ENumber == StringTable.GetString(71442))
            {
                sqlWhere = string.Format(StringTable.GetString(5578768), strWhere, strWhere1);
            }
            else
            {
                if (string.IsNullOrEmpty(m.isSd))
                {
                    m.isSd = "";
                }
                sqlWhere = string.Format(StringTable.GetString(5580126), strWhere, strWhere1, m.isSd);
            }

            strsql = string.Format(StringTable.GetString(5581724), sqlWhere, strWhere2);
            ds = ZPSQLHelper.GetDataSet(C.GetConnstr(m.ClientName), strsql);

            // Both values are read by column name from a row and table whose indexes come from
            // IntConstants. If that row does not exist, the read throws before any table is
            // returned.
            list.Insert(IntConstants.GetInt(272524), Convert.ToString(ds.Tables[IntConstants.GetInt(272528)].Rows[IntConstants.GetInt(272532)][StringTable.GetString(4199994)]));
            list.Insert(IntConstants.GetInt(272536), Convert.ToString(ds.Tables[IntConstants.GetInt(272540)].Rows[IntConstants.GetInt(272544)][StringTable.GetString(4200007)]));
            return ds.Tables[IntConstants.GetInt(272548)];


        }

    }
}
