/*
 * Builds a list of Belrator_UpimageModel entries for one bTypeid by running a fixed sequence of
 * SQL statements, mostly taken from LiteralStrings, on the connection EnumHelper returns for
 * DbName. A first query is assembled from a date pattern chosen by dateType and the escaped
 * bTypeid. Each of its rows is turned into generated statements after a fixed twelve-line batch
 * has run, and another fixed statement follows them. A result query is then read, and each row
 * flagged "1" becomes a model whose subCus list comes from its own detail query. The statement
 * under key 804032 runs at the start when a setting reads "1", and again before returning.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using DBUtility.WEBEditionName.Lookups;
using Model;

using DBUtility.WEBEditionName;


namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
 

        /// <summary>
        /// 按经销商详情查列表
        /// </summary>
        /// <param name="bTypeid"></param>
        /// <param name="dateType"></param>
        /// <param name="pagetype"></param>
        /// <param name="DbName">所在数据库</param>
        /// <returns></returns>
        public override List<Belrator_UpimageModel> GetDataByCusDetail(string bTypeid, string dateType, string pagetype, string DbName)
        {
            string detatime;
            // Only the exact string "a" selects the year-only pattern "%Y". Null or any other
            // value selects year-month "%Y-%m".
            if (dateType == "a")
            {
                detatime = "%Y";
            }
            else
            {
                detatime = "%Y-%m";
            }
            // A null bTypeid stays null here, and string.Concat treats it as empty text in the
            // query below.
            string safeTypeid = EscapeSqlLiteralMySql(bTypeid);
            string[] parameter;
            parameter = new string[5];
            parameter[0] = LiteralStrings.GetString(802860);
            parameter[1] = detatime;
            parameter[2] = LiteralStrings.GetString(3061763);
            parameter[3] = safeTypeid;
            parameter[4] = LiteralStrings.GetString(1798582);
            string insertSql = string.Concat(parameter);
            // Tables[0] expects the query to return at least one result table.
            DataTable insertdt = EnumHelper.GetDbConnection(DbName).ExecuteDataSet(insertSql).Tables[0];
            StringBuilder SqlStr = new StringBuilder();
            // The setting read from vi_21320100 is compared as text. Only an exact "1" triggers
            // the extra statement.
            string sqlstr = SqlHelper.GetString(EnumHelper.GetDbConnection(DbName), "select interprocedurevalue from vi_21320100");

            if (sqlstr == "1")
            {
                SqlStr = new StringBuilder();
                SqlStr.AppendLine(LiteralStrings.GetString(804032));
                EnumHelper.GetDbConnection(DbName).ExecuteSql(SqlStr.ToString());
            }
            SqlStr = new StringBuilder();
            // The twelve fragments are joined with AppendLine, so each one ends with a newline,
            // and they are sent as one batch.
            SqlStr.AppendLine(LiteralStrings.GetString(804101));
            SqlStr.AppendLine(LiteralStrings.GetString(612279));
            SqlStr.AppendLine(LiteralStrings.GetString(804176));
            SqlStr.AppendLine(LiteralStrings.GetString(804227));
            SqlStr.AppendLine(LiteralStrings.GetString(804276));
            SqlStr.AppendLine(LiteralStrings.GetString(804333));
            SqlStr.AppendLine(LiteralStrings.GetString(804388));
            SqlStr.AppendLine(LiteralStrings.GetString(678980));
            SqlStr.AppendLine(LiteralStrings.GetString(804445));
            SqlStr.AppendLine(LiteralStrings.GetString(804496));
            SqlStr.AppendLine(LiteralStrings.GetString(804551));
            SqlStr.AppendLine(LiteralStrings.GetString(804606));
            EnumHelper.GetDbConnection(DbName).ExecuteSql(SqlStr.ToString());

            SqlStr = new StringBuilder();
            // With no rows from the first query, no generated statements are sent and the builder
            // stays empty.
            if (insertdt.Rows.Count > 0)
            {
                for (int i = 0; i < insertdt.Rows.Count; i++)
                {
                    // Each source row adds two lines. The second splices nine escaped column
                    // values, separated by literal 190214, followed by safeTypeid and closed by
                    // literal 148622.
                    SqlStr.AppendLine(LiteralStrings.GetString(804659));
                    SqlStr.AppendLine(LiteralStrings.GetString(804883)
                        + EscapeSqlLiteralMySql(insertdt.Rows[i][LiteralStrings.GetString(804906)].ToString())
                        + LiteralStrings.GetString(190214)
                        + EscapeSqlLiteralMySql(insertdt.Rows[i][LiteralStrings.GetString(804917)].ToString())
                        + LiteralStrings.GetString(190214)
                        + EscapeSqlLiteralMySql(insertdt.Rows[i][LiteralStrings.GetString(584936)].ToString())
                        + LiteralStrings.GetString(190214)
                        + EscapeSqlLiteralMySql(insertdt.Rows[i][LiteralStrings.GetString(804926)].ToString())
                        + LiteralStrings.GetString(190214)
                        + EscapeSqlLiteralMySql(insertdt.Rows[i][LiteralStrings.GetString(804941)].ToString())
                        + LiteralStrings.GetString(190214)
                        + EscapeSqlLiteralMySql(insertdt.Rows[i][LiteralStrings.GetString(804958)].ToString())
                        + LiteralStrings.GetString(190214)
                        + EscapeSqlLiteralMySql(insertdt.Rows[i][LiteralStrings.GetString(611972)].ToString())
                        + LiteralStrings.GetString(190214)
                        + EscapeSqlLiteralMySql(insertdt.Rows[i][LiteralStrings.GetString(804977)].ToString())
                        + LiteralStrings.GetString(190214)
                        + EscapeSqlLiteralMySql(insertdt.Rows[i][LiteralStrings.GetString(804992)].ToString())
                        + LiteralStrings.GetString(190214)
                        + safeTypeid
                        + LiteralStrings.GetString(148622));
                }
                // All rows' statements go to the database in one ExecuteNonQuery call.
                EnumHelper.GetDbConnection(DbName).ExecuteNonQuery(SqlStr.ToString());
            }

            SqlStr = new StringBuilder();
            SqlStr.AppendLine(LiteralStrings.GetString(805007));
            EnumHelper.GetDbConnection(DbName).ExecuteNonQuery(SqlStr.ToString());

            SqlStr = new StringBuilder();
            SqlStr.AppendLine(LiteralStrings.GetString(805449));
            DataTable dt = EnumHelper.GetDbConnection(DbName).ExecuteDataSet(SqlStr.ToString()).Tables[0];

            List<Belrator_UpimageModel> all = new List<Belrator_UpimageModel>();
            if (dt != null && dt.Rows.Count > 0)
            {
                Belrator_UpimageModel Model = null;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Rows whose column under key 804926 does not read exactly "1" are skipped and
                    // never reach the result list.
                    if (dt.Rows[i][LiteralStrings.GetString(804926)].ToString() == "1")
                    {
                        Model = new Belrator_UpimageModel();
                        Model.areascopeid = dt.Rows[i][LiteralStrings.GetString(805550)].ToString();
                        // FileName joins the column under key 804992, a literal separator and the
                        // column under key 584936.
                        Model.FileName = dt.Rows[i][LiteralStrings.GetString(804992)].ToString() + LiteralStrings.GetString(805561) + dt.Rows[i][LiteralStrings.GetString(584936)].ToString();
                        Model.areaname = dt.Rows[i][LiteralStrings.GetString(804992)].ToString();
                        // One extra query runs for each kept row, keyed by that row's escaped
                        // column under key 584936, so query count grows with the result size.
                        string detaSql = LiteralStrings.GetString(805580) + EscapeSqlLiteralMySql(dt.Rows[i][LiteralStrings.GetString(584936)].ToString()) + LiteralStrings.GetString(805685);
                        DataTable detaDt = EnumHelper.GetDbConnection(DbName).ExecuteDataSet(detaSql).Tables[0];

                        List<Belrator_UpimageDetaModel> detaList = new List<Belrator_UpimageDetaModel>();
                        Belrator_UpimageDetaModel detaModel = null;
                        if (detaDt != null && detaDt.Rows.Count > 0)
                        {
                            for (int j = 0; j < detaDt.Rows.Count; j++)
                            {
                                detaModel = new Belrator_UpimageDetaModel();
                                detaModel.cusname = detaDt.Rows[j][LiteralStrings.GetString(804992)].ToString();
                                detaModel.detaareascopeid = detaDt.Rows[j][LiteralStrings.GetString(804906)].ToString();
                                detaModel.grossmargin = detaDt.Rows[j][LiteralStrings.GetString(804941)].ToString();
                                detaModel.grossprofitrate = detaDt.Rows[j][LiteralStrings.GetString(804958)].ToString();
                                detaModel.principal = detaDt.Rows[j][LiteralStrings.GetString(611972)].ToString();
                                detaModel.detatime = detaDt.Rows[j][LiteralStrings.GetString(804977)].ToString();
                                // Model.id is assigned only inside this loop, so it stays unset
                                // when the detail query returns no rows.
                                Model.id = dt.Rows[i][LiteralStrings.GetString(584936)].ToString();
                                // btypeid and pagetype receive the caller's raw values, not the
                                // escaped form used in SQL.
                                detaModel.btypeid = bTypeid;
                                detaModel.pagetype = pagetype;
                                detaList.Add(detaModel);
                            }
                        }
                        // subCus is always a list, empty when there were no detail rows.
                        Model.subCus = detaList;
                        all.Add(Model);

                    }
                }

            }

            SqlStr = new StringBuilder();
            // This repeats the statement from the setting check, this time unconditionally. It
            // runs only if every earlier step completed without throwing.
            SqlStr.AppendLine(LiteralStrings.GetString(804032));
            EnumHelper.GetDbConnection(DbName).ExecuteNonQuery(SqlStr.ToString());
            return all;

        }

        private static string EscapeSqlLiteralMySql(string value)
        {
            // Backslashes are doubled and single quotes are doubled, so O'Neil\x becomes
            // O''Neil\\x. A null input returns null.
            return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
