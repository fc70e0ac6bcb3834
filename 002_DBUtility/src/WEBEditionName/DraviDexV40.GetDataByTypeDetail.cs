/*
 * Builds a list of image models with their detail records for an image type, working through
 * staging statements on the database chosen by name. GetDataByTypeDetail first reads source rows
 * filtered by the escaped image type and a date choice. It then optionally runs a conditional
 * statement and always runs a fixed statement, and writes one concatenated statement per source
 * row as a single batch. Afterwards it queries a result set and, for each qualifying row, runs a
 * per-row detail query. The statement text used for the conditional step runs once more,
 * unconditionally, before returning.
 */
using Model;
using Support;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40 : BaseWEBEditionName
    {
        /// <summary>
        /// Returns an empty list when the result query yields no qualifying rows; pagetype is
        /// copied onto every detail model and has no effect on any query.
        /// </summary>
        public override List<Belrator_UpimageModel> GetDataByTypeDetail(string imgType, string dateType, string pagetype, string DbName)
        {
            string edid = "";
            // string.Equals is ordinal here, so a null or differently cased dateType falls through
            // to the else fragment.
            if (string.Equals(dateType, StringTable.GetString(802699)))
            {
                edid = StringTable.GetString(802710);
            }
            else
            {
                edid = StringTable.GetString(802785);
            }
            // The query is assembled from five pieces: fixed text, the date fragment picked above,
            // more fixed text, the escaped imgType and closing text.
            string[] prlist = new string[IntConstants.GetInt(236856)];
            prlist[IntConstants.GetInt(236860)] = StringTable.GetString(805716);
            prlist[IntConstants.GetInt(236864)] = edid;
            prlist[IntConstants.GetInt(236868)] = StringTable.GetString(807091);
            prlist[IntConstants.GetInt(236872)] = EscapeSqlValue(imgType);
            prlist[IntConstants.GetInt(236876)] = StringTable.GetString(807753);
            string prsql = string.Concat(prlist);
            // Rows are read before any write below, so dt reflects the database as it was when the
            // method was entered.
            DataTable dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), prsql).Tables[IntConstants.GetInt(236880)];
            StringBuilder sb = new StringBuilder();
            string IDSql = StringTable.GetString(803898);
            // The scalar result decides whether the extra statement runs; a null result never
            // equals the compared string, so that statement is skipped.
            string IDDtr = DuskyOutpost.GetValue(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), IDSql, IntConstants.GetInt(236884));
            if (string.Equals(IDDtr, StringTable.GetString(913)))
            {
                sb = new StringBuilder();
                sb.Append(StringTable.GetString(804032));
                // This same statement text is executed again at the end of the method through a
                // different executor.
                StaticHolder052.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sb.ToString());
            }
            // These twelve fragments form one fixed statement that runs on every call, whatever dt
            // holds.
            sb = new StringBuilder();
            sb.Append(StringTable.GetString(804101));
            sb.Append(StringTable.GetString(612279));
            sb.Append(StringTable.GetString(804176));
            sb.Append(StringTable.GetString(804227));
            sb.Append(StringTable.GetString(804276));
            sb.Append(StringTable.GetString(804333));
            sb.Append(StringTable.GetString(804388));
            sb.Append(StringTable.GetString(678980));
            sb.Append(StringTable.GetString(804445));
            sb.Append(StringTable.GetString(804496));
            sb.Append(StringTable.GetString(804551));
            sb.Append(StringTable.GetString(804606));
            StaticHolder052.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sb.ToString());
            sb = new StringBuilder();
            // With no source rows, nothing is appended, and the batch execute below is skipped
            // entirely.
            if (dt.Rows.Count > IntConstants.GetInt(236900))
            {
                // Each row contributes a fixed prefix plus a concatenation of escaped column
                // values separated by the same separator, ending with the escaped imgType, so all
                // rows go to the database in one Execute call.
                for (int i = IntConstants.GetInt(236904); i < dt.Rows.Count; i += IntConstants.GetInt(236996))
                {
                    sb.Append(StringTable.GetString(804659));
                    string[] values = new string[IntConstants.GetInt(236908)];
                    values[IntConstants.GetInt(236912)] = StringTable.GetString(804883);
                    values[IntConstants.GetInt(236916)] = EscapeSqlValue(dt.Rows[i][StringTable.GetString(804906)].ToString());
                    values[IntConstants.GetInt(236920)] = StringTable.GetString(190214);
                    values[IntConstants.GetInt(236924)] = EscapeSqlValue(dt.Rows[i][StringTable.GetString(804917)].ToString());
                    values[IntConstants.GetInt(236928)] = StringTable.GetString(190214);
                    values[IntConstants.GetInt(236932)] = EscapeSqlValue(dt.Rows[i][StringTable.GetString(584936)].ToString());
                    values[IntConstants.GetInt(236936)] = StringTable.GetString(190214);
                    values[IntConstants.GetInt(236940)] = EscapeSqlValue(dt.Rows[i][StringTable.GetString(804926)].ToString());
                    values[IntConstants.GetInt(236944)] = StringTable.GetString(190214);
                    values[IntConstants.GetInt(236948)] = EscapeSqlValue(dt.Rows[i][StringTable.GetString(804941)].ToString());
                    values[IntConstants.GetInt(236952)] = StringTable.GetString(190214);
                    values[IntConstants.GetInt(236956)] = EscapeSqlValue(dt.Rows[i][StringTable.GetString(804958)].ToString());
                    values[IntConstants.GetInt(236960)] = StringTable.GetString(190214);
                    values[IntConstants.GetInt(236964)] = EscapeSqlValue(dt.Rows[i][StringTable.GetString(611972)].ToString());
                    values[IntConstants.GetInt(236968)] = StringTable.GetString(190214);
                    values[IntConstants.GetInt(236972)] = EscapeSqlValue(dt.Rows[i][StringTable.GetString(804977)].ToString());
                    values[IntConstants.GetInt(236976)] = StringTable.GetString(190214);
                    // The column read at 71 is read again here, so its value appears twice in each
                    // row's text.
                    values[IntConstants.GetInt(236980)] = EscapeSqlValue(dt.Rows[i][StringTable.GetString(804941)].ToString());
                    values[IntConstants.GetInt(236984)] = StringTable.GetString(190214);
                    values[IntConstants.GetInt(236988)] = EscapeSqlValue(imgType);
                    values[IntConstants.GetInt(236992)] = StringTable.GetString(148622);
                    sb.Append(string.Concat(values));
                }
                StaticHolder052.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sb.ToString());
            }
            sb = new StringBuilder();
            sb.Append(StringTable.GetString(808077));
            // This runs after the batch write, so the query at 92 reads the database after both
            // the fixed statement and the inserts have been applied.
            SingletonHolder482.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sb.ToString());
            sb = new StringBuilder();
            sb.Append(StringTable.GetString(805449));
            DataTable dt2 = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sb.ToString()).Tables[IntConstants.GetInt(237024)];
            List<Belrator_UpimageModel> Belrator_UpimageModels = new List<Belrator_UpimageModel>();
            // When dt2 is null the branch depends on a configured constant instead of a row count;
            // otherwise the row count and threshold are compared as unsigned values.
            if ((dt2 == null ? IntConstants.GetInt(237032) : (uint)dt2.Rows.Count > (uint)IntConstants.GetInt(237028) ? 1 : 0) != 0)
            {
                // This initial value is replaced before any Add, so only freshly constructed
                // models reach the result list.
                Belrator_UpimageModel model = BelratorUpImageHolder.EmptyUpimage;
                for (int i = IntConstants.GetInt(237036); i < dt2.Rows.Count; i += IntConstants.GetInt(237060))
                {
                    // Rows whose column does not match the same string compared at 35 are skipped,
                    // so the result can hold fewer models than dt2 has rows.
                    if (string.Equals(dt2.Rows[i][StringTable.GetString(804926)].ToString(), StringTable.GetString(913)))
                    {
                        model = new Belrator_UpimageModel();
                        SingletonHolder0832.Set(model, dt2.Rows[i][StringTable.GetString(805550)].ToString());
                        // The second value is the concatenation of one column, a fixed separator
                        // and the key column that is also used for the detail lookup.
                        SelfHolder003.Set(model, string.Concat(dt2.Rows[i][StringTable.GetString(804992)].ToString(), StringTable.GetString(805561), dt2.Rows[i][StringTable.GetString(584936)].ToString()));
                        SingletonHolder025.Set(model, dt2.Rows[i][StringTable.GetString(804992)].ToString());
                        // One detail query runs per qualifying row, keyed by that row's escaped
                        // column value, so the number of round trips grows with the matching rows.
                        string detaSql = string.Concat(StringTable.GetString(805580), EscapeSqlValue(dt2.Rows[i][StringTable.GetString(584936)].ToString()), StringTable.GetString(805685));
                        DataTable dtDeta = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), detaSql).Tables[IntConstants.GetInt(237040)];
                        List<Belrator_UpimageDetaModel> Belrator_UpimageDetaModels = new List<Belrator_UpimageDetaModel>();
                        Belrator_UpimageDetaModel detamodel = UpimageDetaHolder.Value;
                        // The same null-or-threshold test as at 94 guards the detail rows.
                        if ((dtDeta == null ? IntConstants.GetInt(237048) : (uint)dtDeta.Rows.Count > (uint)IntConstants.GetInt(237044) ? 1 : 0) != 0)
                        {
                            for (int j = IntConstants.GetInt(237052); j < dtDeta.Rows.Count; j += IntConstants.GetInt(237056))
                            {
                                detamodel = new Belrator_UpimageDetaModel();
                                SingletonHolder143.Set(detamodel, dtDeta.Rows[j][StringTable.GetString(804906)].ToString());
                                SingletonHolder1272.Set(detamodel, dtDeta.Rows[j][StringTable.GetString(804941)].ToString());
                                CoralGantry.Set(detamodel, dtDeta.Rows[j][StringTable.GetString(804958)].ToString());
                                SingletonHolder18.Set(detamodel, dtDeta.Rows[j][StringTable.GetString(611972)].ToString());
                                DetailDateSetter.Set(detamodel, dtDeta.Rows[j][StringTable.GetString(804977)].ToString());
                                // This call writes to the parent model rather than the detail
                                // model, using the current parent row's key on each pass.
                                SingletonHolder0295.Set(model, dt2.Rows[i][StringTable.GetString(584936)].ToString());
                                SingletonHolder0782.Set(detamodel, imgType);
                                SingletonHolder1268.Set(detamodel, pagetype);
                                Belrator_UpimageDetaModels.Add(detamodel);
                            }
                        }
                        // A model whose detail query returned no usable rows still gets attached,
                        // with an empty list rather than null.
                        Holder149.Set(model, Belrator_UpimageDetaModels);
                        Belrator_UpimageModels.Add(model);
                    }
                }
            }
            sb = new StringBuilder();
            // This runs only on the normal path; an exception thrown by an earlier query or
            // statement leaves it unexecuted.
            sb.Append(StringTable.GetString(804032));
            SingletonHolder482.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sb.ToString());
            return Belrator_UpimageModels;
        }

    }
}
