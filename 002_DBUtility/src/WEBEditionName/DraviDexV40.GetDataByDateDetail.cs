/*
 * Gets a date's detail records as a list of image models with their nested detail lists, and
 * writes staging data to the database on the way. The date type picks one of two text fragments,
 * which is joined with the date into a source query. Each row of that source query becomes one
 * fragment of a batched statement, which is executed in a single call. A separate query then gives
 * parent rows, and each matching parent gets its own detail query. Every database call goes
 * through the helper that SQLDBManger returns for DbName, and QueryTable and ReadCell do the table
 * access and the cell-to-string reads.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using Model;
using Support;
namespace DBUtility.WEBEditionName
{

    public partial class DraviDexV40 : BaseWEBEditionName
    {
        /// <summary>
        /// 获取数据
        /// </summary>
        public override List<Belrator_UpimageModel> GetDataByDateDetail(string Date, String dateType, String pagetype, String DbName)
        {
            
            string caozuotype = "";

            // Any dateType that does not equal the first StringTable entry falls to the else
            // branch, so null or unknown values all get the second fragment.
            if (string.Equals(dateType, StringTable.GetString(802699)))
            {
                caozuotype = StringTable.GetString(802710);
            }
            else
            {
                caozuotype = StringTable.GetString(802785);
            }

            // The query text is five pieces concatenated in slot order, with Date as the fourth
            // piece, inserted as given.
            string[] ArrayPagetype = StringArrayFactory.CreateStringArray(IntConstants.GetInt(237076));
            ArrayPagetype[IntConstants.GetInt(237080)] = StringTable.GetString(808521);
            ArrayPagetype[IntConstants.GetInt(237084)] = caozuotype;
            ArrayPagetype[IntConstants.GetInt(237088)] = StringTable.GetString(808675);
            ArrayPagetype[IntConstants.GetInt(237092)] = Date;
            ArrayPagetype[IntConstants.GetInt(237096)] = StringTable.GetString(809431);
            string strPagetype = string.Concat(ArrayPagetype);

            // The rows of this table drive the batched statement built further down, one fragment
            // per row.
            DataTable dtMediaMessage = QueryTable(DbName, strPagetype, IntConstants.GetInt(237100));
            StringBuilder strSql_updates = new StringBuilder();
            string Ret = StringTable.GetString(7212);
            string strSql = StringTable.GetString(803898);
            // Ret's initial value is overwritten here by the scalar read from the database, so
            // only this read decides the branch below.
            Ret = DuskyOutpost.ReadValue(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), strSql, IntConstants.GetInt(237104));
            int Count;
            // The comparison uses the same StringTable entry as the later filter on parent rows.
            if (string.Equals(Ret, StringTable.GetString(913)))
            {
                strSql_updates = new StringBuilder();
                strSql_updates.Append(StringTable.GetString(804032));
                bool Flag = (StaticHolder052.GetCount(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), strSql_updates.ToString()) > IntConstants.GetInt(237108) ? IntConstants.GetInt(237116) : IntConstants.GetInt(237112)) != 0;
            }

            // Twelve StringTable fragments are appended in order to form one statement, and Count
            // receives its count result.
            strSql_updates = new StringBuilder();
            strSql_updates.Append(StringTable.GetString(804101));
            strSql_updates.Append(StringTable.GetString(612279));
            strSql_updates.Append(StringTable.GetString(804176));
            strSql_updates.Append(StringTable.GetString(804227));
            strSql_updates.Append(StringTable.GetString(804276));
            strSql_updates.Append(StringTable.GetString(804333));
            strSql_updates.Append(StringTable.GetString(804388));
            strSql_updates.Append(StringTable.GetString(678980));
            strSql_updates.Append(StringTable.GetString(804445));
            strSql_updates.Append(StringTable.GetString(804496));
            strSql_updates.Append(StringTable.GetString(804551));
            strSql_updates.Append(StringTable.GetString(804606));
            Count = StaticHolder052.GetCount(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), strSql_updates.ToString());
            strSql_updates = new StringBuilder();
            // When the source table has no rows beyond the threshold, no batch is built or
            // executed and the method moves straight to the next statement.
            if (CountRows(dtMediaMessage) > IntConstants.GetInt(237120))
            {
                // Each pass appends one prefix fragment plus one value fragment, so the batch text
                // grows linearly with the row count.
                for (int i = IntConstants.GetInt(237124); i < CountRows(dtMediaMessage); i += IntConstants.GetInt(237216))
                {
                    strSql_updates.Append(StringTable.GetString(804659));
                    string[] ArrayValues = StringArrayFactory.CreateStringArray(IntConstants.GetInt(237128));
                    ArrayValues[IntConstants.GetInt(237132)] = StringTable.GetString(804883);
                    // The value fragment alternates cells and the separator entry: the cells from
                    // the current row come from nine columns in a fixed order, with Date placed
                    // third, and the column also used later for parent rows is read three times.
                    ArrayValues[IntConstants.GetInt(237136)] = ReadCell(dtMediaMessage, i, StringTable.GetString(804906));
                    ArrayValues[IntConstants.GetInt(237140)] = StringTable.GetString(190214);
                    ArrayValues[IntConstants.GetInt(237144)] = ReadCell(dtMediaMessage, i, StringTable.GetString(804917));
                    ArrayValues[IntConstants.GetInt(237148)] = StringTable.GetString(190214);
                    ArrayValues[IntConstants.GetInt(237152)] = Date;
                    ArrayValues[IntConstants.GetInt(237156)] = StringTable.GetString(190214);
                    ArrayValues[IntConstants.GetInt(237160)] = ReadCell(dtMediaMessage, i, StringTable.GetString(584936));
                    ArrayValues[IntConstants.GetInt(237164)] = StringTable.GetString(190214);
                    ArrayValues[IntConstants.GetInt(237168)] = ReadCell(dtMediaMessage, i, StringTable.GetString(804926));
                    ArrayValues[IntConstants.GetInt(237172)] = StringTable.GetString(190214);
                    ArrayValues[IntConstants.GetInt(237176)] = ReadCell(dtMediaMessage, i, StringTable.GetString(804941));
                    ArrayValues[IntConstants.GetInt(237180)] = StringTable.GetString(190214);
                    ArrayValues[IntConstants.GetInt(237184)] = ReadCell(dtMediaMessage, i, StringTable.GetString(804958));
                    ArrayValues[IntConstants.GetInt(237188)] = StringTable.GetString(190214);
                    ArrayValues[IntConstants.GetInt(237192)] = ReadCell(dtMediaMessage, i, StringTable.GetString(611972));
                    ArrayValues[IntConstants.GetInt(237196)] = StringTable.GetString(190214);
                    ArrayValues[IntConstants.GetInt(237200)] = ReadCell(dtMediaMessage, i, StringTable.GetString(584936));
                    ArrayValues[IntConstants.GetInt(237204)] = StringTable.GetString(190214);
                    ArrayValues[IntConstants.GetInt(237208)] = ReadCell(dtMediaMessage, i, StringTable.GetString(584936));
                    // The last slot takes a closing entry, not the separator, and this ends the
                    // current row's fragment.
                    ArrayValues[IntConstants.GetInt(237212)] = StringTable.GetString(148622);
                    strSql_updates.Append(string.Concat(ArrayValues));
                }
                // The whole accumulated batch is sent in one Execute call, not one call per row.
                bool MOFlag = (SingletonHolder482.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), strSql_updates.ToString()) > IntConstants.GetInt(237220) ? IntConstants.GetInt(237228) : IntConstants.GetInt(237224)) != 0;
            }
            strSql_updates = new StringBuilder();
            strSql_updates.Append(StringTable.GetString(809669));
            // This statement runs whether or not the batch ran.
            bool statuss = (SingletonHolder482.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), strSql_updates.ToString()) > IntConstants.GetInt(237232) ? IntConstants.GetInt(237240) : IntConstants.GetInt(237236)) != 0;
            strSql_updates = new StringBuilder();
            strSql_updates.Append(StringTable.GetString(805449));
            // The rows of this table become the parent models that the method returns.
            DataTable dt = QueryTable(DbName, strSql_updates.ToString(), IntConstants.GetInt(237244));
            List<Belrator_UpimageModel> u_imglist = new List<Model.Belrator_UpimageModel>();
            // For a null table the test uses an IntConstants value in place of a row count, so
            // that constant alone decides whether a null table enters the block.
            if ((dt == null ? IntConstants.GetInt(237252) : (CountRows(dt) > IntConstants.GetInt(237248) ? 1 : 0)) != 0)
            {
                // The placeholder is replaced by a new model for each parent row that passes the
                // filter, and only those new models are added to the result.
                Belrator_UpimageModel u_img = BelratorUpImageHolder.EmptyUpimage;
                for (int k = IntConstants.GetInt(237256); k < CountRows(dt); k += IntConstants.GetInt(237280))
                {
                    // Only parent rows whose status column equals this entry produce a model, and
                    // other rows are skipped with no detail query.
                    if (string.Equals(ReadCell(dt, k, StringTable.GetString(804926)), StringTable.GetString(913)))
                    {
                        u_img = new Model.Belrator_UpimageModel();
                        SingletonHolder0832.Set(u_img, ReadCell(dt, k, StringTable.GetString(805550)));
                        // The combined value is two cells of the parent row joined by a fixed
                        // separator entry.
                        SelfHolder003.Set(u_img, string.Concat(ReadCell(dt, k, StringTable.GetString(804992)), StringTable.GetString(805561), ReadCell(dt, k, StringTable.GetString(584936))));
                        SingletonHolder025.Set(u_img, ReadCell(dt, k, StringTable.GetString(804992)));
                        // The detail query embeds the parent row's key cell between two fixed
                        // fragments, so each matching parent costs one extra query.
                        string strDetaSql = string.Concat(StringTable.GetString(805580), ReadCell(dt, k, StringTable.GetString(584936)), StringTable.GetString(805685));
                        DataTable u_imgdetadt = QueryTable(DbName, strDetaSql, IntConstants.GetInt(237260));
                        List<Belrator_UpimageDetaModel> u_imgdetalst = new List<Model.Belrator_UpimageDetaModel>();
                        Belrator_UpimageDetaModel u_imgdeta = UpimageDetaHolder.Value;
                        // An empty or null detail table leaves the list empty, but the parent
                        // model still gets it and is still added.
                        if ((u_imgdetadt == null ? IntConstants.GetInt(237268) : (CountRows(u_imgdetadt) > IntConstants.GetInt(237264) ? 1 : 0)) != 0)
                        {
                            for (int j = IntConstants.GetInt(237272); j < CountRows(u_imgdetadt); j += IntConstants.GetInt(237276))
                            {
                                u_imgdeta = new Model.Belrator_UpimageDetaModel();
                                SingletonHolder143.Set(u_imgdeta, ReadCell(u_imgdetadt, j, StringTable.GetString(804906)));
                                SingletonHolder1272.Set(u_imgdeta, ReadCell(u_imgdetadt, j, StringTable.GetString(804941)));
                                CoralGantry.Set(u_imgdeta, ReadCell(u_imgdetadt, j, StringTable.GetString(804958)));
                                SingletonHolder18.Set(u_imgdeta, ReadCell(u_imgdetadt, j, StringTable.GetString(611972)));
                                DetailDateSetter.Set(u_imgdeta, ReadCell(u_imgdetadt, j, StringTable.GetString(804977)));
                                // This sets a value on the parent model, not on the detail, from
                                // the parent row, so it happens once per detail row and not at all
                                // when there are no detail rows.
                                SingletonHolder0295.Set(u_img, ReadCell(dt, k, StringTable.GetString(584936)));
                                // Every detail model gets the caller's Date and pagetype, not
                                // values read from the detail row.
                                SingletonHolder0782.Set(u_imgdeta, Date);
                                SingletonHolder1268.Set(u_imgdeta, pagetype);
                                SingletonHolder07.Add(u_imgdetalst, u_imgdeta);
                            }
                        }
                        // The list is attached after the loop, so a parent's list holds every
                        // detail row read for it.
                        Holder149.Set(u_img, u_imgdetalst);
                        u_imglist.Add(u_img);
                    }
                }
            }
            strSql_updates = new StringBuilder();
            // This runs the same StringTable statement that the conditional count used, here as an
            // Execute after the results are built.
            strSql_updates.Append(StringTable.GetString(804032));
            bool uinfo = (SingletonHolder482.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), strSql_updates.ToString()) > IntConstants.GetInt(237284) ? IntConstants.GetInt(237292) : IntConstants.GetInt(237288)) != 0;
            return u_imglist;
        }

        /// <summary>
        /// Runs the SQL through the DbName helper and returns the table at index from the result
        /// set, so the call fails if the set has fewer tables than index requires.
        /// </summary>
        private static DataTable QueryTable(string DbName, string sql, int index)
        {
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sql).Tables[index];
        }

        /// <summary>
        /// A database null cell becomes DBNull's empty string through ToString, so the string
        /// comparisons above treat null cells as empty text.
        /// </summary>
        private static string ReadCell(DataTable table, int row, string column)
        {
            return table.Rows[row][column].ToString();
        }
    }
}
