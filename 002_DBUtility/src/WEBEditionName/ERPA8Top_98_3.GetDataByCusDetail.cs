/*
 * Builds a list of header models, each holding its detail models, for one type id by running a
 * sequence of SQL statements against the database named by DbName. A first query reads rows for
 * the id, optionally narrowed by a date condition. Those rows are written back as one batch of
 * per-row statements after a fixed preparatory statement runs. A result query is then read into
 * models, with one detail query per kept header. Every statement text comes from LiteralStrings by
 * numeric key, and every dynamic value is spliced in after EscapeSql doubles its single quotes.
 */
using System.Collections.Generic;
using System.Text;
using System.Data;
using DBUtility;
using DBUtility.WEBEditionName.Lookups;
using Model;
using Support;

namespace DBUtility.WEBEditionName
{
    partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        #region 通过客人查询发货单信息
        /// <summary>
        /// 通过客人查询发货单信息
        /// </summary>
        public override List<Belrator_UpimageModel> GetDataByCusDetail(string bTypeid, string dateType,
            string pagetype, string DbName)
        {
            // Only dateType "3" adds a condition; any other value leaves the fragment empty, so
            // the surrounding query text joins directly. dateType must not be null, since Equals
            // is called on it.
            string wnDateType = "";
            if (dateType.Equals("3"))
            {
                wnDateType = "datePK=60 and";
            }
            else
            {
                wnDateType = "";
            }
            // Escaped once and reused in the first query and in every per-row statement; a null
            // bTypeid stays null here, and string.Concat treats null as empty.
            string safeTypeid = EscapeSql(bTypeid);
            // Five pieces in order: fixed text, the optional date fragment, fixed text, the
            // escaped id, fixed text.
            string[] sqlParts = new string[5];
            sqlParts[0] = LiteralStrings.GetString(802860);
            sqlParts[1] = wnDateType;
            sqlParts[2] = LiteralStrings.GetString(802994);
            sqlParts[3] = safeTypeid;
            sqlParts[4] = LiteralStrings.GetString(803766);
            string sql = string.Concat(sqlParts);
            DataTable dt = DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DbName), sql).Tables[0];
            StringBuilder sqlBuilder = new StringBuilder();
            string columnCheckSql = LiteralStrings.GetString(803898);
            // The value returned for the check statement is compared with "1"; only then is the
            // 804032 statement run first, the same text that is executed again at the end of the
            // method.
            string columnList = DuskyOutpost.GetValue(ConnectionFactory.GetDbHelper(DbName), columnCheckSql, IntLookup.GetInt(67556));
            if (columnList.Equals("1"))
            {
                sqlBuilder = new StringBuilder();
                sqlBuilder.Append(LiteralStrings.GetString(804032));
                ProcedureInvoker.Invoke(ConnectionFactory.GetDbHelper(DbName), sqlBuilder.ToString());
            }
            // Twelve fixed fragments are joined into one statement and run through
            // ProcedureInvoker whatever the first query returned.
            sqlBuilder = new StringBuilder();
            sqlBuilder.Append(LiteralStrings.GetString(804101));
            sqlBuilder.Append(LiteralStrings.GetString(612279));
            sqlBuilder.Append(LiteralStrings.GetString(804176));
            sqlBuilder.Append(LiteralStrings.GetString(804227));
            sqlBuilder.Append(LiteralStrings.GetString(804276));
            sqlBuilder.Append(LiteralStrings.GetString(804333));
            sqlBuilder.Append(LiteralStrings.GetString(804388));
            sqlBuilder.Append(LiteralStrings.GetString(678980));
            sqlBuilder.Append(LiteralStrings.GetString(804445));
            sqlBuilder.Append(LiteralStrings.GetString(804496));
            sqlBuilder.Append(LiteralStrings.GetString(804551));
            sqlBuilder.Append(LiteralStrings.GetString(804606));
            ProcedureInvoker.Invoke(ConnectionFactory.GetDbHelper(DbName), sqlBuilder.ToString());
            sqlBuilder = new StringBuilder();
            // All row statements are collected into one builder and sent in a single Execute call;
            // when the first query found no rows nothing is sent.
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Each row contributes 21 pieces: a fixed prefix, nine escaped column values
                    // separated by the 190214 fragment, then the escaped type id and a closing
                    // fragment. For example a value O'Neil is written as O''Neil.
                    sqlBuilder.Append(LiteralStrings.GetString(804659));
                    string[] rowParts = new string[21];
                    rowParts[0] = LiteralStrings.GetString(804883);
                    rowParts[1] = EscapeSql(dt.Rows[i][LiteralStrings.GetString(804906)].ToString());
                    rowParts[2] = LiteralStrings.GetString(190214);
                    rowParts[3] = EscapeSql(dt.Rows[i][LiteralStrings.GetString(804917)].ToString());
                    rowParts[4] = LiteralStrings.GetString(190214);
                    rowParts[5] = EscapeSql(dt.Rows[i][LiteralStrings.GetString(584936)].ToString());
                    rowParts[6] = LiteralStrings.GetString(190214);
                    rowParts[7] = EscapeSql(dt.Rows[i][LiteralStrings.GetString(804926)].ToString());
                    rowParts[8] = LiteralStrings.GetString(190214);
                    rowParts[9] = EscapeSql(dt.Rows[i][LiteralStrings.GetString(804941)].ToString());
                    rowParts[10] = LiteralStrings.GetString(190214);
                    rowParts[11] = EscapeSql(dt.Rows[i][LiteralStrings.GetString(804958)].ToString());
                    rowParts[12] = LiteralStrings.GetString(190214);
                    rowParts[13] = EscapeSql(dt.Rows[i][LiteralStrings.GetString(611972)].ToString());
                    rowParts[14] = LiteralStrings.GetString(190214);
                    rowParts[15] = EscapeSql(dt.Rows[i][LiteralStrings.GetString(804977)].ToString());
                    rowParts[16] = LiteralStrings.GetString(190214);
                    rowParts[17] = EscapeSql(dt.Rows[i][LiteralStrings.GetString(804992)].ToString());
                    rowParts[18] = LiteralStrings.GetString(190214);
                    rowParts[19] = safeTypeid;
                    rowParts[20] = LiteralStrings.GetString(148622);
                    sqlBuilder.Append(string.Concat(rowParts));
                }
                DbExecutor.Execute(ConnectionFactory.GetDbHelper(DbName), sqlBuilder.ToString());
            }
            // Runs after the per-row batch and before the result query is read.
            sqlBuilder = new StringBuilder();
            sqlBuilder.Append(LiteralStrings.GetString(805007));
            DbExecutor.Execute(ConnectionFactory.GetDbHelper(DbName), sqlBuilder.ToString());
            sqlBuilder = new StringBuilder();
            sqlBuilder.Append(LiteralStrings.GetString(805449));
            DataTable dtResult = DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DbName), sqlBuilder.ToString()).Tables[0];
            List<Belrator_UpimageModel> dataModelList = new List<Belrator_UpimageModel>();
            // A null or empty result table yields an empty list, not null.
            if (dtResult != null && dtResult.Rows.Count > 0)
            {
                Belrator_UpimageModel aWModel = null;
                for (int j = 0; j < dtResult.Rows.Count; j++)
                {
                    // Only rows whose 804926 column is exactly the string "1" become headers;
                    // every other row is skipped.
                    if (dtResult.Rows[j][LiteralStrings.GetString(804926)].ToString() == "1")
                    {
                        aWModel = new Belrator_UpimageModel();
                        SingletonHolder0832.Set(aWModel, dtResult.Rows[j][LiteralStrings.GetString(805550)].ToString());
                        // This field joins the 804992 column value, the 805561 fragment and the
                        // 584936 column value into one string.
                        SelfHolder003.Set(aWModel, string.Concat(dtResult.Rows[j][LiteralStrings.GetString(804992)].ToString(), LiteralStrings.GetString(805561), dtResult.Rows[j][LiteralStrings.GetString(584936)].ToString()));
                        SingletonHolder025.Set(aWModel, dtResult.Rows[j][LiteralStrings.GetString(804992)].ToString());
                        // Each kept header triggers its own detail query keyed by its escaped
                        // 584936 value, so the number of queries grows with the number of kept
                        // rows.
                        string detailSql = string.Concat(LiteralStrings.GetString(805580), EscapeSql(dtResult.Rows[j][LiteralStrings.GetString(584936)].ToString()), LiteralStrings.GetString(805685));
                        DataTable dtDetail = DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DbName), detailSql).Tables[0];
                        List<Belrator_UpimageDetaModel>
                            aWDModelList = new List<Belrator_UpimageDetaModel>();
                        Belrator_UpimageDetaModel aWDModel = null;
                        if (dtDetail != null && dtDetail.Rows.Count > 0)
                        {
                            for (int k = 0; k < dtDetail.Rows.Count; k++)
                            {
                                // Every detail model also carries the caller's unescaped bTypeid
                                // and pagetype.
                                aWDModel = new Belrator_UpimageDetaModel();
                                SingletonHolder143.Set(aWDModel, dtDetail.Rows[k][LiteralStrings.GetString(804906)].ToString());
                                SingletonHolder1272.Set(aWDModel, dtDetail.Rows[k][LiteralStrings.GetString(804941)].ToString());
                                CoralGantry.Set(aWDModel, dtDetail.Rows[k][LiteralStrings.GetString(804958)].ToString());
                                SingletonHolder18.Set(aWDModel, dtDetail.Rows[k][LiteralStrings.GetString(611972)].ToString());
                                DetailDateSetter.Set(aWDModel, dtDetail.Rows[k][LiteralStrings.GetString(804977)].ToString());
                                SingletonHolder0295.Set(aWModel, dtResult.Rows[j][LiteralStrings.GetString(584936)].ToString());
                                SingletonHolder0782.Set(aWDModel, bTypeid);
                                SingletonHolder1268.Set(aWDModel, pagetype);
                                aWDModelList.Add(aWDModel);
                            }
                        }
                        // A header whose detail query returns no rows still gets an empty detail
                        // list and is added.
                        Holder149.Set(aWModel, aWDModelList);
                        dataModelList.Add(aWModel);
                    }
                }
            }
            // The 804032 statement runs again here without any check before returning; an
            // exception earlier in the method means this step is not reached.
            sqlBuilder = new StringBuilder();
            sqlBuilder.Append(LiteralStrings.GetString(804032));
            DbExecutor.Execute(ConnectionFactory.GetDbHelper(DbName), sqlBuilder.ToString());
            return dataModelList;
        }
        #endregion

        /// <summary>
        /// Doubles single quotes so a value stays inside a quoted SQL literal, e.g. ab'c becomes
        /// ab''c; null is passed through as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
