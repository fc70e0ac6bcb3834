/*
 * Builds and runs SQL queries for phone-facing stock reports, plus a server-time lookup, against
 * the database picked by the name carried in the request. GetStockAreaReport builds one query from
 * a template, user filters, an optional join and a bill-type condition. It runs that query once
 * with a totals suffix, passing the total back through a ref string, and once with a data suffix
 * for the rows it returns. GetStockDetailReport runs a parameterized query for a value passed back
 * by ref, then a second query for the detail rows. GetTimes reads one scalar and substitutes a
 * fixed string when the result's length matches a set value.
 */
namespace DBUtility.PhoneInterface
{
    using DBUtility;
    using Model.JsonClass;
    using Support;
    using System;
    using System.Data;
    using System.Data.SqlClient;

    public partial class IxreDex_12_0 : BasePhoneInterface
    {
        /// <summary>
        /// Gathers its conditions in sqlWhere, typeWhere and userFilter, then formats them into one
        /// base query. It makes two round trips on the same helper: totals first, then the data
        /// rows.
        /// </summary>
        public override DataTable GetStockAreaReport(GetStockAreaReportRootObject m, ref string SumAuxUnitQty)
        {
            string sql = string.Empty;
            string sqlWhere = string.Empty;
            string typeWhere = string.Empty;
            string tableName = StringTable.GetString(8056784);
            string joinSql = string.Empty;
            string userFilter = string.Empty;
            string userSetting = string.Empty;
            // The bill type picks one type condition. If it matches none of the listed values,
            // typeWhere stays empty and no type condition is added.
            string billType = InstanceHolder95.GetValue(m);
            if (string.Equals(billType, StringTable.GetString(913)))
            {
                typeWhere = StringTable.GetString(4387927);
            }
            else if (string.Equals(billType, StringTable.GetString(71442)))
            {
                typeWhere = StringTable.GetString(8056811);
            }
            else if (string.Equals(billType, StringTable.GetString(498496)))
            {
                typeWhere = StringTable.GetString(8056848);
            }
            else if (string.Equals(billType, StringTable.GetString(4345)))
            {
                typeWhere = StringTable.GetString(8056881);
            }
            else if (string.Equals(billType, StringTable.GetString(498601)))
            {
                typeWhere = StringTable.GetString(8056922);
            }
            else if (string.Equals(billType, StringTable.GetString(4109)))
            {
                typeWhere = StringTable.GetString(8056989);
            }

            bool isChecked = BasePhoneInterface.IsStockAreaNoContrlInfoLimit(SingletonHolder1074.GetDbName(m), Marker058.GetUserId(m));
            // For any user id other than the one fixed value, a stored constant decides this
            // branch. For that one user, the branch depends on comparing isChecked with another
            // constant. Logging and user filtering happen only when the result is non-zero.
            if ((!string.Equals(Marker058.GetUserId(m), StringTable.GetString(38968))
                    ? IntConstants.GetInt(317628)
                    : ((isChecked ? 1 : 0) == IntConstants.GetInt(317624) ? 1 : 0)) != 0)
            {
                SingletonHolder0344.ReportLogger(this, SingletonHolder1074.GetDbName(m), Marker058.GetUserId(m));
                // userFilter is not part of sqlWhere. It is spliced straight into the query
                // template further down.
                userFilter = SingletonHolder1294.GetUserFilter(this, KNum, StringTable.GetString(3813549), StringTable.GetString(8057064), Marker058.GetUserId(m));
                if (string.Equals(SingletonHolder0634.GetValue(m), StringTable.GetString(913)))
                {
                    userSetting = InstanceHolder121.GetUserSetting(SingletonHolder1074.GetDbName(m), Marker058.GetUserId(m));
                    bool flag = BasePhoneInterface.CheckBaseAutoCode(SingletonHolder1074.GetDbName(m));
                    if ((flag ? 1 : 0) == IntConstants.GetInt(317632))
                    {
                        // When the auto-code check and the user-setting check both pass, the
                        // stored setting takes over from the generic user filter. userFilter is
                        // cleared so only the setting-based condition, with one substring
                        // replaced, reaches sqlWhere.
                        if ((string.IsNullOrEmpty(userSetting) ? 1 : 0) == IntConstants.GetInt(317636))
                        {
                            userFilter = "";
                            sqlWhere = string.Concat(StringTable.GetString(8057085),
                                userSetting.Replace(StringTable.GetString(248), StringTable.GetString(190214)),
                                StringTable.GetString(90400));
                        }
                    }
                }
            }

            // When this request value passes the emptiness check, the query switches to another
            // table name. It also gains a join clause with that value concatenated directly into
            // the SQL text.
            if ((string.IsNullOrEmpty(StaticHolder145.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(317640))
            {
                tableName = StringTable.GetString(8057128);
                joinSql = string.Concat(StringTable.GetString(8057171), StaticHolder145.GetValue(m), StringTable.GetString(7386));
            }

            // The condition built from the request is appended after any user-setting condition,
            // so both can apply together.
            sqlWhere = SingletonHolder0104.Concat(sqlWhere,
                SingletonHolder0865.BuildCondition(this, StringTable.GetString(8057210), SingletonHolder1068.GetValue(m)));
            // The template is joined from five pieces, including the price-length value and the
            // user filter, before any formatting happens. The table name, join, a request value
            // and the combined where clause then fill its placeholders, with the type condition
            // placed last.
            string[] parts = StringArrayFactory.CreateArray(IntConstants.GetInt(317644));
            parts[IntConstants.GetInt(317648)] = StringTable.GetString(8057233);
            parts[IntConstants.GetInt(317652)] = BasePhoneInterface.pricelen;
            parts[IntConstants.GetInt(317656)] = StringTable.GetString(8058987);
            parts[IntConstants.GetInt(317660)] = userFilter;
            parts[IntConstants.GetInt(317664)] = StringTable.GetString(8059425);
            string template = string.Concat(parts);
            object[] args = ObjectArrayFactory.CreateArray(IntConstants.GetInt(317668));
            args[IntConstants.GetInt(317672)] = tableName;
            args[IntConstants.GetInt(317676)] = joinSql;
            args[IntConstants.GetInt(317680)] = InstanceHolder071.GetValue(m);
            args[IntConstants.GetInt(317684)] = SingletonHolder0104.Concat(sqlWhere, typeWhere);
            sql = string.Format(template, args);
            // dataSql and totalSql share the same base query and differ only in the suffix
            // appended to it.
            string dataSql = SingletonHolder0104.Concat(sql, StringTable.GetString(4138953));
            string totalSql = SingletonHolder0104.Concat(sql,
                string.Format(StringTable.GetString(8060823), ObjectArrayFactory.CreateArray(IntConstants.GetInt(317688))));
            DataTable totalTable = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDbName(m)), totalSql).Tables[IntConstants.GetInt(317692)];
            // SumAuxUnitQty is only overwritten when the totals query returns enough rows.
            // Otherwise the caller's value comes back unchanged.
            if (totalTable.Rows.Count > IntConstants.GetInt(317696))
            {
                SumAuxUnitQty = totalTable.Rows[IntConstants.GetInt(317700)][StringTable.GetString(4139638)].ToString(
);
            }

            // A second, separate query run returns the data rows. The totals above come from their
            // own round trip.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDbName(m)), dataSql).Tables[IntConstants.GetInt(317704)];
        }

        /// <summary>
        /// 库存明细
        /// </summary>
        public override DataTable GetStockDetailReport(GetStockDetailReportRootObject m, ref string BeforeData)
        {
            string sql = string.Empty;
            string ndate = string.Empty;
            string wdate = string.Empty;
            DataTable returnDT = new DataTable();
            SqlParameter[] pars;
            // Each listed stock type picks its own date text, and any other value falls to the
            // final else. So ndate always receives a value from the table.
            string stockType = SelfHolder0702.GetValue(m);
            if (string.Equals(stockType, StringTable.GetString(913)))
            {
                ndate = StringTable.GetString(4139796);
            }
            else if (string.Equals(stockType, StringTable.GetString(71442)))
            {
                ndate = StringTable.GetString(4139837);
            }
            else if (string.Equals(stockType, StringTable.GetString(498601)))
            {
                ndate = StringTable.GetString(4139868);
            }
            else if (string.Equals(stockType, StringTable.GetString(4109)))
            {
                ndate = StringTable.GetString(4139919);
            }
            else
            {
                ndate = StringTable.GetString(8062317);
            }

            // The logger and user filter apply only when the user id equals this one fixed value.
            // For every other user, wdate stays empty.
            if (string.Equals(Marker058.GetUserId(m), StringTable.GetString(139170)))
            {
                SingletonHolder0344.ReportLogger(this, SingletonHolder1074.GetDbName(m), Marker058.GetUserId(m));
                wdate = SingletonHolder0104.Concat(wdate,
                    SingletonHolder1294.GetUserFilter(this, BNum, StringTable.GetString(3813691), StringTable.GetString(4139771), Marker058.GetUserId(m)));
            }

            sql = string.Format(StringTable.GetString(8062364), ObjectArrayFactory.CreateArray(IntConstants.GetInt(317708)));
            // Each query gets its own freshly built SqlParameter array, because a SqlParameter
            // instance cannot sit in two parameter collections at once. Two parameter names appear
            // in both queries. The value from InstanceHolder1243 is also used in both, under
            // different names.
            SqlParameter[] para = SqlParameterArrayFactory.CreateArray(IntConstants.GetInt(317712));
            para[IntConstants.GetInt(317716)] = new SqlParameter(StringTable.GetString(8067764), InstanceHolder1243.GetValue(m));
            para[IntConstants.GetInt(317720)] = new SqlParameter(StringTable.GetString(4367715), InstanceHolder0442.GetValue(m));
            para[IntConstants.GetInt(317724)] = new SqlParameter(StringTable.GetString(4378325), InstanceHolder62.GetValue(m));
            pars = para;
            returnDT = QueryExecutor.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDbName(m)), sql, pars).Tables[IntConstants.GetInt(317728)];
            // BeforeData takes the first column of the first row only when the row count passes
            // the check. Otherwise the caller's value is left as it was.
            if (returnDT.Rows.Count > IntConstants.GetInt(317732))
            {
                BeforeData = returnDT.Rows[IntConstants.GetInt(317736)][IntConstants.GetInt(317740)].ToString(
);
            }

            // The date text is appended before formatting, so wdate fills a placeholder inside the
            // combined string.
            sql = string.Format(SingletonHolder0104.Concat(StringTable.GetString(8067787), ndate), wdate);
            SqlParameter[] parameters = SqlParameterArrayFactory.CreateArray(IntConstants.GetInt(317744));
            parameters[IntConstants.GetInt(317748)] = new SqlParameter(StringTable.GetString(4139665), InstanceHolder1243.GetValue(m));
            parameters[IntConstants.GetInt(317752)] = new SqlParameter(StringTable.GetString(4139686), SingletonHolder1124.GetValue(m));
            // Four of the six values get the same suffix appended. The first two are passed as
            // they are.
            parameters[IntConstants.GetInt(317756)] = new SqlParameter(StringTable.GetString(1221471),
                SingletonHolder0104.Concat(Holder054.GetValue(m), StringTable.GetString(27686)));
            parameters[IntConstants.GetInt(317760)] = new SqlParameter(StringTable.GetString(4378308),
                SingletonHolder0104.Concat(SentinelPrimary052.GetValue(m), StringTable.GetString(27686)));
            parameters[IntConstants.GetInt(317764)] = new SqlParameter(StringTable.GetString(4367715),
                SingletonHolder0104.Concat(InstanceHolder0442.GetValue(m), StringTable.GetString(27686)));
            parameters[IntConstants.GetInt(317768)] = new SqlParameter(StringTable.GetString(4378325),
                SingletonHolder0104.Concat(InstanceHolder62.GetValue(m), StringTable.GetString(27686)));
            pars = parameters;
            return QueryExecutor.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDbName(m)), sql, pars).Tables[IntConstants.GetInt(317772)];
        }

        /// <summary>
        /// 取得服务器时间
        /// </summary>
        public override string GetTimes(string DbName)
        {
            // The result is read as a string from a single scalar query on the named database.
            string dat = DuskyOutpost.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), StringTable.GetString(4233039),
                IntConstants.GetInt(317776));
            // When the result's length equals this constant, a fixed string is returned instead of
            // the raw value.
            if (dat.Length == IntConstants.GetInt(317780))
            {
                return StringTable.GetString(7212);
            }

            return dat;
        }
    }
}
