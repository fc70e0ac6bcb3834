/*
 * Builds SQL text for three queries by joining string-table fragments around a where fragment,
 * then runs each against the connection helper that DBName selects. The grid and tree methods get
 * that fragment from the shared BuildBillTypeWhere helper. The bill-info method grows its own
 * fragment step by step from the query object, the unit ID and the bill type. The grid and
 * bill-info methods first run a scalar count into the ref count argument, then fetch the data.
 * Each method returns one table of the resulting data set, picked by index.
 */
using System;
using System.Data;
using static Model.Web_Query;
using Support;

namespace DBUtility.WEBEditionName
{
    internal partial class WebEditionDataAccess : BaseWEBEditionName
    {

        #region 配载物流模式查询相关
        /// <summary>
        /// 获取待配载目的地配载信息(表格Grid)
        /// </summary>
        /// <param name="clbs">查询对象</param>
        /// <param name="DispatchBillType">单据类型</param>
        /// <param name="count">总行数</param>
        /// <param name="page">当前页数</param>
        /// <param name="pageSize">每页行数</param>
        /// <param name="DBName">数据库名</param>
        /// <returns></returns>
        public override DataTable GetCarLoadMapBtypeTableSummary(Query_CarLoadBtypeSummary clbs, string DispatchBillType, ref int count, int page, int pageSize, string DBName)
        {
            // DispatchBillType is matched against two string-table values, and both give the same
            // ID column name; any other value, including null, gets the alternate column name.
            string DispatchBillIDName = "";
            if (string.Equals(DispatchBillType, StringTable.GetString(83887)))
            {
                DispatchBillIDName = StringTable.GetString(1300648);
            }
            else if (string.Equals(DispatchBillType, StringTable.GetString(83831)))
            {
                DispatchBillIDName = StringTable.GetString(1300648);
            }
            else
            {
                DispatchBillIDName = StringTable.GetString(1285926);
            }
            string SelectAppId = "";
            string SelectFromAppId = "";
            // The helper returns the where fragment shared by the count and page statements, and
            // fills SelectAppId and SelectFromAppId through ref. Those two are spliced into the
            // page statement later, so the helper must run before either statement is built.
            string SelectBillTypeSql = SingletonSentinel072.BuildBillTypeWhere(this, clbs, DispatchBillType, ref SelectAppId, ref SelectFromAppId, DBName);
            string CountSql = string.Concat(StringTable.GetString(940543), SelectBillTypeSql, StringTable.GetString(940741));
            // The total is written into count before the page is fetched. The unboxing cast needs
            // ExecuteScalar to return a boxed int and throws otherwise.
            count = (int)SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), CountSql);
            //生成查询待配载列表语句
            string[] sb = StringArrayFactory.CreateArray(IntConstants.GetInt(112892));
            sb[IntConstants.GetInt(112896)] = StringTable.GetString(941131);
            sb[IntConstants.GetInt(112900)] = SingletonHolder0116.ToStringFromRef(ref pageSize);
            sb[IntConstants.GetInt(112904)] = StringTable.GetString(1881544);
            sb[IntConstants.GetInt(112908)] = SelectBillTypeSql;
            sb[IntConstants.GetInt(112912)] = StringTable.GetString(941878);
            // The offset is page less a constant, times pageSize. It is computed in int, so a very
            // large page or pageSize wraps without an error.
            int offset = (page - IntConstants.GetInt(112920)) * pageSize;
            sb[IntConstants.GetInt(112916)] = SingletonHolder0116.ToStringFromRef(ref offset);
            sb[IntConstants.GetInt(112924)] = StringTable.GetString(1882286);
            sb[IntConstants.GetInt(112928)] = DispatchBillIDName;
            sb[IntConstants.GetInt(112932)] = StringTable.GetString(1884930);
            sb[IntConstants.GetInt(112936)] = SelectAppId;
            sb[IntConstants.GetInt(112940)] = StringTable.GetString(946636);
            sb[IntConstants.GetInt(112944)] = SelectFromAppId;
            sb[IntConstants.GetInt(112948)] = StringTable.GetString(946770);
            // string.Concat treats null slots as empty, so a slot that is never assigned does not
            // fail the join.
            string ExecSql = string.Concat(sb);
            // Indexing Tables throws if the statement yields fewer result sets than the constant
            // index needs.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), ExecSql).Tables[IntConstants.GetInt(112952)];
        }

        /// <summary>
        /// 获取待配载目的地配载信息(tree用)
        /// </summary>
        /// <param name="clbs">查询条件集合</param>
        /// <param name="DispatchBillType">单据类型</param>
        /// <param name="count">总行数</param>
        /// <param name="DBName">数据库名</param>
        /// <returns></returns>
        public override DataTable GetCarLoadMapBtypeListSummary(Query_CarLoadBtypeSummary clbs, string DispatchBillType, ref int count, string DBName)
        {
            string SelectAppId = "";
            string SelectFromAppId = "";

            // This is the same where helper as the grid query, so for the same inputs both views
            // filter alike. Here the statement is just that fragment wrapped between two fixed
            // pieces, with no paging.
            string SelectBillTypeSql = SingletonSentinel072.BuildBillTypeWhere(this, clbs, DispatchBillType, ref SelectAppId, ref SelectFromAppId, DBName);

            string ExecSql = string.Concat(StringTable.GetString(1886398),
            SelectBillTypeSql,
            StringTable.GetString(949036)
            );
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), ExecSql).Tables[IntConstants.GetInt(112956)];
        }

        /// <summary>
        /// 配载待选控制器（单位）根据查询条件获取数据
        /// </summary>
        /// <param name="clbs">查询条件集合</param>
        /// <param name="DispatchBillType">单据类型</param>
        /// <param name="BtypeID">单位ID</param>
        /// <param name="count">总行数</param>
        /// <param name="DBName">数据库名</param>
        /// <returns></returns>
        public override DataTable GetMapBtypeBillInfo(Query_CarLoadBtypeSummary clbs, string DispatchBillType, string BtypeID, ref int count, string DBName)
        {
            string SelectBillTypeSql = "";
            string In = "";
            string DispatchBillIDName = "";
            string LogisticsModeWhere = "";
            string SearchWhere = "";
            string SQL = "";
            int Outputtype = IntConstants.GetInt(112960);
            // A lookup query runs first. Its table is consulted only for its row count, in the
            // final bill-type branch.
            DataTable dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), StringTable.GetString(1300369)).Tables[IntConstants.GetInt(112964)];

            // With no begin date, the flag comes from a constant alone. With a begin date, it
            // comes from comparing whether EndTime is empty against another constant.
            bool hasRange = string.IsNullOrEmpty(clbs.BillBeginDate)
                ? IntConstants.GetInt(112972) != 0
                : (string.IsNullOrEmpty(clbs.EndTime) ? 1 : 0) == IntConstants.GetInt(112968);
            if (hasRange)
            {
                // SelectBillTypeSql is still empty here, so the range clause becomes the start of
                // the fragment. Both dates pass through EscapeSqlValue before being spliced
                // between fixed pieces.
                string[] rangeParts = StringArrayFactory.CreateArray(IntConstants.GetInt(112976));
                rangeParts[IntConstants.GetInt(112980)] = SelectBillTypeSql;
                rangeParts[IntConstants.GetInt(112984)] = StringTable.GetString(1888010);
                rangeParts[IntConstants.GetInt(112988)] = EscapeSqlValue(clbs.BillBeginDate);
                rangeParts[IntConstants.GetInt(112992)] = StringTable.GetString(47559);
                rangeParts[IntConstants.GetInt(112996)] = EscapeSqlValue(clbs.EndTime);
                rangeParts[IntConstants.GetInt(113000)] = StringTable.GetString(1928);
                SelectBillTypeSql = string.Concat(rangeParts);
            }
            // Two filters taken from clbs are appended in this order. Each goes through
            // BuildAppFilter with its own flag and fixed field piece.
            SelectBillTypeSql = SingletonHolder0104.Append(SelectBillTypeSql,
                InstanceHolder0243.BuildAppFilter(this, IntConstants.GetInt(113004) != 0, StringTable.GetString(1888055), SingletonHolder0016.GetFilterValue(clbs))
                );
            SelectBillTypeSql = SingletonHolder0104.Append(SelectBillTypeSql,
                InstanceHolder0243.BuildAppFilter(this, IntConstants.GetInt(113008) != 0, StringTable.GetString(1888076), CarLoadStringReader.ReadValue(clbs))
                );
            // The unit condition depends on whether BtypeID is empty, compared against a constant.
            // The ID is escaped before it is wrapped in fixed pieces.
            if ((string.IsNullOrEmpty(BtypeID) ? 1 : 0) == IntConstants.GetInt(113012))
            {
                SelectBillTypeSql = SingletonHolder28.AppendCondition(SelectBillTypeSql, StringTable.GetString(1888129), EscapeSqlValue(BtypeID), StringTable.GetString(1928));
            }
            // The bill type sets four linked values together: LogisticsModeWhere, In, the ID
            // column name and Outputtype. It also appends one extra condition. The first two
            // branches share LogisticsModeWhere and the ID column and differ in the rest; any
            // other type takes the last branch.
            if (string.Equals(DispatchBillType, StringTable.GetString(83887)))
            {
                LogisticsModeWhere = StringTable.GetString(4010);
                In = StringTable.GetString(1285829);
                DispatchBillIDName = StringTable.GetString(1300648);
                Outputtype = IntConstants.GetInt(113016);
                SelectBillTypeSql = SingletonHolder0104.Append(SelectBillTypeSql, StringTable.GetString(1888164));
            }
            else if (string.Equals(DispatchBillType, StringTable.GetString(83831)))
            {
                LogisticsModeWhere = StringTable.GetString(4010);
                In = StringTable.GetString(1285855);
                DispatchBillIDName = StringTable.GetString(1300648);
                Outputtype = IntConstants.GetInt(113020);
                SelectBillTypeSql = SingletonHolder0104.Append(SelectBillTypeSql, StringTable.GetString(1888241));
            }
            else
            {
                LogisticsModeWhere = StringTable.GetString(4078);
                In = StringTable.GetString(1285903);
                DispatchBillIDName = StringTable.GetString(1285926);
                SelectBillTypeSql = SingletonHolder0104.Append(SelectBillTypeSql, StringTable.GetString(1888322));
                Outputtype = IntConstants.GetInt(113024);
                // The extra condition is appended only when the lookup table's row count exceeds a
                // constant threshold.
                if (dt.Rows.Count > IntConstants.GetInt(113028))
                {
                    SelectBillTypeSql = SingletonHolder0104.Append(SelectBillTypeSql, StringTable.GetString(1888397));
                }
            }

            // Status filtering must come after the type branch because it reuses the
            // LogisticsModeWhere set there. A status matching none of the three values adds
            // nothing.
            if ((string.IsNullOrEmpty(clbs.BillStatus) ? 1 : 0) == IntConstants.GetInt(113032))
            {
                if (string.Equals(clbs.BillStatus, StringTable.GetString(70850)))
                {
                    SelectBillTypeSql = SingletonHolder28.AppendCondition(SelectBillTypeSql, StringTable.GetString(1888442), LogisticsModeWhere, StringTable.GetString(950425));
                }
                else if (string.Equals(clbs.BillStatus, StringTable.GetString(913)))
                {
                    SelectBillTypeSql = SingletonHolder28.AppendCondition(SelectBillTypeSql, StringTable.GetString(1888442), LogisticsModeWhere, StringTable.GetString(950474));
                }
                else if (string.Equals(clbs.BillStatus, StringTable.GetString(71442)))
                {
                    SelectBillTypeSql = SingletonHolder28.AppendCondition(SelectBillTypeSql, StringTable.GetString(1888642), LogisticsModeWhere, StringTable.GetString(90400));
                }
            }

            // App info comes back as a string array from another call on the same database, and
            // its entries are copied into the search arguments below.
            string[] SelectAppInfo = InternalHolder011.GetSearchAppInfo(this, DBName);
            // When a checked entry is empty, two entries receive fallback strings, so the search
            // arguments get those in place of empty app info.
            if (string.IsNullOrEmpty(SelectAppInfo[IntConstants.GetInt(113036)]))
            {
                SelectAppInfo[IntConstants.GetInt(113040)] = StringTable.GetString(27961);
                SelectAppInfo[IntConstants.GetInt(113044)] = StringTable.GetString(950749);
            }
            if (string.IsNullOrEmpty(SelectAppInfo[IntConstants.GetInt(113048)]))
            {
                SelectAppInfo[IntConstants.GetInt(113052)] = StringTable.GetString(27961);
                SelectAppInfo[IntConstants.GetInt(113056)] = StringTable.GetString(950749);
            }
            // The count statement uses the fully assembled where fragment, so it sees every filter
            // added above. Its scalar must be a boxed int for the cast on the next line.
            SQL = string.Format(StringTable.GetString(1888858), SelectBillTypeSql, DispatchBillIDName);
            count = (int)SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), SQL);

            // The search statement is a composite format filled by position from searchArgs, with
            // Outputtype boxed as an int. string.Format throws FormatException if the format
            // references an index beyond the array.
            string searchFormat = StringTable.GetString(1890658);
            object[] searchArgs = ObjectArrayFactory.CreateArray(IntConstants.GetInt(113060));
            searchArgs[IntConstants.GetInt(113064)] = SelectBillTypeSql;
            searchArgs[IntConstants.GetInt(113068)] = In;
            searchArgs[IntConstants.GetInt(113072)] = SelectAppInfo[IntConstants.GetInt(113076)];
            searchArgs[IntConstants.GetInt(113080)] = SelectAppInfo[IntConstants.GetInt(113084)];
            searchArgs[IntConstants.GetInt(113088)] = SelectAppInfo[IntConstants.GetInt(113092)];
            searchArgs[IntConstants.GetInt(113096)] = SelectAppInfo[IntConstants.GetInt(113100)];
            searchArgs[IntConstants.GetInt(113104)] = DispatchBillIDName;
            searchArgs[IntConstants.GetInt(113108)] = LogisticsModeWhere;
            searchArgs[IntConstants.GetInt(113112)] = Outputtype;
            SearchWhere = string.Format(searchFormat, searchArgs);
            // Only one table of the result is returned, chosen by a constant index.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), SearchWhere).Tables[IntConstants.GetInt(113116)];
        }

        #endregion
    }
}
