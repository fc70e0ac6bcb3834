/*
 * Implements PLTJData for DraviDexV40. It reads rows matching the given typeid from the database
 * named DBName and, for each row, runs a fixed series of SQL statements against that same
 * database, returning a flag based on the outcome. Every SQL text is built with string.Concat from
 * StringTable fragments, with row values passed through EscapeSqlLiteral. All array sizes, slot
 * indexes, table indexes and thresholds come from IntConstants. SingletonHolder022 runs the
 * queries that return tables and SingletonHolder482 runs the non-query statements. Any exception
 * is caught and replaced by a flag read from IntConstants.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Support;

namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40 : BaseWEBEditionName
    {
        #region 公共方法

        #region 判断是否需要拉取数据
        /// <summary>
        /// 判断是否需要拉取数据
        /// </summary>
        /// <param name="typeid">类型编号（type="TypeID"）</param>
        /// <param name="DBName">本地数据库</param>
        /// <returns>是否拉取数据(true:拉取， false:不拉取)</returns>
        public override bool PLTJData(string typeid,string DBName)
        {
            // The starting flag comes from a constant lookup; it is returned unchanged only if the
            // row loop never assigns it and no exception occurs.
            bool IsMD = (IntConstants.GetInt(222964) != 0 ? true : false);
            try
            {
                #region
                #region 更新是否完成
                // The typeid is escaped and placed between two StringTable fragments to form the
                // selecting query that drives the whole loop.
                string sltxz = string.Concat(StringTable.GetString(3538696), EscapeSqlLiteral(typeid), StringTable.GetString(7386));
                // A fresh helper is obtained from getDbHelper(DBName) for each query and statement
                // in this method, so every read and write targets the same local database; the
                // table index into the DataSet is also a constant.
                DataTable dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sltxz).Tables[IntConstants.GetInt(222968)];
                // Rows are processed only when the count exceeds the threshold constant; otherwise
                // the method skips straight to returning the initial flag.
                if (dt.Rows.Count > IntConstants.GetInt(222972))
                {
                    // The start index and the step both come from IntConstants; each pass handles
                    // one row of dt, and every later query and statement reads its values from
                    // that row.
                    for (int i = IntConstants.GetInt(222976); i < dt.Rows.Count; i += IntConstants.GetInt(223412))
                    {
                        // The first statement is assembled slot by slot: fixed fragments fill some
                        // slots and escaped row values fill the others, and string.Concat joins
                        // them in index order. The slot indexes therefore decide the final text,
                        // and all of them must fall inside the size passed to CreateArray.
                        string[] syArray = StringArrayFactory.CreateArray(IntConstants.GetInt(222980));
                        syArray[IntConstants.GetInt(222984)] = StringTable.GetString(3539392);
                        // The same column is read for this slot and for the one two slots later,
                        // so the escaped value appears twice in the statement.
                        syArray[IntConstants.GetInt(222988)] = EscapeSqlLiteral(dt.Rows[i][StringTable.GetString(229681)].ToString());
                        syArray[IntConstants.GetInt(222992)] = StringTable.GetString(2162794);
                        syArray[IntConstants.GetInt(222996)] = EscapeSqlLiteral(dt.Rows[i][StringTable.GetString(229681)].ToString());
                        syArray[IntConstants.GetInt(223000)] = StringTable.GetString(496135);
                        syArray[IntConstants.GetInt(223004)] = EscapeSqlLiteral(dt.Rows[i][StringTable.GetString(230670)].ToString());
                        syArray[IntConstants.GetInt(223008)] = StringTable.GetString(3539445);
                        syArray[IntConstants.GetInt(223012)] = EscapeSqlLiteral(dt.Rows[i][StringTable.GetString(229238)].ToString());
                        syArray[IntConstants.GetInt(223016)] = StringTable.GetString(496206);
                        syArray[IntConstants.GetInt(223020)] = EscapeSqlLiteral(dt.Rows[i][StringTable.GetString(496243)].ToString());
                        syArray[IntConstants.GetInt(223024)] = StringTable.GetString(3539462);
                        syArray[IntConstants.GetInt(223028)] = EscapeSqlLiteral(dt.Rows[i][StringTable.GetString(496283)].ToString());
                        syArray[IntConstants.GetInt(223032)] = StringTable.GetString(496294);
                        syArray[IntConstants.GetInt(223036)] = EscapeSqlLiteral(dt.Rows[i][StringTable.GetString(496321)].ToString());
                        syArray[IntConstants.GetInt(223040)] = StringTable.GetString(3539489);
                        syArray[IntConstants.GetInt(223044)] = EscapeSqlLiteral(dt.Rows[i][StringTable.GetString(496373)].ToString());
                        syArray[IntConstants.GetInt(223048)] = StringTable.GetString(7386);
                        // This first concatenation is only a prefix; it becomes the first slot of
                        // a second array that appends the timestamp and the key value.
                        string syss = string.Concat(syArray);
                        string[] syArray2 = StringArrayFactory.CreateArray(IntConstants.GetInt(223052));
                        syArray2[IntConstants.GetInt(223056)] = syss;
                        syArray2[IntConstants.GetInt(223060)] = StringTable.GetString(496388);
                        // Because FormatDate takes now by ref, the value is kept in a local, and
                        // it is refreshed from DateTime.Now before each later timestamp, so each
                        // statement carries the time it was built.
                        DateTime now = DateTime.Now;
                        syArray2[IntConstants.GetInt(223064)] = SingletonSentinel141.FormatDate(ref now, StringTable.GetString(29762));
                        syArray2[IntConstants.GetInt(223068)] = StringTable.GetString(390433);
                        syArray2[IntConstants.GetInt(223072)] = EscapeSqlLiteral(dt.Rows[i][StringTable.GetString(496373)].ToString());
                        syArray2[IntConstants.GetInt(223076)] = StringTable.GetString(7386);
                        syss = string.Concat(syArray2);
                        // The affected-row count is compared with a threshold, and one of two
                        // constants is picked and then tested against zero. The flag is
                        // overwritten on every row, so after the loop it reflects only the last
                        // row's result for this statement.
                        IsMD = (SingletonHolder482.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), syss) > IntConstants.GetInt(223080) ? IntConstants.GetInt(223088) : IntConstants.GetInt(223084)) != 0;
                        // The first lookup is keyed on the same column that ended the previous
                        // statement, wrapped by a prefix fragment and a closing fragment.
                        string sql = string.Concat(StringTable.GetString(496499), EscapeSqlLiteral(dt.Rows[i][StringTable.GetString(496373)].ToString()), StringTable.GetString(496610));
                        DataTable dtPD = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql).Tables[IntConstants.GetInt(223092)];
                        string sys = "";
                        // If the lookup returns no rows above the threshold, neither follow-up
                        // statement is built, and sys stays an empty string that is never
                        // executed.
                        if (dtPD.Rows.Count > IntConstants.GetInt(223096))
                        {
                            // The first cell of the first lookup row is parsed as an integer, and
                            // the threshold comparison selects which of the two statement shapes
                            // below is used.
                            if (SingletonHolder1065.ParseInt(dtPD.Rows[IntConstants.GetInt(223100)][IntConstants.GetInt(223104)].ToString()) > IntConstants.GetInt(223108))
                            {
                                string[] ssys = StringArrayFactory.CreateArray(IntConstants.GetInt(223112));
                                ssys[IntConstants.GetInt(223116)] = StringTable.GetString(496619);
                                ssys[IntConstants.GetInt(223120)] = EscapeSqlLiteral(dt.Rows[i][StringTable.GetString(231486)].ToString());
                                ssys[IntConstants.GetInt(223124)] = StringTable.GetString(496702);
                                ssys[IntConstants.GetInt(223128)] = EscapeSqlLiteral(dt.Rows[i][StringTable.GetString(231505)].ToString());
                                ssys[IntConstants.GetInt(223132)] = StringTable.GetString(235929);
                                // ssys2 refers to the same array as ssys, so writing the timestamp
                                // through ssys2 fills a slot in the statement being built.
                                string[] ssys2 = ssys;
                                int ssys3 = IntConstants.GetInt(223136);
                                now = DateTime.Now;
                                ssys2[ssys3] = SingletonSentinel141.FormatDate(ref now, StringTable.GetString(27576));
                                ssys[IntConstants.GetInt(223140)] = StringTable.GetString(496727);
                                ssys[IntConstants.GetInt(223144)] = EscapeSqlLiteral(dt.Rows[i][StringTable.GetString(496373)].ToString());
                                ssys[IntConstants.GetInt(223148)] = StringTable.GetString(7386);
                                sys = string.Concat(ssys);
                            }
                            else
                            {
                                // This alternative shape lists the row values separated by the
                                // repeated fragment 190214, places the timestamp after them, and
                                // closes with fragment 148622. The chosen column order must match
                                // what that statement text expects.
                                string[] ssys = StringArrayFactory.CreateArray(IntConstants.GetInt(223152));
                                ssys[IntConstants.GetInt(223156)] = StringTable.GetString(3539526);
                                ssys[IntConstants.GetInt(223160)] = EscapeSqlLiteral(dt.Rows[i][StringTable.GetString(231486)].ToString());
                                ssys[IntConstants.GetInt(223164)] = StringTable.GetString(190214);
                                ssys[IntConstants.GetInt(223168)] = EscapeSqlLiteral(dt.Rows[i][StringTable.GetString(231505)].ToString());
                                ssys[IntConstants.GetInt(223172)] = StringTable.GetString(190214);
                                ssys[IntConstants.GetInt(223176)] = EscapeSqlLiteral(dt.Rows[i][StringTable.GetString(496373)].ToString());
                                ssys[IntConstants.GetInt(223180)] = StringTable.GetString(190214);
                                string[] ssys2 = ssys;
                                int ssys3 = IntConstants.GetInt(223184);
                                now = DateTime.Now;
                                ssys2[ssys3] = SingletonSentinel141.FormatDate(ref now, StringTable.GetString(27576));
                                ssys[IntConstants.GetInt(223188)] = StringTable.GetString(148622);
                                sys = string.Concat(ssys);
                            }
                            // Whichever of the two texts was built runs here, so exactly one of
                            // the two follow-up statements is executed for each row whose lookup
                            // returned data.
                            int ress = SingletonHolder482.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sys);
                        }
                        // The second lookup uses the same key column with a different prefix and
                        // the same closing fragment. It reuses dtPD and follows the same two-way
                        // pattern as the first lookup, but with other row columns.
                        dtPD = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), string.Concat(StringTable.GetString(496928), EscapeSqlLiteral(dt.Rows[i][StringTable.GetString(496373)].ToString()), StringTable.GetString(496610))).Tables[IntConstants.GetInt(223192)];
                        if (dtPD.Rows.Count > IntConstants.GetInt(223196))
                        {
                            // As before, the integer from the first cell picks the statement
                            // shape. The first shape interleaves three row columns with distinct
                            // fragments and ends with the key value.
                            if (SingletonHolder1065.ParseInt(dtPD.Rows[IntConstants.GetInt(223200)][IntConstants.GetInt(223204)].ToString()) > IntConstants.GetInt(223208))
                            {
                                string[] ssys = StringArrayFactory.CreateArray(IntConstants.GetInt(223212));
                                ssys[IntConstants.GetInt(223216)] = StringTable.GetString(497053);
                                ssys[IntConstants.GetInt(223220)] = EscapeSqlLiteral(dt.Rows[i][StringTable.GetString(232058)].ToString());
                                ssys[IntConstants.GetInt(223224)] = StringTable.GetString(497146);
                                ssys[IntConstants.GetInt(223228)] = EscapeSqlLiteral(dt.Rows[i][StringTable.GetString(229651)].ToString());
                                ssys[IntConstants.GetInt(223232)] = StringTable.GetString(497167);
                                ssys[IntConstants.GetInt(223236)] = EscapeSqlLiteral(dt.Rows[i][StringTable.GetString(232073)].ToString());
                                ssys[IntConstants.GetInt(223240)] = StringTable.GetString(497192);
                                string[] ssys2 = ssys;
                                int ssys3 = IntConstants.GetInt(223244);
                                now = DateTime.Now;
                                ssys2[ssys3] = SingletonSentinel141.FormatDate(ref now, StringTable.GetString(27576));
                                ssys[IntConstants.GetInt(223248)] = StringTable.GetString(497223);
                                ssys[IntConstants.GetInt(223252)] = EscapeSqlLiteral(dt.Rows[i][StringTable.GetString(496373)].ToString());
                                ssys[IntConstants.GetInt(223256)] = StringTable.GetString(7386);
                                sys = string.Concat(ssys);
                            }
                            else
                            {
                                // This alternative shape has four row values separated by fragment
                                // 190214, then the timestamp and the closing fragment 148622.
                                // Unlike the first shape, it includes the column read via entry
                                // 497446.
                                string[] ssys = StringArrayFactory.CreateArray(IntConstants.GetInt(223260));
                                ssys[IntConstants.GetInt(223264)] = StringTable.GetString(497258);
                                ssys[IntConstants.GetInt(223268)] = EscapeSqlLiteral(dt.Rows[i][StringTable.GetString(497446)].ToString());
                                ssys[IntConstants.GetInt(223272)] = StringTable.GetString(190214);
                                ssys[IntConstants.GetInt(223276)] = EscapeSqlLiteral(dt.Rows[i][StringTable.GetString(232058)].ToString());
                                ssys[IntConstants.GetInt(223280)] = StringTable.GetString(190214);
                                ssys[IntConstants.GetInt(223284)] = EscapeSqlLiteral(dt.Rows[i][StringTable.GetString(229651)].ToString());
                                ssys[IntConstants.GetInt(223288)] = StringTable.GetString(190214);
                                ssys[IntConstants.GetInt(223292)] = EscapeSqlLiteral(dt.Rows[i][StringTable.GetString(232073)].ToString());
                                ssys[IntConstants.GetInt(223296)] = StringTable.GetString(190214);
                                string[] ssys2 = ssys;
                                int ssys3 = IntConstants.GetInt(223300);
                                now = DateTime.Now;
                                ssys2[ssys3] = SingletonSentinel141.FormatDate(ref now, StringTable.GetString(27576));
                                ssys[IntConstants.GetInt(223304)] = StringTable.GetString(148622);
                                sys = string.Concat(ssys);
                            }
                            // The second follow-up statement runs only when the second lookup
                            // returned rows.
                            int ress = SingletonHolder482.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sys);
                        }
                        // The third lookup matches on two row columns, the key column and the
                        // column read via entry 497607, rather than the key alone.
                        string[] sub = StringArrayFactory.CreateArray(IntConstants.GetInt(223308));
                        sub[IntConstants.GetInt(223312)] = StringTable.GetString(497461);
                        sub[IntConstants.GetInt(223316)] = EscapeSqlLiteral(dt.Rows[i][StringTable.GetString(496373)].ToString());
                        sub[IntConstants.GetInt(223320)] = StringTable.GetString(497576);
                        sub[IntConstants.GetInt(223324)] = EscapeSqlLiteral(dt.Rows[i][StringTable.GetString(497607)].ToString());
                        sub[IntConstants.GetInt(223328)] = StringTable.GetString(7386);
                        string subss = string.Concat(sub);
                        DataTable dtxQL = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), subss).Tables[IntConstants.GetInt(223332)];
                        string subsql = "";
                        // When this lookup finds rows, a statement is built from the column read
                        // via entry 232808 plus the same two matching columns and is executed.
                        if (dtxQL.Rows.Count > IntConstants.GetInt(223336))
                        {
                            string[] subs = StringArrayFactory.CreateArray(IntConstants.GetInt(223340));
                            subs[IntConstants.GetInt(223344)] = StringTable.GetString(497622);
                            subs[IntConstants.GetInt(223348)] = EscapeSqlLiteral(dt.Rows[i][StringTable.GetString(232808)].ToString());
                            subs[IntConstants.GetInt(223352)] = StringTable.GetString(497707);
                            subs[IntConstants.GetInt(223356)] = EscapeSqlLiteral(dt.Rows[i][StringTable.GetString(497607)].ToString());
                            subs[IntConstants.GetInt(223360)] = StringTable.GetString(390433);
                            subs[IntConstants.GetInt(223364)] = EscapeSqlLiteral(dt.Rows[i][StringTable.GetString(496373)].ToString());
                            subs[IntConstants.GetInt(223368)] = StringTable.GetString(497576);
                            subs[IntConstants.GetInt(223372)] = EscapeSqlLiteral(dt.Rows[i][StringTable.GetString(497607)].ToString());
                            subs[IntConstants.GetInt(223376)] = StringTable.GetString(7386);
                            subsql = string.Concat(subs);
                            int redd = SingletonHolder482.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), subsql);
                        }
                        else
                        {
                            // Otherwise a different statement is run, but only when the column
                            // read via entry 232808 is non-empty. A row with an empty value there
                            // gets no third statement.
                            if (!string.Equals(dt.Rows[i][StringTable.GetString(232808)].ToString(), ""))
                            {
                                string[] subs = StringArrayFactory.CreateArray(IntConstants.GetInt(223380));
                                subs[IntConstants.GetInt(223384)] = StringTable.GetString(497730);
                                subs[IntConstants.GetInt(223388)] = EscapeSqlLiteral(dt.Rows[i][StringTable.GetString(496373)].ToString());
                                subs[IntConstants.GetInt(223392)] = StringTable.GetString(190214);
                                subs[IntConstants.GetInt(223396)] = EscapeSqlLiteral(dt.Rows[i][StringTable.GetString(232808)].ToString());
                                subs[IntConstants.GetInt(223400)] = StringTable.GetString(190214);
                                subs[IntConstants.GetInt(223404)] = EscapeSqlLiteral(dt.Rows[i][StringTable.GetString(497607)].ToString());
                                subs[IntConstants.GetInt(223408)] = StringTable.GetString(148622);
                                subsql = string.Concat(subs);
                                int redd = SingletonHolder482.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), subsql);
                            }
                        }
                    }
                }
                #endregion
                #endregion
            }
            catch
            {
                // The bare catch absorbs any exception from any row, ends the loop early and sets
                // the flag from a constant. Statements already executed for earlier rows, or
                // earlier in the failing row, are not undone by this method.
                IsMD = (IntConstants.GetInt(223416) != 0 ? true : false);
            }
            // The result is either the initial constant, the outcome of the last row's first
            // statement, or the constant from the catch block.
            return IsMD;
        }
        #endregion

        #endregion

    }
}
