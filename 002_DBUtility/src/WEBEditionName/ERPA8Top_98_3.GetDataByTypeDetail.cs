/*
 * Reads rows for one image type from the database named by DbName, writes them back through a
 * batch of generated commands, then reads a second result set and turns it into header models,
 * each carrying its own list of detail models. Every query and command goes through a helper
 * fetched from SQLDBManger.getDbHelper(DbName), and the steps run in a fixed order: a conditional
 * preparatory command, a multi-part command, the row batch, a further command, the final read, and
 * last a repeat of the preparatory command text. Command texts are joined from StringTable pieces,
 * with imgType and first-query values passed through EscapeSqlValue before being spliced in.
 */
using System.Collections.Generic;
using System.Data;
using System.Text;
using DBUtility;
using Model;
using Support;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// Returns the built header list, which is empty when no second-query row passes the
        /// filter; pagetype never enters any command text and is only copied onto each detail
        /// model.
        /// </summary>
        public override List<Belrator_UpimageModel> GetDataByTypeDetail(string imgType, string dateType, string pagetype, string DbName)
        {
            string text = "";
            // string.Equals is ordinal and accepts null, so a null or non-matching dateType takes
            // the else branch.
            if (string.Equals(dateType, StringTable.GetString(802699)))
            {
                text = StringTable.GetString(802710);
            }
            else
            {
                text = StringTable.GetString(802785);
            }
            // The first query is five pieces joined in slot order: a fixed head, the
            // dateType-dependent piece, a fixed middle, the escaped imgType and a fixed tail.
            string[] text2 = StringArrayFactory.CreateArray(IntConstants.GetInt(67968));
            text2[IntConstants.GetInt(67972)] = StringTable.GetString(805716);
            text2[IntConstants.GetInt(67976)] = text;
            text2[IntConstants.GetInt(67980)] = StringTable.GetString(807091);
            text2[IntConstants.GetInt(67984)] = EscapeSqlValue(imgType);
            text2[IntConstants.GetInt(67988)] = StringTable.GetString(807753);
            string cmdText = string.Concat(text2);
            DataTable dataTable = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), cmdText).Tables[IntConstants.GetInt(67992)];
            StringBuilder stringBuilder = new StringBuilder();
            string text4 = StringTable.GetString(7212);
            string text5 = StringTable.GetString(803898);
            // The value read here replaces the initial text4 assignment and decides whether the
            // preparatory command below runs.
            text4 = DuskyOutpost.GetValue(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), text5, IntConstants.GetInt(67996));
            // The comparison string is the same one used at the row filter further down.
            if (string.Equals(text4, StringTable.GetString(913)))
            {
                stringBuilder = new StringBuilder();
                stringBuilder.Append(StringTable.GetString(804032));
                // The same command text runs again unconditionally just before the method returns.
                StaticHolder052.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), stringBuilder.ToString());
            }
            // Twelve fixed pieces are concatenated into one command and executed once, before any
            // row values are written.
            stringBuilder = new StringBuilder();
            stringBuilder.Append(StringTable.GetString(804101));
            stringBuilder.Append(StringTable.GetString(612279));
            stringBuilder.Append(StringTable.GetString(804176));
            stringBuilder.Append(StringTable.GetString(804227));
            stringBuilder.Append(StringTable.GetString(804276));
            stringBuilder.Append(StringTable.GetString(804333));
            stringBuilder.Append(StringTable.GetString(804388));
            stringBuilder.Append(StringTable.GetString(678980));
            stringBuilder.Append(StringTable.GetString(804445));
            stringBuilder.Append(StringTable.GetString(804496));
            stringBuilder.Append(StringTable.GetString(804551));
            stringBuilder.Append(StringTable.GetString(804606));
            StaticHolder052.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), stringBuilder.ToString());
            stringBuilder = new StringBuilder();
            // The batch is assembled only when the first table passes this row-count check, so the
            // command below never runs with nothing appended to it.
            if (dataTable.Rows.Count > IntConstants.GetInt(68012))
            {
                // Every row adds its own fixed prefix and value group to one shared builder, so
                // all rows go to the database in a single execution after the loop.
                for (int i = IntConstants.GetInt(68016); i < dataTable.Rows.Count; i += IntConstants.GetInt(68108))
                {
                    DataRow row = dataTable.Rows[i];
                    stringBuilder.Append(StringTable.GetString(804659));
                    // Slots alternate between a fixed separator and an escaped value: a fixed
                    // opener, nine values from the row, the escaped imgType, then a fixed closer.
                    string[] values = StringArrayFactory.CreateArray(IntConstants.GetInt(68020));
                    values[IntConstants.GetInt(68024)] = StringTable.GetString(804883);
                    values[IntConstants.GetInt(68028)] = EscapeSqlValue(row[StringTable.GetString(804906)].ToString());
                    values[IntConstants.GetInt(68032)] = StringTable.GetString(190214);
                    values[IntConstants.GetInt(68036)] = EscapeSqlValue(row[StringTable.GetString(804917)].ToString());
                    values[IntConstants.GetInt(68040)] = StringTable.GetString(190214);
                    values[IntConstants.GetInt(68044)] = EscapeSqlValue(row[StringTable.GetString(584936)].ToString());
                    values[IntConstants.GetInt(68048)] = StringTable.GetString(190214);
                    values[IntConstants.GetInt(68052)] = EscapeSqlValue(row[StringTable.GetString(804926)].ToString());
                    values[IntConstants.GetInt(68056)] = StringTable.GetString(190214);
                    // This column is read again into a later slot, so its value appears twice in
                    // each row's group.
                    values[IntConstants.GetInt(68060)] = EscapeSqlValue(row[StringTable.GetString(804941)].ToString());
                    values[IntConstants.GetInt(68064)] = StringTable.GetString(190214);
                    values[IntConstants.GetInt(68068)] = EscapeSqlValue(row[StringTable.GetString(804958)].ToString());
                    values[IntConstants.GetInt(68072)] = StringTable.GetString(190214);
                    values[IntConstants.GetInt(68076)] = EscapeSqlValue(row[StringTable.GetString(611972)].ToString());
                    values[IntConstants.GetInt(68080)] = StringTable.GetString(190214);
                    values[IntConstants.GetInt(68084)] = EscapeSqlValue(row[StringTable.GetString(804977)].ToString());
                    values[IntConstants.GetInt(68088)] = StringTable.GetString(190214);
                    values[IntConstants.GetInt(68092)] = EscapeSqlValue(row[StringTable.GetString(804941)].ToString());
                    values[IntConstants.GetInt(68096)] = StringTable.GetString(190214);
                    values[IntConstants.GetInt(68100)] = EscapeSqlValue(imgType);
                    values[IntConstants.GetInt(68104)] = StringTable.GetString(148622);
                    stringBuilder.Append(string.Concat(values));
                }
                StaticHolder052.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), stringBuilder.ToString());
            }
            // Runs through a different executor than the earlier non-query commands, before the
            // second result set is read.
            stringBuilder = new StringBuilder();
            stringBuilder.Append(StringTable.GetString(808077));
            SingletonHolder482.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), stringBuilder.ToString());
            stringBuilder = new StringBuilder();
            stringBuilder.Append(StringTable.GetString(805449));
            DataTable dataTable2 = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), stringBuilder.ToString()).Tables[IntConstants.GetInt(68136)];
            List<Belrator_UpimageModel> list = new List<Model.Belrator_UpimageModel>();
            // A null table makes the outcome depend only on the constant on the left; otherwise
            // the branch is entered only when the row count exceeds the compared constant.
            if ((dataTable2 == null ? IntConstants.GetInt(68144) : (dataTable2.Rows.Count > IntConstants.GetInt(68140) ? 1 : 0)) != 0)
            {
                // The starting value is replaced by a new model for each row that passes the
                // filter, so the holder value itself never reaches the list.
                Belrator_UpimageModel belrator_UpimageModel = BelratorUpImageHolder.EmptyUpimage;
                for (int i = IntConstants.GetInt(68148); i < dataTable2.Rows.Count; i += IntConstants.GetInt(68172))
                {
                    DataRow row = dataTable2.Rows[i];
                    // Only rows whose column matches the same string compared at the preparatory
                    // check become header models; other rows are skipped entirely.
                    if (string.Equals(row[StringTable.GetString(804926)].ToString(), StringTable.GetString(913)))
                    {
                        belrator_UpimageModel = new Model.Belrator_UpimageModel();
                        SingletonHolder0832.Assign(belrator_UpimageModel, row[StringTable.GetString(805550)].ToString());
                        // The second value joins two columns with a fixed separator between them,
                        // the first of which is also assigned on its own in the next step.
                        SelfHolder003.Assign(belrator_UpimageModel, string.Concat(row[StringTable.GetString(804992)].ToString(), StringTable.GetString(805561), row[StringTable.GetString(584936)].ToString()));
                        SingletonHolder025.Assign(belrator_UpimageModel, row[StringTable.GetString(804992)].ToString());
                        // The detail query is a fixed head, this row's column value and a fixed
                        // tail, so one detail query runs per accepted header row.
                        string detailSql = string.Concat(StringTable.GetString(805580), row[StringTable.GetString(584936)].ToString(), StringTable.GetString(805685));
                        DataTable dataTable3 = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), detailSql).Tables[IntConstants.GetInt(68152)];
                        List<Belrator_UpimageDetaModel> list2 = new List<Model.Belrator_UpimageDetaModel>();
                        // The initial holder value is overwritten by a fresh model for every
                        // detail row, so only newly created models are added to list2.
                        Belrator_UpimageDetaModel belrator_UpimageDetaModel = UpimageDetaHolder.Value;
                        if ((dataTable3 == null ? IntConstants.GetInt(68160) : (dataTable3.Rows.Count > IntConstants.GetInt(68156) ? 1 : 0)) != 0)
                        {
                            for (int j = IntConstants.GetInt(68164); j < dataTable3.Rows.Count; j += IntConstants.GetInt(68168))
                            {
                                DataRow detailRow = dataTable3.Rows[j];
                                belrator_UpimageDetaModel = new Model.Belrator_UpimageDetaModel();
                                SingletonHolder143.Assign(belrator_UpimageDetaModel, detailRow[StringTable.GetString(804906)].ToString());
                                SingletonHolder1272.Assign(belrator_UpimageDetaModel, detailRow[StringTable.GetString(804941)].ToString());
                                CoralGantry.Assign(belrator_UpimageDetaModel, detailRow[StringTable.GetString(804958)].ToString());
                                SingletonHolder18.Assign(belrator_UpimageDetaModel, detailRow[StringTable.GetString(611972)].ToString());
                                DetailDateSetter.Assign(belrator_UpimageDetaModel, detailRow[StringTable.GetString(804977)].ToString());
                                SingletonHolder0295.Assign(belrator_UpimageModel, row[StringTable.GetString(584936)].ToString());
                                // imgType and pagetype come from the caller, not from the detail
                                // row, so every detail model in one call carries the same two
                                // values.
                                SingletonHolder0782.Assign(belrator_UpimageDetaModel, imgType);
                                SingletonHolder1268.Assign(belrator_UpimageDetaModel, pagetype);
                                SingletonHolder07.Add(list2, belrator_UpimageDetaModel);
                            }
                        }
                        // The detail list is attached even when empty, so each accepted header
                        // model has a list and never depends on the detail query returning rows.
                        Holder149.Assign(belrator_UpimageModel, list2);
                        list.Add(belrator_UpimageModel);
                    }
                }
            }
            // Repeats the preparatory command text, this time through the same executor used after
            // the batch and regardless of the earlier check.
            stringBuilder = new StringBuilder();
            stringBuilder.Append(StringTable.GetString(804032));
            SingletonHolder482.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), stringBuilder.ToString());
            return list;
        }
    }
}
