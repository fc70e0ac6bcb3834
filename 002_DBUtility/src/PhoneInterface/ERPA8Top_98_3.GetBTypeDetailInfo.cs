/*
 * Looks up business-unit details, product information, product units and bill file lists by
 * splicing table-stored SQL fragments around caller-supplied IDs and running them on the database
 * chosen by the database name. Each user value passes through EscapeSqlValue before it is
 * concatenated into the SQL text. GetBTypeDetailInfo and GetPtypeInfo first run probe queries (a
 * flag column, then counts tied to the login ID) to pick between an unrestricted query and a
 * login-restricted one. The bill file methods run nothing and return an empty DataTable when the
 * required IDs fail their checks.
 */
using Model.JsonClass;
using Support;
using System.Data;

namespace DBUtility.PhoneInterface
{
    internal partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// Chooses between two final queries through fieldne, which starts at the unrestricted
        /// marker and is switched only when the probe queries restrict this login.
        /// </summary>
        public override DataTable GetBTypeDetailInfo(string DbName, string BTypeID, string LoginID)
        {
            string sql = string.Format(StringTable.GetString(4283489), ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(247140)));
            string typeFlag = StringTable.GetString(487087);
            string fieldne = StringTable.GetString(70850);
            // A login matching the stored ID skips both probe queries and keeps the unrestricted
            // query.
            if (string.Equals(LoginID, StringTable.GetString(139170)))
            {
                fieldne = StringTable.GetString(70850);
            }
            else
            {
                // The first probe's result supplies the flag; with too few rows, typeFlag keeps
                // its default from above.
                DataTable dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sql).Tables[IntConstants.GetInt(247144)];
                if (dt.Rows.Count > IntConstants.GetInt(247148))
                {
                    typeFlag = dt.Rows[IntConstants.GetInt(247152)][StringTable.GetString(253272)].ToString();
                }
                if (string.Equals(typeFlag, StringTable.GetString(253293)))
                {
                    sql = string.Format(string.Concat(StringTable.GetString(4283681), EscapeSqlValue(LoginID), StringTable.GetString(4283808)), ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(247156)));
                    // The scalar is unboxed with a direct (int) cast, so the count query must
                    // return a boxed Int32 or this line throws InvalidCastException.
                    if ((int)SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sql) > IntConstants.GetInt(247160))
                    {
                        fieldne = StringTable.GetString(70850);
                    }
                    else
                    {
                        fieldne = StringTable.GetString(913);
                    }
                }
            }
            // The unrestricted form filters on BTypeID alone; the other form joins five pieces so
            // that LoginID and BTypeID are both embedded.
            if (string.Equals(fieldne, StringTable.GetString(70850)))
            {
                string querySql = string.Concat(StringTable.GetString(4283907), EscapeSqlValue(BTypeID), StringTable.GetString(1928));
                return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), querySql).Tables[IntConstants.GetInt(247164)];
            }
            else
            {
                string[] temlist = StringArrayFactory.CreateStringArray(IntConstants.GetInt(247168));
                temlist[IntConstants.GetInt(247172)] = StringTable.GetString(4284915);
                temlist[IntConstants.GetInt(247176)] = EscapeSqlValue(LoginID);
                temlist[IntConstants.GetInt(247180)] = StringTable.GetString(4285981);
                temlist[IntConstants.GetInt(247184)] = EscapeSqlValue(BTypeID);
                temlist[IntConstants.GetInt(247188)] = StringTable.GetString(1928);
                string querySql = string.Concat(temlist);
                return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), querySql).Tables[IntConstants.GetInt(247192)];
            }
        }

        /// <summary>
        /// Returns the whole DataSet rather than one table, so every result set produced by the
        /// combined SQL batch reaches the caller.
        /// </summary>
        public override DataSet GetPtypeInfo(GetPTypeDetailInfoObject model)
        {
            string strsql = string.Empty;
            // filterSql stays empty unless the login-specific count check below passes, and the
            // empty string is what gets formatted into the last fragment.
            string filterSql = "";
            strsql = string.Format(StringTable.GetString(4286157), ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(247196)));
            // IsStockAreaNoContrlInfoLimit is evaluated before the probe query and consulted only
            // when the login matches the stored ID.
            bool matched = BasePhoneInterface.IsStockAreaNoContrlInfoLimit(ProtectedHolder138.GetDbName(model), VelvetLodge.GetLoginId(model));
            if (GildedDais.ToNumber(SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(ProtectedHolder138.GetDbName(model)), strsql)) > IntConstants.GetInt(247200))
            {
                // A login that differs from the stored ID gets a fixed constant; the matching
                // login's outcome depends on matched. The (byte) cast below tests only the low
                // byte of this value.
                int proceed = !string.Equals(VelvetLodge.GetLoginId(model), StringTable.GetString(139170)) ? IntConstants.GetInt(247208) : ((matched ? 1 : 0) == IntConstants.GetInt(247204) ? 1 : 0);
                if ((byte)proceed != 0)
                {
                    strsql = string.Format(string.Concat(StringTable.GetString(4286341), EscapeSqlValue(VelvetLodge.GetLoginId(model)), StringTable.GetString(4286458)), ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(247212)));
                    // GildedDais.ToNumber converts the scalar before comparison, unlike the raw
                    // (int) cast used in GetBTypeDetailInfo.
                    if ((GildedDais.ToNumber(SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(ProtectedHolder138.GetDbName(model)), strsql)) > IntConstants.GetInt(247216) ? 1 : 0) == IntConstants.GetInt(247220))
                    {
                        filterSql = string.Format(StringTable.GetString(4286527), EscapeSqlValue(VelvetLodge.GetLoginId(model)));
                    }
                }
            }
            // Four fragments, each formatted with the same filter from
            // SentinelPrimary145.GetFilter, are chained through SingletonHolder0104.Combine and
            // sent as one command text.
            strsql = string.Format(StringTable.GetString(4286711), SentinelPrimary145.GetFilter(model));
            strsql = SingletonHolder0104.Combine(strsql, string.Format(StringTable.GetString(4288973), SentinelPrimary145.GetFilter(model)));
            strsql = SingletonHolder0104.Combine(strsql, string.Format(StringTable.GetString(4289603), SentinelPrimary145.GetFilter(model), EscapeSqlValue(VelvetLodge.GetLoginId(model))));
            strsql = SingletonHolder0104.Combine(strsql, string.Format(StringTable.GetString(4293095), filterSql, SentinelPrimary145.GetFilter(model)));
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(ProtectedHolder138.GetDbName(model)), strsql);
        }

        public override DataTable GetPTypeUnitList(string DBName, string LoginID, string PTypeID)
        {
            // Filters on PTypeID only and returns a single table from the result.
            string sql = string.Concat(StringTable.GetString(4296358), EscapeSqlValue(PTypeID), StringTable.GetString(189262));
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql).Tables[IntConstants.GetInt(247392)];
        }

        /// <summary>
        /// Returns an empty DataTable with no columns when the ID checks fail, so callers see zero
        /// rows instead of null.
        /// </summary>
        public override DataTable GetBillFileList(string DbName, string IsBusiness, string LoginID, string BillID, string BillType, string BillTypeID)
        {
            DataTable d = new DataTable();
            string wheresql = string.Empty;
            // An empty BillID yields the constant; otherwise the result depends on whether
            // BillTypeID is empty, compared against a constant.
            int proceed = string.IsNullOrEmpty(BillID) ? IntConstants.GetInt(247468) : ((string.IsNullOrEmpty(BillTypeID) ? 1 : 0) == IntConstants.GetInt(247464) ? 1 : 0);
            if ((byte)proceed != 0)
            {
                string[] temlist = StringArrayFactory.CreateStringArray(IntConstants.GetInt(247472));
                temlist[IntConstants.GetInt(247476)] = StringTable.GetString(4298881);
                temlist[IntConstants.GetInt(247480)] = EscapeSqlValue(BillID);
                temlist[IntConstants.GetInt(247484)] = StringTable.GetString(706279);
                temlist[IntConstants.GetInt(247488)] = EscapeSqlValue(BillTypeID);
                temlist[IntConstants.GetInt(247492)] = StringTable.GetString(1928);
                // The where clause is assembled from five pieces: fixed text, BillID, fixed text,
                // BillTypeID and a closing fragment.
                wheresql = string.Concat(temlist);
            }
            else
            {
                return d;
            }
            // The where clause fills the {0} placeholder of the stored query template.
            string sql = string.Format(StringTable.GetString(4298912), wheresql);
            d = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sql).Tables[IntConstants.GetInt(247496)];
            return d;
        }

        /// <summary>
        /// Applies the same BillID and BillTypeID gate as GetBillFileList, then also requires a
        /// usable FileID before it queries anything.
        /// </summary>
        public override DataTable GetGraspBillFile(string DbName, string IsBusiness, string LoginID, string BillID, string BillType, string BillTypeID, string FileID)
        {
            DataTable d = new DataTable();
            string wheresql = string.Empty;
            int proceed = string.IsNullOrEmpty(BillID) ? IntConstants.GetInt(247504) : ((string.IsNullOrEmpty(BillTypeID) ? 1 : 0) == IntConstants.GetInt(247500) ? 1 : 0);
            if ((byte)proceed != 0)
            {
                string[] temlist = StringArrayFactory.CreateStringArray(IntConstants.GetInt(247508));
                temlist[IntConstants.GetInt(247512)] = StringTable.GetString(4298881);
                temlist[IntConstants.GetInt(247516)] = EscapeSqlValue(BillID);
                temlist[IntConstants.GetInt(247520)] = StringTable.GetString(706279);
                temlist[IntConstants.GetInt(247524)] = EscapeSqlValue(BillTypeID);
                temlist[IntConstants.GetInt(247528)] = StringTable.GetString(1928);
                wheresql = string.Concat(temlist);
            }
            else
            {
                return d;
            }
            // The FileID emptiness flag must equal the constant for the file condition to be
            // appended; any other outcome returns the empty table.
            if ((string.IsNullOrEmpty(FileID) ? 1 : 0) == IntConstants.GetInt(247532))
            {
                // SingletonHolder28.AppendCondition adds the FileID condition to the existing bill
                // clause, bracketed by its own fixed fragments.
                wheresql = SingletonHolder28.AppendCondition(wheresql, StringTable.GetString(4300074), EscapeSqlValue(FileID), StringTable.GetString(1928));
            }
            else
            {
                return d;
            }
            string sql = string.Format(StringTable.GetString(4300095), wheresql);
            d = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sql).Tables[IntConstants.GetInt(247536)];
            return d;
        }
    }
}
