/*
 * Builds a list of Belrator_UpimageModel objects for one type id. It reads detail rows filtered on
 * a chosen date column and eTypeid, writes each row back to the database in one generated batch,
 * then reads an image table. Matching image rows become models, and each one gets detail models
 * from its own follow-up query. Every statement runs through a helper that
 * Lookups.ConnectionFactory returns for DbName, one call after another in a fixed order. The
 * statement run at the very end uses the same looked-up text as the one run conditionally after
 * the image directory setting is read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Model;

namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        public override List<Belrator_UpimageModel> GetDataByEmpDetail(string eTypeid, string dateType, string pagetype, string DbName)
        {
            // Returns the text of the column whose name is the looked-up literal for columnId. A
            // DBNull cell gives an empty string, and an unknown column name makes the DataRow
            // indexer throw.
            Func<DataRow, int, string> columnText = (dataRow, columnId) =>
                dataRow[Lookups.LiteralStrings.GetString(columnId)].ToString();

            // Any dateType other than the exact literal below, including null, falls back to
            // srcc_confirmdate, because string.Equals compares ordinally and case-sensitively.
            var strFilterDate = "";
            if (string.Equals(dateType, "对账"))
                strFilterDate = "srcc_verifydate";
            else
            {
                strFilterDate = "srcc_confirmdate";
            }
            // The query is joined from a looked-up array: fixed fragments around the date column
            // name and the escaped eTypeid. The column name goes in unescaped because it can only
            // be one of the two literals chosen above.
            var sqlParts = Lookups.StringArrayFactory.CreateArray(Lookups.IntLookup.GetInt(200240));
            sqlParts[Lookups.IntLookup.GetInt(200244)] = Lookups.LiteralStrings.GetString(805716);
            sqlParts[Lookups.IntLookup.GetInt(200248)] = strFilterDate;
            sqlParts[Lookups.IntLookup.GetInt(200252)] = Lookups.LiteralStrings.GetString(805872);
            sqlParts[Lookups.IntLookup.GetInt(200256)] = EscapeSqlText(eTypeid);
            sqlParts[Lookups.IntLookup.GetInt(200260)] = Lookups.LiteralStrings.GetString(806524);
            var sql = string.Concat(sqlParts);

            // Only one table of the returned DataSet is used, picked by a looked-up index. Its
            // rows feed the batch built further down.
            var eDetail = Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DbName), sql).Tables[Lookups.IntLookup.GetInt(200264)];

            // Reads the SRC.ImageDir setting from T_ANSInfo as a scalar. When it equals the
            // looked-up literal, a looked-up statement runs before the main sequence.
            var strSql = "select ans_value FROM T_ANSInfo where ans_code='SRC.ImageDir'";
            var strPath = Support.DuskyOutpost.GetScalar(Lookups.ConnectionFactory.GetDbHelper(DbName), strSql, Lookups.IntLookup.GetInt(200268));

            StringBuilder sb;
            if (string.Equals(strPath, Lookups.LiteralStrings.GetString(913)))
            {
                sb = new StringBuilder();
                sb.Append(Lookups.LiteralStrings.GetString(804032));
                Lookups.ProcedureInvoker.ExecuteSql(Lookups.ConnectionFactory.GetDbHelper(DbName), sb.ToString());
            }

            // Twelve looked-up fragments are joined into one statement text and sent in a single
            // call.
            sb = new StringBuilder();
            sb.Append(Lookups.LiteralStrings.GetString(804101));
            sb.Append(Lookups.LiteralStrings.GetString(612279));
            sb.Append(Lookups.LiteralStrings.GetString(804176));
            sb.Append(Lookups.LiteralStrings.GetString(804227));
            sb.Append(Lookups.LiteralStrings.GetString(804276));
            sb.Append(Lookups.LiteralStrings.GetString(804333));
            sb.Append(Lookups.LiteralStrings.GetString(804388));
            sb.Append(Lookups.LiteralStrings.GetString(678980));
            sb.Append(Lookups.LiteralStrings.GetString(804445));
            sb.Append(Lookups.LiteralStrings.GetString(804496));
            sb.Append(Lookups.LiteralStrings.GetString(804551));
            sb.Append(Lookups.LiteralStrings.GetString(804606));
            Lookups.ProcedureInvoker.ExecuteSql(Lookups.ConnectionFactory.GetDbHelper(DbName), sb.ToString());

            sb = new StringBuilder();
            var detailRows = eDetail.Rows;
            // The batch is built and executed only when the detail table has more rows than the
            // looked-up threshold. Otherwise this call is skipped entirely.
            if (detailRows.Count > Lookups.IntLookup.GetInt(200284))
            {
                // The same separator goes between every pair of values in each row's fragment.
                var separator = Lookups.LiteralStrings.GetString(190214);
                for (int i = Lookups.IntLookup.GetInt(200288); i < detailRows.Count; i += Lookups.IntLookup.GetInt(200380))
                {
                    var row = detailRows[i];
                    // Each row adds a looked-up prefix, then an opening literal, nine escaped
                    // column texts joined by the separator, the escaped eTypeid and a closing
                    // literal. The whole batch is therefore one long statement string.
                    sb.Append(Lookups.LiteralStrings.GetString(804659));
                    var values = Lookups.StringArrayFactory.CreateArray(Lookups.IntLookup.GetInt(200292));
                    values[Lookups.IntLookup.GetInt(200296)] = Lookups.LiteralStrings.GetString(804883);
                    values[Lookups.IntLookup.GetInt(200300)] = EscapeSqlText(columnText(row, 804906));
                    values[Lookups.IntLookup.GetInt(200304)] = separator;
                    values[Lookups.IntLookup.GetInt(200308)] = EscapeSqlText(columnText(row, 804917));
                    values[Lookups.IntLookup.GetInt(200312)] = separator;
                    values[Lookups.IntLookup.GetInt(200316)] = EscapeSqlText(columnText(row, 584936));
                    values[Lookups.IntLookup.GetInt(200320)] = separator;
                    values[Lookups.IntLookup.GetInt(200324)] = EscapeSqlText(columnText(row, 804926));
                    values[Lookups.IntLookup.GetInt(200328)] = separator;
                    values[Lookups.IntLookup.GetInt(200332)] = EscapeSqlText(columnText(row, 804941));
                    values[Lookups.IntLookup.GetInt(200336)] = separator;
                    values[Lookups.IntLookup.GetInt(200340)] = EscapeSqlText(columnText(row, 804958));
                    values[Lookups.IntLookup.GetInt(200344)] = separator;
                    values[Lookups.IntLookup.GetInt(200348)] = EscapeSqlText(columnText(row, 611972));
                    values[Lookups.IntLookup.GetInt(200352)] = separator;
                    values[Lookups.IntLookup.GetInt(200356)] = EscapeSqlText(columnText(row, 804977));
                    values[Lookups.IntLookup.GetInt(200360)] = separator;
                    values[Lookups.IntLookup.GetInt(200364)] = EscapeSqlText(columnText(row, 804958));
                    values[Lookups.IntLookup.GetInt(200368)] = separator;
                    values[Lookups.IntLookup.GetInt(200372)] = EscapeSqlText(eTypeid);
                    values[Lookups.IntLookup.GetInt(200376)] = Lookups.LiteralStrings.GetString(148622);
                    sb.Append(string.Concat(values));
                }
                // All rows are sent in one ExecuteNonQuery. There is no catch here, so a failure
                // leaves the method before the image table is read.
                Lookups.DbExecutor.ExecuteNonQuery(Lookups.ConnectionFactory.GetDbHelper(DbName), sb.ToString());
            }

            sb = new StringBuilder();
            // Another looked-up statement runs between the batch and the image query, so its
            // position in the sequence is fixed.
            sb.Append(Lookups.LiteralStrings.GetString(806647));
            Lookups.DbExecutor.ExecuteNonQuery(Lookups.ConnectionFactory.GetDbHelper(DbName), sb.ToString());

            sb = new StringBuilder();
            sb.Append(Lookups.LiteralStrings.GetString(805449));
            // The image table is also chosen by a looked-up index, and the null check below guards
            // its use.
            var imageTable = Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DbName), sb.ToString()).Tables[Lookups.IntLookup.GetInt(200408)];

            var list = new List<Model.Belrator_UpimageModel>();
            if (imageTable != null && imageTable.Rows.Count > Lookups.IntLookup.GetInt(200412))
            {
                var imageRows = imageTable.Rows;
                for (int i = Lookups.IntLookup.GetInt(200420); i < imageRows.Count; i += Lookups.IntLookup.GetInt(200444))
                {
                    var imageRow = imageRows[i];
                    // Only rows whose column text equals the literal that the image directory
                    // setting was compared with become models; all other rows are skipped.
                    if (string.Equals(columnText(imageRow, 804926), Lookups.LiteralStrings.GetString(913)))
                    {
                        var upimage = new Model.Belrator_UpimageModel();
                        Support.SingletonHolder0832.Set(upimage, columnText(imageRow, 805550));
                        // This value is composed by ConditionBuilder.BuildSelectSql from two
                        // column texts of the image row with a literal between them.
                        Support.SelfHolder003.Set(upimage, Lookups.ConditionBuilder.BuildSelectSql(columnText(imageRow, 804992), Lookups.LiteralStrings.GetString(805561), columnText(imageRow, 584936)));
                        Support.SingletonHolder025.Set(upimage, columnText(imageRow, 804992));

                        // Each accepted image row runs its own query built from its column text,
                        // so the number of database round trips grows with the number of matching
                        // rows.
                        var detailSql = Lookups.ConditionBuilder.BuildSelectSql(Lookups.LiteralStrings.GetString(805580), columnText(imageRow, 584936), Lookups.LiteralStrings.GetString(805685));
                        var detailTable = Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DbName), detailSql).Tables[Lookups.IntLookup.GetInt(200424)];

                        var details = new List<Model.Belrator_UpimageDetaModel>();
                        if (detailTable != null && detailTable.Rows.Count > Lookups.IntLookup.GetInt(200428))
                        {
                            var detailTableRows = detailTable.Rows;
                            for (int j = Lookups.IntLookup.GetInt(200436); j < detailTableRows.Count; j += Lookups.IntLookup.GetInt(200440))
                            {
                                var detailRow = detailTableRows[j];
                                var detail = new Model.Belrator_UpimageDetaModel();
                                // Detail fields are copied from the detail row, and every detail
                                // also receives the eTypeid and pagetype passed to this method.
                                Support.SingletonHolder143.Set(detail, columnText(detailRow, 804906));
                                Support.SingletonHolder1272.Set(detail, columnText(detailRow, 804941));
                                Support.CoralGantry.Set(detail, columnText(detailRow, 804958));
                                Support.SingletonHolder18.Set(detail, columnText(detailRow, 611972));
                                Support.DetailDateSetter.Set(detail, columnText(detailRow, 804977));
                                Support.SingletonHolder0295.Set(upimage, columnText(imageRow, 584936));
                                Support.SingletonHolder0782.Set(detail, eTypeid);
                                Support.SingletonHolder1268.Set(detail, pagetype);
                                Support.SingletonHolder07.Add(details, detail);
                            }
                        }
                        // The detail list, possibly empty, is attached before the model is added
                        // to the result.
                        Support.Holder149.Set(upimage, details);
                        list.Add(upimage);
                    }
                }
            }

            // The closing statement reuses the looked-up text of the conditional one above and
            // runs unconditionally, but only if every earlier step completed without throwing.
            sb = new StringBuilder();
            sb.Append(Lookups.LiteralStrings.GetString(804032));
            Lookups.DbExecutor.ExecuteNonQuery(Lookups.ConnectionFactory.GetDbHelper(DbName), sb.ToString());
            return list;
        }
    }
}
