/*
 * Builds SQL text by joining escaped caller values with fixed fragments from Helpers.StringTable,
 * then runs it on the helper that SQLDBManger.getDbHelper returns for DBName. Reads go through
 * SingletonHolder022.ExecuteDataSet and writes through SingletonHolder482.ExecuteNonQuery.
 * GetCusPtypeAlarmSet is the longest path: it finds or creates a value for btypeid, may insert
 * rows derived from a separated ptypeid list, and then returns a query result.
 * UpdatePtypeAlarmSetValue and DelCusPtypeAlarmSet change stored rows selected by btypeid and
 * billnumberid. The remaining methods are single lookups, except GetExcelPtypeStock, which returns
 * an empty table. Each caller string spliced into SQL is passed through EscapeSql first.
 */
using System.Data;

namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        public override DataTable GetCusPtypeAlarmSet(string btypeid, string ptypeid, string DBName)
        {
            // btypeid is escaped once here, and every later statement in this method reuses the
            // escaped value without escaping it again.
            btypeid = EscapeSql(btypeid);
            string sqlAlarm = string.Concat(Helpers.StringTable.GetString(681355), btypeid, Helpers.StringTable.GetString(451871));

            // Looks up an existing value for this btypeid and takes the result table at an index
            // read from IntConstants.
            DataTable Dtable = Helpers.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sqlAlarm).Tables[Helpers.IntConstants.GetInt(192664)];

            string systime = string.Empty;
            // When the lookup returns more rows than a looked-up threshold, the stored value is
            // read from a named column of one row. Otherwise a new ID is created and inserted.
            // Either way systime holds a value before the per-row inserts below reuse it.
            if (Dtable.Rows.Count > Helpers.IntConstants.GetInt(192668))
            {
                systime = Dtable.Rows[Helpers.IntConstants.GetInt(192672)][Helpers.StringTable.GetString(681474)].ToString();
            }
            else
            {
                // The new ID from CreateNewID becomes systime and is also written into the insert
                // built next.
                systime = this.CreateNewID();
                string[] sAlarm = Helpers.StringArrayFactory.CreateArray(Helpers.IntConstants.GetInt(192676));
                sAlarm[Helpers.IntConstants.GetInt(192680)] = Helpers.StringTable.GetString(681499);
                sAlarm[Helpers.IntConstants.GetInt(192684)] = systime;
                sAlarm[Helpers.IntConstants.GetInt(192688)] = Helpers.StringTable.GetString(190214);
                sAlarm[Helpers.IntConstants.GetInt(192692)] = btypeid;
                sAlarm[Helpers.IntConstants.GetInt(192696)] = Helpers.StringTable.GetString(681677);

                // string.Concat joins the pieces in array order, placing the new systime and the
                // escaped btypeid between fixed fragments.
                sqlAlarm = string.Concat(sAlarm);

                int nAlarm = Helpers.SingletonHolder482.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sqlAlarm);
            }

            string wheresqlPtype = "";
            // The filter fragment is built only when the emptiness test on btypeid equals the
            // looked-up constant. Otherwise wheresqlPtype stays empty, and both query formats
            // below receive no filter text.
            if ((string.IsNullOrEmpty(btypeid) ? 1 : 0) == Helpers.IntConstants.GetInt(192700))
            {
                wheresqlPtype = string.Concat(Helpers.StringTable.GetString(681700), btypeid, Helpers.StringTable.GetString(8784));
            }
            string joinsql = string.Empty;
            string sqlWhere = string.Empty;
            DataTable Datatable = new DataTable();
            // With no ptypeid, nothing is inserted. The filter is formatted into one query and its
            // result is returned immediately.
            if (string.IsNullOrEmpty(ptypeid))
            {
                sqlWhere = string.Format(Helpers.StringTable.GetString(2977182), wheresqlPtype);
                Datatable = Helpers.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sqlWhere).Tables[Helpers.IntConstants.GetInt(192704)];
                return Datatable;
            }
            else
            {
                string ptypeList = ptypeid;
                char[] pstrwhere = Helpers.CharArrayFactory.CreateArray(Helpers.IntConstants.GetInt(192708));
                pstrwhere[Helpers.IntConstants.GetInt(192712)] = (char)Helpers.IntConstants.GetInt(192716);
                // ptypeid is split on the single character placed in pstrwhere. Each piece must
                // also contain the separator searched for below.
                string[] pstr = ptypeList.Split(pstrwhere);
                for (int i = Helpers.IntConstants.GetInt(192720); i < pstr.Length; i += Helpers.IntConstants.GetInt(192740))
                {
                    // The substring length is the position of a separator character in the piece.
                    // If a piece lacks that character, IndexOf returns -1 and Substring throws
                    // ArgumentOutOfRangeException.
                    string ptypes = pstr[i].Substring(Helpers.IntConstants.GetInt(192724), pstr[i].IndexOf((char)Helpers.IntConstants.GetInt(192728)));
                    // A piece equal to a fixed string adds a fragment formatted from a constant,
                    // so no caller text enters the query there. A particular loop index picks its
                    // own template. The other pieces use a third template. Both of these receive
                    // the escaped piece, and the fragments pile up in joinsql through
                    // SingletonHolder0104.Concat.
                    if (string.Equals(ptypes, Helpers.StringTable.GetString(38968)))
                    {
                        joinsql = Helpers.SingletonHolder0104.Concat(joinsql, string.Format(Helpers.StringTable.GetString(682807), Helpers.IntConstants.GetInt(192732)));
                    }
                    else if (i == Helpers.IntConstants.GetInt(192736))
                    {
                        joinsql = Helpers.SingletonHolder0104.Concat(joinsql, string.Format(Helpers.StringTable.GetString(2978242), EscapeSql(ptypes)));
                    }
                    else
                    {
                        joinsql = Helpers.SingletonHolder0104.Concat(joinsql, string.Format(Helpers.StringTable.GetString(2978329), EscapeSql(ptypes)));
                    }
                }
                // The joined fragments and the already escaped btypeid fill a single query, and
                // its rows drive the inserts below.
                string sqlPtype = string.Format(Helpers.StringTable.GetString(2978424), joinsql, btypeid);
                DataTable ptypeTable = Helpers.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sqlPtype).Tables[Helpers.IntConstants.GetInt(192744)];

                if (ptypeTable.Rows.Count > Helpers.IntConstants.GetInt(192748))
                {
                    string sqls = string.Empty;
                    // On each pass the text built so far is put into sampaPtype along with fixed
                    // fragments, systime and the row's named column value. sqls therefore grows
                    // into one batch with a statement per row, and that batch is sent in a single
                    // ExecuteNonQuery call. The row values come from the database and are not
                    // escaped.
                    for (int j = Helpers.IntConstants.GetInt(192752); j < ptypeTable.Rows.Count; j += Helpers.IntConstants.GetInt(192784))
                    {
                        string[] sampaPtype = Helpers.StringArrayFactory.CreateArray(Helpers.IntConstants.GetInt(192756));

                        sampaPtype[Helpers.IntConstants.GetInt(192760)] = sqls;
                        sampaPtype[Helpers.IntConstants.GetInt(192764)] = Helpers.StringTable.GetString(684010);
                        sampaPtype[Helpers.IntConstants.GetInt(192768)] = systime;
                        sampaPtype[Helpers.IntConstants.GetInt(192772)] = Helpers.StringTable.GetString(190214);
                        sampaPtype[Helpers.IntConstants.GetInt(192776)] = ptypeTable.Rows[j][Helpers.StringTable.GetString(231077)].ToString();
                        sampaPtype[Helpers.IntConstants.GetInt(192780)] = Helpers.StringTable.GetString(684246);

                        sqls = string.Concat(sampaPtype);
                    }
                    int Num = Helpers.SingletonHolder482.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sqls);
                }
                // Whether or not rows were inserted, the same filter fragment is formatted into a
                // second query template, and that result is returned.
                sqlWhere = string.Format(Helpers.StringTable.GetString(2979414), wheresqlPtype);
                Datatable = Helpers.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sqlWhere).Tables[Helpers.IntConstants.GetInt(192788)];
                return Datatable;
            }
        }

        /// <summary>
        /// Ignores all of its arguments and returns a new DataTable with no columns and no rows.
        /// </summary>
        public override DataTable GetExcelPtypeStock(string StartTime, string EndTime, string cusid, string empid, string DBName)
        {
            DataTable Dtable = new DataTable();
            return Dtable;
        }

        public override int UpdatePtypeAlarmSetValue(string btypeid, string fieldValue, string fieldValue2, string type, string billnumberid, string DBName)
        {
            string sqlUpdate = "";
            // All four spliced values are escaped before branching, so every template receives
            // escaped text. type is only compared against fixed strings and is not escaped.
            btypeid = EscapeSql(btypeid);
            fieldValue = EscapeSql(fieldValue);
            fieldValue2 = EscapeSql(fieldValue2);
            billnumberid = EscapeSql(billnumberid);
            // The first type writes both fieldValue and fieldValue2. The other two types write
            // only fieldValue, so fieldValue2 is ignored for them. Every branch places btypeid and
            // billnumberid in the same fixed fragments to select the rows to change.
            if (string.Equals(type, Helpers.StringTable.GetString(913)))
            {
                string[] sUpdate = Helpers.StringArrayFactory.CreateArray(Helpers.IntConstants.GetInt(192792));
                sUpdate[Helpers.IntConstants.GetInt(192796)] = Helpers.StringTable.GetString(685535);
                sUpdate[Helpers.IntConstants.GetInt(192800)] = fieldValue;
                sUpdate[Helpers.IntConstants.GetInt(192804)] = Helpers.StringTable.GetString(685646);
                sUpdate[Helpers.IntConstants.GetInt(192808)] = fieldValue2;
                sUpdate[Helpers.IntConstants.GetInt(192812)] = Helpers.StringTable.GetString(685671);
                sUpdate[Helpers.IntConstants.GetInt(192816)] = btypeid;
                sUpdate[Helpers.IntConstants.GetInt(192820)] = Helpers.StringTable.GetString(685706);
                sUpdate[Helpers.IntConstants.GetInt(192824)] = billnumberid;
                sUpdate[Helpers.IntConstants.GetInt(192828)] = Helpers.StringTable.GetString(1928);

                sqlUpdate = string.Concat(sUpdate);
            }
            else if (string.Equals(type, Helpers.StringTable.GetString(71442)))
            {
                string[] LsUpdate = Helpers.StringArrayFactory.CreateArray(Helpers.IntConstants.GetInt(192832));
                LsUpdate[Helpers.IntConstants.GetInt(192836)] = Helpers.StringTable.GetString(685747);
                LsUpdate[Helpers.IntConstants.GetInt(192840)] = fieldValue;
                LsUpdate[Helpers.IntConstants.GetInt(192844)] = Helpers.StringTable.GetString(685671);
                LsUpdate[Helpers.IntConstants.GetInt(192848)] = btypeid;
                LsUpdate[Helpers.IntConstants.GetInt(192852)] = Helpers.StringTable.GetString(685706);
                LsUpdate[Helpers.IntConstants.GetInt(192856)] = billnumberid;
                LsUpdate[Helpers.IntConstants.GetInt(192860)] = Helpers.StringTable.GetString(1928);

                sqlUpdate = string.Concat(LsUpdate);
            }
            else if (string.Equals(type, Helpers.StringTable.GetString(498496)))
            {
                string[] TsUpdate = Helpers.StringArrayFactory.CreateArray(Helpers.IntConstants.GetInt(192864));
                TsUpdate[Helpers.IntConstants.GetInt(192868)] = Helpers.StringTable.GetString(685852);
                TsUpdate[Helpers.IntConstants.GetInt(192872)] = fieldValue;
                TsUpdate[Helpers.IntConstants.GetInt(192876)] = Helpers.StringTable.GetString(685671);
                TsUpdate[Helpers.IntConstants.GetInt(192880)] = btypeid;
                TsUpdate[Helpers.IntConstants.GetInt(192884)] = Helpers.StringTable.GetString(685706);
                TsUpdate[Helpers.IntConstants.GetInt(192888)] = billnumberid;
                TsUpdate[Helpers.IntConstants.GetInt(192892)] = Helpers.StringTable.GetString(1928);

                sqlUpdate = string.Concat(TsUpdate);
            }
            // If type matches none of the three strings, sqlUpdate is still the empty string when
            // it reaches this call. The returned number is whatever ExecuteNonQuery reports.
            int nAlarm = Helpers.SingletonHolder482.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sqlUpdate);
            return nAlarm;
        }

        public override bool DelCusPtypeAlarmSet(string btypeid, string billnumberid, string DBName)
        {
            btypeid = EscapeSql(btypeid);
            billnumberid = EscapeSql(billnumberid);
            string[] Delentity = Helpers.StringArrayFactory.CreateArray(Helpers.IntConstants.GetInt(192896));
            Delentity[Helpers.IntConstants.GetInt(192900)] = Helpers.StringTable.GetString(685957);
            Delentity[Helpers.IntConstants.GetInt(192904)] = billnumberid;
            Delentity[Helpers.IntConstants.GetInt(192908)] = Helpers.StringTable.GetString(686095);
            Delentity[Helpers.IntConstants.GetInt(192912)] = btypeid;
            Delentity[Helpers.IntConstants.GetInt(192916)] = Helpers.StringTable.GetString(1928);

            string delSql = string.Concat(Delentity);
            // The affected-row count is compared with a looked-up threshold to pick one of two
            // constants. The result is true when the picked constant is nonzero.
            bool isDel = (Helpers.SingletonHolder482.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), delSql) > Helpers.IntConstants.GetInt(192920) ? Helpers.IntConstants.GetInt(192928) : Helpers.IntConstants.GetInt(192924)) != 0;
            return isDel;
        }

        public override DataTable CheckCusPtypeAlarmSet(string btypeid, string DBName)
        {
            //查询此客户这个类别是否有维护自定义表
            string Rulesql = string.Format(Helpers.StringTable.GetString(2980472), EscapeSql(btypeid));
            // The escaped btypeid is formatted into the query, and the table at a looked-up index
            // of the data set is returned as is.
            DataTable theCheck = Helpers.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), Rulesql).Tables[Helpers.IntConstants.GetInt(192932)];
            return theCheck;
        }

        public override DataTable GetPersonList(string teamid, string DBName)
        {
            // teamid is escaped and placed between two fixed fragments, and the caller receives
            // the whole result table.
            string alarmSql = string.Concat(Helpers.StringTable.GetString(686962), EscapeSql(teamid), Helpers.StringTable.GetString(1747681));
            DataTable Dtable = Helpers.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), alarmSql).Tables[Helpers.IntConstants.GetInt(192936)];
            return Dtable;
        }

        public override int IsHavePerson(string LoginID, string DBName)
        {
            string alarmSql = string.Concat(Helpers.StringTable.GetString(687302), EscapeSql(LoginID), Helpers.StringTable.GetString(1928));
            DataTable Dtable = Helpers.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), alarmSql).Tables[Helpers.IntConstants.GetInt(192940)];
            // Only the count of matching rows is returned, so zero means no row matched LoginID.
            return Dtable.Rows.Count;
        }
    }
}
