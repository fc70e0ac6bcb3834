/*
 * Builds SQL text for price tracking and bill lookups from numbered string-table fragments plus
 * caller IDs and filters, runs it through a database helper chosen by database name, and returns
 * one table, picked by index, from the resulting data set. PTypeID, BTypeID and the first and
 * third filters are passed through EscapeSqlValue before being spliced in. GetPriceTrackOnLine
 * derives two clauses, colName and whereIn, and inserts each of them twice into the assembled
 * statement. GetIfAudit runs no query and returns a flag taken from a stored constant.
 */
using Model;
using Model.JsonClass;
using Support;
using System;
using System.Data;
using System.Linq;
using System.Text;

namespace DBUtility.PhoneInterface
{
    public partial class IxreDex_12_0 : BasePhoneInterface
    {
        public override DataTable GetPriceTrackOnLine(string DbName, string PTypeID, string BTypeID, string STYPEID)
        {
            StringBuilder strSql = new StringBuilder();
            DataTable dt = new DataTable();
            string colName = "";
            string whereIn = "";
            // Escaping happens before the Trim checks and the split, so both of them and the built
            // clauses all see the escaped text.
            PTypeID = EscapeSqlValue(PTypeID);
            BTypeID = EscapeSqlValue(BTypeID);
            if (string.Equals(PTypeID.Trim().ToString(), ""))
            {
                try
                {
                    // The separator array's size, its set slot and that slot's character all come
                    // from constants; the number of pieces the split yields then picks one of two
                    // clause templates.
                    char[] separator = CharArrayFactory.CreateArray(IntConstants.GetInt(315708));
                    separator[IntConstants.GetInt(315712)] = (char)IntConstants.GetInt(315716);
                    string[] arrayPTypeID = PTypeID.Split(separator);
                    if (arrayPTypeID.Length == IntConstants.GetInt(315720))
                    {
                        colName = string.Concat(StringTable.GetString(7931826), PTypeID, StringTable.GetString(7386));
                        whereIn = string.Concat(StringTable.GetString(7931875), PTypeID, StringTable.GetString(7386));
                    }
                    else
                    {
                        colName = string.Concat(StringTable.GetString(7931922), PTypeID, StringTable.GetString(88472));
                        whereIn = string.Concat(StringTable.GetString(7931973), PTypeID, StringTable.GetString(88472));
                    }
                    // Only colName is tested for the marker character, but when it matches, both
                    // clauses are rewritten so they stay consistent.
                    if (colName.Contains((char)IntConstants.GetInt(315724)))
                    {
                        colName = ReplaceMarkers(colName);
                        whereIn = ReplaceMarkers(whereIn);
                    }
                }
                catch
                {
                    // Any exception in the branch discards partial results and falls back to the
                    // same templates as the matching-count case.
                    colName = string.Concat(StringTable.GetString(7931826), PTypeID, StringTable.GetString(7386));
                    whereIn = string.Concat(StringTable.GetString(7931875), PTypeID, StringTable.GetString(7386));
                }
            }
            if (string.Equals(BTypeID.Trim().ToString(), ""))
            {
                // The BTypeID condition is appended to whatever the PTypeID step left, which may
                // still be the empty strings set at the start.
                colName = SingletonHolder28.AppendCondition(colName, StringTable.GetString(7932024), BTypeID, StringTable.GetString(7386));
                whereIn = SingletonHolder28.AppendCondition(whereIn, StringTable.GetString(7932071), BTypeID, StringTable.GetString(7386));
            }
            // A fresh builder replaces the one created at the top, so the statement starts empty.
            strSql = new StringBuilder();
            // Fragment ids are appended strictly in the listed order, so reordering or removing an
            // id changes the SQL text; colName is inserted here and again further down, and
            // whereIn likewise.
            AppendPriceTrackParts(strSql, 7932118, 7932502, 7933068, 7933352, 7933638, 4106810, 4104695, 7933914, 7934168, 4106810, 7934374, 7934453, 7934532);
            strSql.Append(SingletonHolder0104.FormatText(StringTable.GetString(7934625), colName));
            AppendPriceTrackParts(strSql, 7934853, 7934936, 4105159, 7934453, 7934943);
            strSql.Append(SingletonHolder0104.FormatText(StringTable.GetString(7935034), whereIn));
            AppendPriceTrackParts(strSql, 7934853, 7934936, 7935260, 7935271, 7935443, 7935568, 7935579, 4104695);
            strSql.Append(SingletonHolder0104.FormatText(StringTable.GetString(7935600), colName));
            AppendPriceTrackParts(strSql, 7934853, 7935860, 7935579, 4104695);
            strSql.Append(SingletonHolder0104.FormatText(StringTable.GetString(7936098), whereIn));
            AppendPriceTrackParts(strSql, 7936360, 7936445, 7936675);
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), strSql.ToString()).Tables[IntConstants.GetInt(315728)];
        }

        /// <summary>
        /// The three replacements run in sequence, so each later replacement also acts on text
        /// produced by the earlier ones.
        /// </summary>
        private static string ReplaceMarkers(string text)
        {
            string result = text.Replace(StringTable.GetString(27697), StringTable.GetString(403877));
            result = result.Replace(StringTable.GetString(248), StringTable.GetString(190214));
            return result.Replace(StringTable.GetString(27700), StringTable.GetString(90400));
        }

        private static void AppendPriceTrackParts(StringBuilder sql, params int[] partIds)
        {
            // An empty id list appends nothing and leaves the builder unchanged.
            foreach (int partId in partIds)
            {
                sql.Append(StringTable.GetString(partId));
            }
        }

        public override DataTable GetBillDateorPerson(GetBillDateorPersonRootObject UPback)
        {
            var dbByte = new DataTable();
            DataRow dataRow = DataRowHolder.Row;

            dbByte.Columns.Add(StringTable.GetString(3874012));
            dbByte.Columns.Add(StringTable.GetString(7936752));
            dbByte.Columns.Add(StringTable.GetString(7936773));
            dbByte.Columns.Add(StringTable.GetString(7936802));
            dbByte.Columns.Add(StringTable.GetString(7936825));
            dbByte.Columns.Add(StringTable.GetString(7936844));
            dbByte.Columns.Add(StringTable.GetString(7936861));

            string str = StringTable.GetString(735638);

            // IsNullOrEmpty is turned into 1 or 0 and compared with a constant; the condition is
            // appended only on a match, and the same pattern gates the other two filters.
            if ((string.IsNullOrEmpty(SingletonHolder1135.GetFirstFilter(UPback)) ? 1 : 0) == IntConstants.GetInt(315732))
            {
                str = SingletonHolder28.AppendCondition(str, StringTable.GetString(7936882), EscapeSqlValue(SingletonHolder1135.GetFirstFilter(UPback)), StringTable.GetString(7386));
            }

            string dateTime;
            DataTable result;
            if ((string.IsNullOrEmpty(Token130.GetSecondFilter(UPback)) ? 1 : 0) == IntConstants.GetInt(315736))
            {
                // The second filter is not escaped but resolved to a bill id through
                // Billtype.GetBIllId, using the same database name that later selects the helper.
                string num = Billtype.GetBIllId(Token130.GetSecondFilter(UPback), SingletonHolder1074.GetDbName(UPback));
                str = SingletonHolder28.AppendCondition(str, StringTable.GetString(7936919), num, StringTable.GetString(7386));
            }
            if ((string.IsNullOrEmpty(SingletonHolder0464.GetThirdFilter(UPback)) ? 1 : 0) == IntConstants.GetInt(315740))
            {
                str = SingletonHolder28.AppendCondition(str, StringTable.GetString(7936956), EscapeSqlValue(SingletonHolder0464.GetThirdFilter(UPback)), StringTable.GetString(7386));
            }

            dateTime = string.Format(StringTable.GetString(7936993), str);
            result = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDbName(UPback)), dateTime.ToString()).Tables[IntConstants.GetInt(315744)];

            return result;
        }
        public override bool GetIfAudit(string DbName, string ETypeID_, string BillType)
        {
            // No database access: the result is true exactly when the stored constant is non-zero,
            // whatever arguments are passed.
            return IntConstants.GetInt(315748) != 0;
        }

    }
}
