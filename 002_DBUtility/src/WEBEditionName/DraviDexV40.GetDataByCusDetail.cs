/*
 * Builds a list of Belrator_UpimageModel items, each with its detail rows, from the database named
 * by DbName. First it reads source rows filtered by bTypeid and runs fixed setup statements. Next
 * it sends one batch of per-row statements built from those rows and runs one more statement. Then
 * it reads a second table and, for each qualifying row, queries its detail rows. Each step opens
 * its helper through ConnectionFactory.GetDbHelper(DbName) and runs only after the previous call
 * returns.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using Model;
using DBUtility.WEBEditionName.Lookups;
using Support;
namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40: BaseWEBEditionName
    {
        /// <summary>
        /// Returns an empty list, not null, when the second query yields no qualifying rows.
        /// bTypeid is escaped every time it enters SQL text and is also copied onto every detail
        /// model. pagetype is used only for the detail models.
        /// </summary>
        public override List<Model.Belrator_UpimageModel> GetDataByCusDetail(string bTypeid, string dateType, string pagetype, string DbName)
        {
            var sql = "";
            // dateType selects one of two SQL fragments. Any other value, including null, takes
            // the else branch.
            if (dateType == LiteralStrings.GetString(802699))
            {
                sql = LiteralStrings.GetString(802710);
            }
            else
            {
                sql = LiteralStrings.GetString(802785);
            };
            // The query is these five pieces joined in order: a prefix, the chosen fragment, a
            // connector, the escaped bTypeid and a closing piece.
            String[] fieldsData = new String[5];
            fieldsData[0] = LiteralStrings.GetString(802860);
            fieldsData[1] = sql;
            fieldsData[2] = LiteralStrings.GetString(802994);
            fieldsData[3] = EscapeSqlLiteral(bTypeid);
            fieldsData[4] = LiteralStrings.GetString(1798582);
            String strSqlTog = String.Concat(fieldsData);
            // Only the first table of the returned DataSet is used.
            var dtTOG = DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DbName), strSqlTog).Tables[0];
            StringBuilder btnCount = new StringBuilder();
            string configSql = LiteralStrings.GetString(803898);
            // Reads one value with the third argument 0. That value decides whether the extra
            // procedure call below runs.
            string configValue = DuskyOutpost.GetValue(ConnectionFactory.GetDbHelper(DbName), configSql, 0);

            // The same literal is compared again later, when choosing which read-back rows become
            // models.
            if (configValue == LiteralStrings.GetString(913))
            {
                btnCount = new StringBuilder();
                btnCount.Append(LiteralStrings.GetString(804032));
                ProcedureInvoker.Invoke(ConnectionFactory.GetDbHelper(DbName), btnCount.ToString());
            }
            // Twelve literal pieces are appended and sent as one procedure invocation. This runs
            // on every call, whatever the configuration value.
            btnCount = new StringBuilder();
            btnCount.Append(LiteralStrings.GetString(804101));
            btnCount.Append(LiteralStrings.GetString(612279));
            btnCount.Append(LiteralStrings.GetString(804176));
            btnCount.Append(LiteralStrings.GetString(804227));
            btnCount.Append(LiteralStrings.GetString(804276));
            btnCount.Append(LiteralStrings.GetString(804333));
            btnCount.Append(LiteralStrings.GetString(804388));
            btnCount.Append(LiteralStrings.GetString(678980));
            btnCount.Append(LiteralStrings.GetString(804445));
            btnCount.Append(LiteralStrings.GetString(804496));
            btnCount.Append(LiteralStrings.GetString(804551));
            btnCount.Append(LiteralStrings.GetString(804606));
            ProcedureInvoker.Invoke(ConnectionFactory.GetDbHelper(DbName), btnCount.ToString());
            // The builder is reset so the batch below holds only the per-row statements.
            btnCount = new StringBuilder();
            // With zero source rows nothing is executed here. With three rows, the builder holds
            // three fragments and they are sent in a single Execute call.
            if (dtTOG.Rows.Count > 0)
            {
                for (int j = 0; j < dtTOG.Rows.Count; j += 1)
                {
                    // Each fragment begins with its own prefix, so the batch is simply the per-row
                    // pieces joined with no extra delimiter.
                    btnCount.Append(LiteralStrings.GetString(804659));
                    DataRow row = dtTOG.Rows[j];
                    string separator = LiteralStrings.GetString(190214);
                    // The 21 slots hold a leading piece, then nine escaped column values and the
                    // escaped bTypeid with nine separators between them, then a closing piece
                    // (1+9+1+9+1).
                    String[] rowData = new String[21];
                    rowData[0] = LiteralStrings.GetString(804883);
                    rowData[1] = EscapeSqlLiteral(row[LiteralStrings.GetString(804906)].ToString());
                    rowData[2] = separator;
                    rowData[3] = EscapeSqlLiteral(row[LiteralStrings.GetString(804917)].ToString());
                    rowData[4] = separator;
                    rowData[5] = EscapeSqlLiteral(row[LiteralStrings.GetString(584936)].ToString());
                    rowData[6] = separator;
                    rowData[7] = EscapeSqlLiteral(row[LiteralStrings.GetString(804926)].ToString());
                    rowData[8] = separator;
                    rowData[9] = EscapeSqlLiteral(row[LiteralStrings.GetString(804941)].ToString());
                    rowData[10] = separator;
                    rowData[11] = EscapeSqlLiteral(row[LiteralStrings.GetString(804958)].ToString());
                    rowData[12] = separator;
                    rowData[13] = EscapeSqlLiteral(row[LiteralStrings.GetString(611972)].ToString());
                    rowData[14] = separator;
                    rowData[15] = EscapeSqlLiteral(row[LiteralStrings.GetString(804977)].ToString());
                    rowData[16] = separator;
                    rowData[17] = EscapeSqlLiteral(row[LiteralStrings.GetString(804992)].ToString());
                    rowData[18] = separator;
                    rowData[19] = EscapeSqlLiteral(bTypeid);
                    rowData[20] = LiteralStrings.GetString(148622);
                    btnCount.Append(String.Concat(rowData));
                }
                DbExecutor.Execute(ConnectionFactory.GetDbHelper(DbName), btnCount.ToString());
            };

            // A fixed statement with no parameters runs before the read-back query.
            StringBuilder sqlAuthority = new StringBuilder();
            sqlAuthority.Append(LiteralStrings.GetString(805007));
            DbExecutor.Execute(ConnectionFactory.GetDbHelper(DbName), sqlAuthority.ToString());
            sqlAuthority = new StringBuilder();

            sqlAuthority.Append(LiteralStrings.GetString(805449));
            // Only the first table is taken. The null and row-count check below handles a missing
            // or empty result.
            DataTable Deptestst = DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DbName), sqlAuthority.ToString()).Tables[0];
            List<Model.Belrator_UpimageModel> dataList = new List<Model.Belrator_UpimageModel>();
            if (Deptestst != null && Deptestst.Rows.Count > 0)
            {
                Belrator_UpimageModel itemData;
                for (int i = 0; i < Deptestst.Rows.Count; i += 1)
                {
                    DataRow itemRow = Deptestst.Rows[i];
                    // A row becomes a model only when this column equals the literal also used for
                    // the configuration check. All other rows are skipped.
                    if (itemRow[LiteralStrings.GetString(804926)].ToString() == LiteralStrings.GetString(913))
                    {
                        itemData = new Belrator_UpimageModel();
                        SingletonHolder0832.Set(itemData, itemRow[LiteralStrings.GetString(805550)].ToString());
                        // The second value set here is two column values joined by a fixed
                        // literal.
                        SelfHolder003.Set(itemData, String.Concat(itemRow[LiteralStrings.GetString(804992)].ToString(), LiteralStrings.GetString(805561), itemRow[LiteralStrings.GetString(584936)].ToString()));
                        SingletonHolder025.Set(itemData, itemRow[LiteralStrings.GetString(804992)].ToString());
                        // One detail query runs per kept row, filtered by that row's escaped
                        // column value. So five kept rows cost five extra round trips.
                        string detailSql = String.Concat(LiteralStrings.GetString(805580), EscapeSqlLiteral(itemRow[LiteralStrings.GetString(584936)].ToString()), LiteralStrings.GetString(805685));
                        DataTable detailTable = DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DbName), detailSql).Tables[0];
                        var tempList = new List<Model.Belrator_UpimageDetaModel>();
                        Belrator_UpimageDetaModel tempDetail;
                        // An item with no detail rows is still added, with an empty alist.
                        if (detailTable != null && detailTable.Rows.Count > 0)
                        {
                            for (int j = 0; j < detailTable.Rows.Count; j += 1)
                            {
                                DataRow detailRow = detailTable.Rows[j];
                                tempDetail = new Belrator_UpimageDetaModel();
                                SingletonHolder143.Set(tempDetail, detailRow[LiteralStrings.GetString(804906)].ToString());
                                SingletonHolder1272.Set(tempDetail, detailRow[LiteralStrings.GetString(804941)].ToString());
                                CoralGantry.Set(tempDetail, detailRow[LiteralStrings.GetString(804958)].ToString());
                                SingletonHolder18.Set(tempDetail, detailRow[LiteralStrings.GetString(611972)].ToString());
                                DetailDateSetter.Set(tempDetail, detailRow[LiteralStrings.GetString(804977)].ToString());
                                SingletonHolder0295.Set(itemData, itemRow[LiteralStrings.GetString(584936)].ToString());
                                // Every detail model carries the caller's bTypeid and pagetype
                                // unchanged.
                                tempDetail.classie = bTypeid;
                                tempDetail.pagetype = pagetype;
                                tempList.Add(tempDetail);
                            }
                        }
                        itemData.alist = tempList;
                        dataList.Add(itemData);
                    }
                }
            }
            // The statement that the configuration check may have invoked as a procedure is sent
            // again here through DbExecutor, unconditionally, just before returning.
            btnCount = new StringBuilder();
            btnCount.Append(LiteralStrings.GetString(804032));
            DbExecutor.Execute(ConnectionFactory.GetDbHelper(DbName), btnCount.ToString());
            return dataList;
        }

    }
}
