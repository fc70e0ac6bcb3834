/*
 * Reads rows for one date from the database named by DbName, writes each of them back through one
 * batched statement, then reads a result set and turns it into Belrator_UpimageModel objects, each
 * holding a list of Belrator_UpimageDetaModel children. Every statement goes through
 * ConnectionFactory.GetDbHelper(DbName), and the batch reaches the final read only through that
 * database. The steps therefore run in a fixed order: an optional probe statement, setup, the
 * batch insert, a further statement, the header read, one detail read per header, and a closing
 * statement. Query text is built from LiteralStrings fragments joined with caller values passed
 * through EscapeSqlText.
 */
using System.Collections.Generic;
using System.Data;
using System.Text;
using Model;
using DBUtility.WEBEditionName.Lookups;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// 获取图片信息
        /// </summary>
        /// <returns></returns>
        public override List<Belrator_UpimageModel> GetDataByDateDetail(string Date, string dateType, string pagetype, string DbName)
        {
            // dateType only picks which of two fixed where-fragments goes into the first query;
            // any other value, null included, gets the second fragment.
            string WhereDate = "";
            if (string.Equals(dateType, LiteralStrings.GetString(802699)))
            {
                WhereDate = LiteralStrings.GetString(802710);
            }
            else
            {
                WhereDate = LiteralStrings.GetString(802785);
            }
            // Params is filled by index and joined with string.Concat, which treats any unset
            // (null) slot as empty text.
            string[] Params = StringArrayFactory.CreateStringArray(IntLookup.GetInt(68188));
            Params[IntLookup.GetInt(68192)] = LiteralStrings.GetString(808521);
            Params[IntLookup.GetInt(68196)] = WhereDate;
            Params[IntLookup.GetInt(68200)] = LiteralStrings.GetString(808675);
            // Date is the only caller value in the first query and is escaped before it is spliced
            // in.
            Params[IntLookup.GetInt(68204)] = EscapeSqlText(Date);
            Params[IntLookup.GetInt(68208)] = LiteralStrings.GetString(809431);
            string cmdtext = string.Concat(Params);
            // Only the table at the looked-up index of the returned DataSet is kept; it supplies
            // the rows for the batch below.
            DataTable dt = DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DbName), cmdtext).Tables[IntLookup.GetInt(68212)];
            StringBuilder strSql = new StringBuilder();
            string MaxHZSIze = LiteralStrings.GetString(7212);
            string MaxHZSql = LiteralStrings.GetString(803898);
            // The initial literal is overwritten by this scalar read; when the result matches the
            // compared string, the same fragment that the closing step runs is executed before
            // setup.
            MaxHZSIze = Support.DuskyOutpost.GetScalarString(ConnectionFactory.GetDbHelper(DbName), MaxHZSql, IntLookup.GetInt(68216));
            if (string.Equals(MaxHZSIze, LiteralStrings.GetString(913)))
            {
                strSql = new StringBuilder();
                strSql.Append(LiteralStrings.GetString(804032));
                ProcedureInvoker.Invoke(ConnectionFactory.GetDbHelper(DbName), strSql.ToString());
            }
            // The setup statement is assembled from twelve fragments and run in one
            // ProcedureInvoker call, after the optional probe step and before any batch row is
            // written.
            strSql = new StringBuilder();
            strSql.Append(LiteralStrings.GetString(804101));
            strSql.Append(LiteralStrings.GetString(612279));
            strSql.Append(LiteralStrings.GetString(804176));
            strSql.Append(LiteralStrings.GetString(804227));
            strSql.Append(LiteralStrings.GetString(804276));
            strSql.Append(LiteralStrings.GetString(804333));
            strSql.Append(LiteralStrings.GetString(804388));
            strSql.Append(LiteralStrings.GetString(678980));
            strSql.Append(LiteralStrings.GetString(804445));
            strSql.Append(LiteralStrings.GetString(804496));
            strSql.Append(LiteralStrings.GetString(804551));
            strSql.Append(LiteralStrings.GetString(804606));
            ProcedureInvoker.Invoke(ConnectionFactory.GetDbHelper(DbName), strSql.ToString());
            strSql = new StringBuilder();
            // When dt has no rows past the looked-up threshold, no batch is built and nothing is
            // executed here, but the later statements still run.
            if (dt.Rows.Count > IntLookup.GetInt(68232))
            {
                // Each row appends its own statement text to the same builder, so all rows reach
                // the database in a single Execute call after the loop.
                for (int i = IntLookup.GetInt(68236); i < dt.Rows.Count; i += IntLookup.GetInt(68328))
                {
                    strSql.Append(LiteralStrings.GetString(804659));
                    string[] strArray = StringArrayFactory.CreateStringArray(IntLookup.GetInt(68240));
                    strArray[IntLookup.GetInt(68244)] = LiteralStrings.GetString(804883);
                    // Each cell is converted with ToString before escaping, so a DBNull cell
                    // becomes an empty string.
                    strArray[IntLookup.GetInt(68248)] = EscapeSqlText(dt.Rows[i][LiteralStrings.GetString(804906)].ToString());
                    strArray[IntLookup.GetInt(68252)] = LiteralStrings.GetString(190214);
                    strArray[IntLookup.GetInt(68256)] = EscapeSqlText(dt.Rows[i][LiteralStrings.GetString(804917)].ToString());
                    strArray[IntLookup.GetInt(68260)] = LiteralStrings.GetString(190214);
                    strArray[IntLookup.GetInt(68264)] = EscapeSqlText(Date);
                    strArray[IntLookup.GetInt(68268)] = LiteralStrings.GetString(190214);
                    strArray[IntLookup.GetInt(68272)] = EscapeSqlText(dt.Rows[i][LiteralStrings.GetString(584936)].ToString());
                    strArray[IntLookup.GetInt(68276)] = LiteralStrings.GetString(190214);
                    strArray[IntLookup.GetInt(68280)] = EscapeSqlText(dt.Rows[i][LiteralStrings.GetString(804926)].ToString());
                    strArray[IntLookup.GetInt(68284)] = LiteralStrings.GetString(190214);
                    strArray[IntLookup.GetInt(68288)] = EscapeSqlText(dt.Rows[i][LiteralStrings.GetString(804941)].ToString());
                    strArray[IntLookup.GetInt(68292)] = LiteralStrings.GetString(190214);
                    strArray[IntLookup.GetInt(68296)] = EscapeSqlText(dt.Rows[i][LiteralStrings.GetString(804958)].ToString());
                    strArray[IntLookup.GetInt(68300)] = LiteralStrings.GetString(190214);
                    strArray[IntLookup.GetInt(68304)] = EscapeSqlText(dt.Rows[i][LiteralStrings.GetString(611972)].ToString());
                    strArray[IntLookup.GetInt(68308)] = LiteralStrings.GetString(190214);
                    // The fourth value, the ninth and the tenth are all read from the same column,
                    // and the third value is the caller's Date rather than a row column.
                    strArray[IntLookup.GetInt(68312)] = EscapeSqlText(dt.Rows[i][LiteralStrings.GetString(584936)].ToString());
                    strArray[IntLookup.GetInt(68316)] = LiteralStrings.GetString(190214);
                    strArray[IntLookup.GetInt(68320)] = EscapeSqlText(dt.Rows[i][LiteralStrings.GetString(584936)].ToString());
                    strArray[IntLookup.GetInt(68324)] = LiteralStrings.GetString(148622);
                    strSql.Append(string.Concat(strArray));
                }
                DbExecutor.Execute(ConnectionFactory.GetDbHelper(DbName), strSql.ToString());
            }
            strSql = new StringBuilder();
            // Runs after the batch and before the header read, against the same database.
            strSql.Append(LiteralStrings.GetString(809669));
            DbExecutor.Execute(ConnectionFactory.GetDbHelper(DbName), strSql.ToString());
            strSql = new StringBuilder();
            strSql.Append(LiteralStrings.GetString(805449));
            DataTable Startdt = DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DbName), strSql.ToString()).Tables[IntLookup.GetInt(68356)];
            List<Belrator_UpimageModel> ListUpimageModel = new List<Model.Belrator_UpimageModel>();
            // When Startdt is null the branch depends on a looked-up value instead of a row count;
            // otherwise it is entered only when the row count passes the threshold, and the method
            // returns an empty list if it is not.
            if ((Startdt == null ? IntLookup.GetInt(68364) : (Startdt.Rows.Count > IntLookup.GetInt(68360) ? 1 : 0)) != 0)
            {
                // The placeholder is replaced by a new model for each matching row, so it is never
                // itself added to the list.
                Belrator_UpimageModel UpimageModel = Support.BelratorUpImageHolder.EmptyUpimage;
                for (int i = IntLookup.GetInt(68368); i < Startdt.Rows.Count; i += IntLookup.GetInt(68392))
                {
                    // Rows whose column differs from the compared string are skipped and produce
                    // no model.
                    if (string.Equals(Startdt.Rows[i][LiteralStrings.GetString(804926)].ToString(), LiteralStrings.GetString(913)))
                    {
                        UpimageModel = new Model.Belrator_UpimageModel();
                        Support.SingletonHolder0832.Set(UpimageModel, Startdt.Rows[i][LiteralStrings.GetString(805550)].ToString());
                        // The second property joins the first column and the column used in the
                        // detail query with a fixed separator; the third property gets the first
                        // column alone.
                        Support.SelfHolder003.Set(UpimageModel, ConditionBuilder.Concat(Startdt.Rows[i][LiteralStrings.GetString(804992)].ToString(), LiteralStrings.GetString(805561), Startdt.Rows[i][LiteralStrings.GetString(584936)].ToString()));
                        Support.SingletonHolder025.Set(UpimageModel, Startdt.Rows[i][LiteralStrings.GetString(804992)].ToString());
                        // Each matching header row triggers its own detail query, built from that
                        // row's column value placed between two fixed fragments, so n matching
                        // headers mean n extra round trips.
                        string detailSql = ConditionBuilder.Concat(LiteralStrings.GetString(805580), Startdt.Rows[i][LiteralStrings.GetString(584936)].ToString(), LiteralStrings.GetString(805685));
                        DataTable dtImage = DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DbName), detailSql).Tables[IntLookup.GetInt(68372)];
                        List<Belrator_UpimageDetaModel> UpdetaList = new List<Model.Belrator_UpimageDetaModel>();
                        Belrator_UpimageDetaModel DetaModel = Support.UpimageDetaHolder.Value;
                        // Uses the same null-or-count test as the header check; when it fails, the
                        // header still gets an empty detail list.
                        if ((dtImage == null ? IntLookup.GetInt(68380) : (dtImage.Rows.Count > IntLookup.GetInt(68376) ? 1 : 0)) != 0)
                        {
                            for (int j = IntLookup.GetInt(68384); j < dtImage.Rows.Count; j += IntLookup.GetInt(68388))
                            {
                                // A new model for every row keeps the list entries distinct; the
                                // value taken from UpimageDetaHolder is only a starting
                                // placeholder.
                                DetaModel = new Model.Belrator_UpimageDetaModel();
                                Support.SingletonHolder143.Set(DetaModel, dtImage.Rows[j][LiteralStrings.GetString(804906)].ToString());
                                Support.SingletonHolder1272.Set(DetaModel, dtImage.Rows[j][LiteralStrings.GetString(804941)].ToString());
                                Support.CoralGantry.Set(DetaModel, dtImage.Rows[j][LiteralStrings.GetString(804958)].ToString());
                                Support.SingletonHolder18.Set(DetaModel, dtImage.Rows[j][LiteralStrings.GetString(611972)].ToString());
                                Support.DetailDateSetter.Set(DetaModel, dtImage.Rows[j][LiteralStrings.GetString(804977)].ToString());
                                Support.SingletonHolder0295.Set(UpimageModel, Startdt.Rows[i][LiteralStrings.GetString(584936)].ToString());
                                // Date and pagetype are copied unchanged from the caller onto
                                // every detail model.
                                Support.SingletonHolder0782.Set(DetaModel, Date);
                                Support.SingletonHolder1268.Set(DetaModel, pagetype);
                                Support.SingletonHolder07.Add(UpdetaList, DetaModel);
                            }
                        }
                        // Assigned after the detail loop, so a header with no detail rows carries
                        // an empty list rather than null.
                        Support.Holder149.Set(UpimageModel, UpdetaList);
                        ListUpimageModel.Add(UpimageModel);
                    }
                }
            }
            // Runs on every path that reaches here, including when no models were built.
            strSql = new StringBuilder();
            strSql.Append(LiteralStrings.GetString(804032));
            DbExecutor.Execute(ConnectionFactory.GetDbHelper(DbName), strSql.ToString());
            // The list is created before any query result is checked, so callers get an empty
            // list, never null, when nothing matched.
            return ListUpimageModel;
        }
    }
}
