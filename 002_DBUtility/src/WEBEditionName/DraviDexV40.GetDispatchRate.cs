/*
 * Returns one page of rate rows plus a total count from the database named by DBName. A filter
 * string is built from the escaped dispatch dates and a third escaped filter value. That string
 * feeds a count query and an inner query. The inner query and the paging values are then placed
 * into a final template, and the selected table is returned.
 */
using System;
using System.Data;
using static Model.Web_Query;

namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40 : BaseWEBEditionName
    {
        /// <summary>
        /// 获取发布费率详情
        /// </summary>
        /// <returns></returns>
        public override DataTable GetDispatchRate(int start, int length, ref int count, Query_DispathBillSet db, string DBName)
        {
            string whereStr = "";
            // If the begin date is empty, the looked-up value alone decides. Otherwise the end
            // date's emptiness, as 1 or 0, is compared with a looked-up value.
            if ((string.IsNullOrEmpty(db.DispatchDate_Begin)
                    ? Lookups.IntLookup.Get(207332)
                    : ((string.IsNullOrEmpty(db.DispatchDate_End) ? 1 : 0) == Lookups.IntLookup.Get(207328) ? 1 : 0)) != 0)
            {
                // The existing filter, literal fragments and both escaped dates are written into
                // the array and joined in index order.
                string[] parts = Lookups.StringArrayFactory.Create(Lookups.IntLookup.Get(207336));
                parts[Lookups.IntLookup.Get(207340)] = whereStr;
                parts[Lookups.IntLookup.Get(207344)] = Lookups.LiteralStrings.Get(151909);
                parts[Lookups.IntLookup.Get(207348)] = EscapeSql(db.DispatchDate_Begin);
                parts[Lookups.IntLookup.Get(207352)] = Lookups.LiteralStrings.Get(151970);
                parts[Lookups.IntLookup.Get(207356)] = EscapeSql(db.DispatchDate_End);
                parts[Lookups.IntLookup.Get(207360)] = Lookups.LiteralStrings.Get(151997);
                whereStr = string.Concat(parts);
            }
            // The emptiness flag, 1 when empty, is compared with a looked-up value.
            if ((string.IsNullOrEmpty(Lookups.ThirdFilterValueReader.Read(db)) ? 1 : 0) == Lookups.IntLookup.Get(207364))
            {
                whereStr = Lookups.FilterAppender.Append(whereStr, Lookups.LiteralStrings.Get(152065), EscapeSql(Lookups.ThirdFilterValueReader.Read(db)), Lookups.LiteralStrings.Get(90400));
            }
            string sql = "";
            sql = string.Format(Lookups.LiteralStrings.Get(3458474), whereStr);
            // count is the number of rows in the returned table, not a scalar result.
            count = Lookups.DbCommandFactory.Query(
                                Lookups.ConnectionFactory.GetDbHelper(DBName),
                                string.Format(Lookups.LiteralStrings.Get(3474000), whereStr)).Tables[Lookups.IntLookup.Get(207368)].Rows.Count;
            DbHelperSQL dba = Lookups.ConnectionFactory.GetDbHelper(DBName);
            string dbsql = Lookups.LiteralStrings.Get(3475090);
            // The paging template reads its arguments by position, so these slots fix which
            // placeholder gets length, filter, start and inner SQL.
            object[] ps = Lookups.ObjectArrayFactory.Create(Lookups.IntLookup.Get(207372));
            ps[Lookups.IntLookup.Get(207376)] = length;
            ps[Lookups.IntLookup.Get(207380)] = whereStr;
            ps[Lookups.IntLookup.Get(207384)] = start;
            ps[Lookups.IntLookup.Get(207388)] = sql;
            return Lookups.DbCommandFactory.Query(dba, string.Format(dbsql, ps)).Tables[Lookups.IntLookup.Get(207392)];
        }

    }
}
