/*
 * Builds SQL text from string-table fragments and caller values passed through EscapeSql, runs it
 * against the database helper looked up by name on each call, and returns a DataSet or one table
 * taken from it. The methods share no instance state. GetPtypeInfo first runs two scalar queries
 * that decide whether an extra fragment goes into its final statement, then sends a four-part
 * batch keyed by the model's key id. The two bill-file lookups build the same bill filter and
 * return an empty table instead of querying when their input checks fail. The collection report
 * fills a format argument array from optional date, option and permission pieces.
 */
using System.Data;
using System.Text;
using Model.JsonClass;
using Support;

namespace DBUtility.PhoneInterface
{
    internal partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {
        //获取产品类型信息
        public override DataSet GetPtypeInfo(GetPTypeDetailInfoObject model)
        {
            string query = string.Empty;
            string fileSql = "";
            // The first query is a format string filled with one constant argument. Its scalar
            // result, converted to int, gates everything that can set fileSql.
            query = string.Format(StringTable.GetString(4286157), ObjectArrayFactory.CreateArray(IntConstants.GetInt(300888)));
            // isExitPic is computed up front from the database name and the product type id, but
            // it is read only when the type id equals the compared string-table value.
            bool isExitPic = BasePhoneInterface.IsStockAreaNoContrlInfoLimit(ProtectedHolder138.GetDbName(model), VelvetLodge.GetPTypeId(model));

            if (GildedDais.ToInt(SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(ProtectedHolder138.GetDbName(model)), query)) > IntConstants.GetInt(300892))
            {
                // The test depends on the type id. For any other id, only whether the constant is
                // nonzero matters. For the compared id, isExitPic as 1 or 0 must equal the
                // constant.
                if (!string.Equals(VelvetLodge.GetPTypeId(model), StringTable.GetString(139170)) ? IntConstants.GetInt(300900) != 0 : (isExitPic ? 1 : 0) == IntConstants.GetInt(300896))
                {
                    // The escaped type id is spliced between two fragments, and the joined text
                    // then serves as the format string for one constant argument.
                    query = string.Format(string.Concat(StringTable.GetString(4286341), EscapeSql(VelvetLodge.GetPTypeId(model)), StringTable.GetString(4286458)), ObjectArrayFactory.CreateArray(IntConstants.GetInt(300904)));

                    if ((GildedDais.ToInt(SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(ProtectedHolder138.GetDbName(model)), query)) > IntConstants.GetInt(300908) ? 1 : 0) == IntConstants.GetInt(300912))
                    {
                        // fileSql stays empty unless all three checks pass. When it is empty, the
                        // last statement's first placeholder is filled with an empty string.
                        fileSql = string.Format(StringTable.GetString(4286527), EscapeSql(VelvetLodge.GetPTypeId(model)));
                    }
                }
            }

            // All four statements take the key id. The third also takes the escaped type id and
            // the fourth takes fileSql. They are joined so the batch runs in one ExecuteDataSet
            // call.
            query = string.Format(StringTable.GetString(4286711), SentinelPrimary145.GetKeyId(model));
            query = SingletonHolder0104.Concat(query, string.Format(StringTable.GetString(4288973), SentinelPrimary145.GetKeyId(model)));
            query = SingletonHolder0104.Concat(query, string.Format(StringTable.GetString(4289603), SentinelPrimary145.GetKeyId(model), EscapeSql(VelvetLodge.GetPTypeId(model))));
            query = SingletonHolder0104.Concat(query, string.Format(StringTable.GetString(4293095), fileSql, SentinelPrimary145.GetKeyId(model)));
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(ProtectedHolder138.GetDbName(model)), query);
        }

        public override DataSet GetBtypeLastUserSign(string DbName, string sqlwhere, string SignType)
        {
            string signSql = "";
            // signSql is non-empty only when SignType equals one string-table value; that value is
            // then escaped and wrapped between two fragments.
            if (string.Equals(SignType, StringTable.GetString(71442)))
            {
                signSql = string.Concat(StringTable.GetString(4255438), EscapeSql(SignType), StringTable.GetString(7386));
            }
            StringBuilder builder = new StringBuilder();
            builder.Append(StringTable.GetString(4255473));
            builder.Append(StringTable.GetString(4255739));
            builder.Append(StringTable.GetString(4255977));
            builder.Append(SingletonHolder0104.Concat(StringTable.GetString(4256096), signSql));
            // sqlwhere must not be null, since Trim is called on it directly. Trimming serves only
            // the emptiness test: the untrimmed text is what gets appended after the joining
            // fragment.
            if (!string.Equals(sqlwhere.Trim(), ""))
            {
                builder.Append(SingletonHolder0104.Concat(StringTable.GetString(7360), sqlwhere));
            }
            builder.Append(StringTable.GetString(4256171));
            builder.Append(StringTable.GetString(6983506));
            builder.Append(StringTable.GetString(4256647));
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), builder.ToString());
        }

        public override DataTable GetPTypeUnitList(string DBName, string LoginID, string PTypeID)
        {
            // The escaped id sits between two fragments, and one table is picked from the
            // resulting DataSet by a constant index.
            string sql = string.Concat(StringTable.GetString(4296358), EscapeSql(PTypeID), StringTable.GetString(189262));
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql).Tables[IntConstants.GetInt(301084)];
        }

        public override DataTable GetBillFileList(string DbName, string IsBusiness, string LoginID, string BillID, string BillType, string BillTypeID)
        {
            // table starts as a new empty DataTable, so the early return gives callers a non-null
            // table with no columns or rows.
            DataTable table = new DataTable();
            string where = string.Empty;
            // With a null or empty BillID, only whether the constant is nonzero decides.
            // Otherwise, BillTypeID's emptiness as 1 or 0 must equal the constant.
            if (string.IsNullOrEmpty(BillID) ? IntConstants.GetInt(301160) != 0 : (string.IsNullOrEmpty(BillTypeID) ? 1 : 0) == IntConstants.GetInt(301156))
            {
                // The slots alternate fixed fragments with the escaped bill id and bill type id.
                // string.Concat joins them in array order and treats any unassigned null slot as
                // empty.
                string[] parts = StringArrayFactory.CreateArray(IntConstants.GetInt(301164));
                parts[IntConstants.GetInt(301168)] = StringTable.GetString(4298881);
                parts[IntConstants.GetInt(301172)] = EscapeSql(BillID);
                parts[IntConstants.GetInt(301176)] = StringTable.GetString(706279);
                parts[IntConstants.GetInt(301180)] = EscapeSql(BillTypeID);
                parts[IntConstants.GetInt(301184)] = StringTable.GetString(1928);
                where = string.Concat(parts);
            }
            else
            {
                return table;
            }
            string sql = string.Format(StringTable.GetString(4298912), where);
            table = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sql).Tables[IntConstants.GetInt(301188)];
            return table;
        }

        public override DataTable GetGraspBillFile(string DbName, string IsBusiness, string LoginID, string BillID, string BillType, string BillTypeID, string FileID)
        {
            DataTable table = new DataTable();
            string where = string.Empty;
            // This repeats the bill filter of GetBillFileList, so both must change together if the
            // fragment layout changes.
            if (string.IsNullOrEmpty(BillID) ? IntConstants.GetInt(301196) != 0 : (string.IsNullOrEmpty(BillTypeID) ? 1 : 0) == IntConstants.GetInt(301192))
            {
                string[] parts = StringArrayFactory.CreateArray(IntConstants.GetInt(301200));
                parts[IntConstants.GetInt(301204)] = StringTable.GetString(4298881);
                parts[IntConstants.GetInt(301208)] = EscapeSql(BillID);
                parts[IntConstants.GetInt(301212)] = StringTable.GetString(706279);
                parts[IntConstants.GetInt(301216)] = EscapeSql(BillTypeID);
                parts[IntConstants.GetInt(301220)] = StringTable.GetString(1928);
                where = string.Concat(parts);
            }
            else
            {
                return table;
            }
            // A second gate on FileID's emptiness either appends the escaped file condition or
            // returns the empty table. A query therefore runs only after both checks pass.
            if ((string.IsNullOrEmpty(FileID) ? 1 : 0) == IntConstants.GetInt(301224))
            {
                where = SingletonHolder28.AppendCondition(where, StringTable.GetString(4300074), EscapeSql(FileID), StringTable.GetString(1928));
            }
            else
            {
                return table;
            }
            string sql = string.Format(StringTable.GetString(4300095), where);
            table = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sql).Tables[IntConstants.GetInt(301228)];
            return table;
        }

        public override DataTable GetCollectionTotalSumReport(GetCollectionTotalSumReportObj back)
        {
            string optionSql = "";
            string dateSql = "";
            string employeeLimit = "";
            string accountLimit = "";
            // dateSql is still empty when it is copied into the first slot, so that slot adds
            // nothing. The result holds the escaped start and end values between fragments.
            if (string.IsNullOrEmpty(Marker031.GetStartValue(back)) ? IntConstants.GetInt(301236) != 0 : (string.IsNullOrEmpty(Token135.GetEndValue(back)) ? 1 : 0) == IntConstants.GetInt(301232))
            {
                string[] parts = StringArrayFactory.CreateArray(IntConstants.GetInt(301240));
                parts[IntConstants.GetInt(301244)] = dateSql;
                parts[IntConstants.GetInt(301248)] = StringTable.GetString(4300327);
                parts[IntConstants.GetInt(301252)] = EscapeSql(Marker031.GetStartValue(back));
                parts[IntConstants.GetInt(301256)] = StringTable.GetString(4300418);
                parts[IntConstants.GetInt(301260)] = EscapeSql(Token135.GetEndValue(back));
                parts[IntConstants.GetInt(301264)] = StringTable.GetString(7386);
                dateSql = string.Concat(parts);
            }
            // optionSql gets a fixed fragment only when the option equals one string-table value;
            // otherwise its placeholder stays blank.
            if (string.Equals(SingletonHolder732.GetOption(back), StringTable.GetString(70850)))
            {
                optionSql = StringTable.GetString(4300534);
            }
            // For the compared filter id, ReportLogger is called first. The employee and account
            // limits are then built from ENum and ANum with the same filter id.
            if (string.Equals(Marker058.GetFilterId(back), StringTable.GetString(139170)))
            {
                SingletonHolder0344.ReportLogger(this, SingletonHolder1074.GetDbName(back), Marker058.GetFilterId(back));
                employeeLimit = SingletonHolder0104.Concat(employeeLimit, SingletonHolder1294.BuildLimit(this, ENum, StringTable.GetString(3813515), StringTable.GetString(4300595), Marker058.GetFilterId(back)));
                accountLimit = SingletonHolder0104.Concat(accountLimit, SingletonHolder1294.BuildLimit(this, ANum, StringTable.GetString(4098024), StringTable.GetString(4300618), Marker058.GetFilterId(back)));
            }
            string format = StringTable.GetString(6987561);
            // The five values placed in args are the top value, dateSql, optionSql, employeeLimit
            // and accountLimit. Any piece left empty fills its placeholder with nothing.
            object[] args = ObjectArrayFactory.CreateArray(IntConstants.GetInt(301268));
            args[IntConstants.GetInt(301272)] = SingletonHolder0796.GetTopValue(back);
            args[IntConstants.GetInt(301276)] = dateSql;
            args[IntConstants.GetInt(301280)] = optionSql;
            args[IntConstants.GetInt(301284)] = employeeLimit;
            args[IntConstants.GetInt(301288)] = accountLimit;
            string sql = string.Format(format, args);
            // The helper comes from the database name carried in back, and one table is picked
            // from the result by a constant index.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDbName(back)), sql.ToString()).Tables[IntConstants.GetInt(301292)];
        }

    }
}
