/*
 * Builds SQL text for a purchase-detail statistics report and its trend, runs it on the database
 * helper picked by the model's uid, and returns the result. Both methods first call GetQXModel,
 * which fills the shared fields PNum, BNum, KNum, ANum, SNum and ENum through ref. Both then build
 * optional text fragments from those results: a saler-id restriction when SNum matches a table
 * string, and a filter built from the model's split class ids. The report method formats one
 * statement and returns a table. The trend method runs two queries and returns a dictionary.
 */
using Model.JsonClass;
using Support;
using System;
using System.Collections.Generic;
using System.Data;

namespace DBUtility.PhoneInterface
{
    internal partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        #region 首页 进销存_采购明细统计表

        /// <summary>
        /// 进销存_采购明细统计表
        /// </summary>
        /// <returns></returns>
        public override DataTable GetStatsBoardOfBuyReport(GetStatsBoardOfBuyReportObject model, string BeginTime, string EndTime)
        {
            string strSql = "";
            string conDate = "";
            string conModel = "";

            // Split runs before the emptiness check further down, so classids must be non-null
            // here or Split throws. The separator characters come from table values, not literals.
            string classids = SingletonHolder1312.GetClassIds(model);
            char[] separators = new char[IntConstants.GetInt(253708)];
            separators[IntConstants.GetInt(253712)] = (char)IntConstants.GetInt(253716);
            string[] arr = classids.Split(separators);
            // This call must come first because it sets SNum, which the saler check below reads.
            // The other ref fields are filled but not read in this method.
            StaticHolder088.GetQXModel(this, SingletonHolder1074.GetUid(model), Marker058.GetSalerId(model), ref PNum, ref BNum, ref KNum, ref ANum, ref SNum, ref ENum);
            //判断是否有日期

            if ((string.IsNullOrEmpty(InstanceHolder0973.GetDateFilter(model)) ? 1 : 0) == IntConstants.GetInt(253720))
            {
                // Slots are indexed by table values, so the order in which the fragments and
                // escaped times join depends on those values, not on the order of assignment.
                string[] paras = new string[IntConstants.GetInt(253724)];
                paras[IntConstants.GetInt(253728)] = StringTable.GetString(4562077);
                paras[IntConstants.GetInt(253732)] = EscapeSqlLiteral(EndTime);
                paras[IntConstants.GetInt(253736)] = StringTable.GetString(4562124);
                paras[IntConstants.GetInt(253740)] = EscapeSqlLiteral(BeginTime);
                paras[IntConstants.GetInt(253744)] = StringTable.GetString(7386);
                conDate = string.Concat(paras);
            }
            // The saler restriction is added only when the permission value SNum read above equals
            // this table string. Otherwise conModel stays empty.
            if (string.Equals(SNum, StringTable.GetString(913)))
            {
                conModel = string.Concat(StringTable.GetString(4562173), EscapeSqlLiteral(Marker058.GetSalerId(model)), StringTable.GetString(4562363));
            }
            // The class-id block appends to conDate, so any date range built above is kept and
            // extended.
            if ((string.IsNullOrEmpty(SingletonHolder1312.GetClassIds(model)) ? 1 : 0) == IntConstants.GetInt(253748))
            {
                conDate = SingletonHolder0104.Append(conDate, StringTable.GetString(4098602));
                // Each split class id is escaped and added through AppendCondition. Empty entries
                // from repeated separators are added as well.
                foreach (var dj in arr)
                {
                    conDate = SingletonHolder28.AppendCondition(conDate, StringTable.GetString(4562412), EscapeSqlLiteral(dj), StringTable.GetString(1196787));
                }
                char[] trimChars = new char[IntConstants.GetInt(253760)];
                trimChars[IntConstants.GetInt(253764)] = (char)IntConstants.GetInt(253768);
                trimChars[IntConstants.GetInt(253772)] = (char)IntConstants.GetInt(253776);
                // This removes trailing characters from the set of two table characters, so
                // whatever the last AppendCondition leaves at the end in that set is dropped
                // before the closing fragment is added.
                conDate = conDate.TrimEnd(trimChars);
                conDate = SingletonHolder0104.Append(conDate, StringTable.GetString(27700));
            }
            // Only the first table of the returned DataSet is used, picked by a table index value.
            strSql = string.Format(StringTable.GetString(4562453), conModel, conDate);
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetUid(model)), strSql).Tables[IntConstants.GetInt(253780)];
        }
        #endregion
        #region 进销存_采购明细统计表  采购趋势
        /// <summary>
        /// 进销存_采购明细统计表  采购趋势
        /// </summary>
        /// <param name="model"></param>
        /// <param name="Type"></param>
        /// <returns></returns>
        public override Dictionary<string, object> GetStatsBoardOfBuyTrendReport(GetStatsBoardOfBuyReportObject model, string BeginTime, string EndTime, string Type)
        {
            string strSql = "";
            // This table string is kept as firstTime when the first query returns no rows past the
            // threshold checked below.
            string firstTime = StringTable.GetString(70850);
            string difCol = "";
            string ver = "";
            string conModel = "";
            string conDate = "";
            string classids = SingletonHolder1312.GetClassIds(model);
            char[] separators = new char[IntConstants.GetInt(253784)];
            separators[IntConstants.GetInt(253788)] = (char)IntConstants.GetInt(253792);
            string[] arr = classids.Split(separators);
            DataTable dt = new DataTable();
            Dictionary<string, object> dic = new Dictionary<string, object>();
            StaticHolder088.GetQXModel(this, SingletonHolder1074.GetUid(model), Marker058.GetSalerId(model), ref PNum, ref BNum, ref KNum, ref ANum, ref SNum, ref ENum);

            // Type selects one of two pairs of column and version fragments. Any value other than
            // the matched string takes the second pair.
            if (string.Equals(Type, StringTable.GetString(4564091)))
            {
                difCol = StringTable.GetString(4564098);
                ver = StringTable.GetString(4564139);
            }
            else
            {
                difCol = StringTable.GetString(4565061);
                ver = StringTable.GetString(4565124);
            }

            if (string.Equals(SNum, StringTable.GetString(913)))
            {
                conModel = string.Concat(StringTable.GetString(4565189), EscapeSqlLiteral(Marker058.GetSalerId(model)), StringTable.GetString(4565375));
            }
            if ((string.IsNullOrEmpty(SingletonHolder1312.GetClassIds(model)) ? 1 : 0) == IntConstants.GetInt(253796))
            {
                conDate = SingletonHolder0104.Append(conDate, StringTable.GetString(4098602));
                foreach (var dj in arr)
                {
                    conDate = SingletonHolder28.AppendCondition(conDate, StringTable.GetString(4565426), EscapeSqlLiteral(dj), StringTable.GetString(1196787));
                }
                char[] trimChars = new char[IntConstants.GetInt(253808)];
                trimChars[IntConstants.GetInt(253812)] = (char)IntConstants.GetInt(253816);
                trimChars[IntConstants.GetInt(253820)] = (char)IntConstants.GetInt(253824);
                conDate = conDate.TrimEnd(trimChars);
                conDate = SingletonHolder0104.Append(conDate, StringTable.GetString(27700));
            }

            // Unlike the report method, BeginTime and EndTime are always included here, and
            // conDate follows them whether or not it is empty. Part order is set by the table
            // index values.
            string[] parts = new string[IntConstants.GetInt(253828)];
            parts[IntConstants.GetInt(253832)] = StringTable.GetString(4565463);
            parts[IntConstants.GetInt(253836)] = conModel;
            parts[IntConstants.GetInt(253840)] = StringTable.GetString(4565625);
            parts[IntConstants.GetInt(253844)] = ver;
            parts[IntConstants.GetInt(253848)] = StringTable.GetString(4565652);
            parts[IntConstants.GetInt(253852)] = difCol;
            parts[IntConstants.GetInt(253856)] = StringTable.GetString(4565854);
            parts[IntConstants.GetInt(253860)] = EscapeSqlLiteral(BeginTime);
            parts[IntConstants.GetInt(253864)] = StringTable.GetString(4565895);
            parts[IntConstants.GetInt(253868)] = EscapeSqlLiteral(EndTime);
            parts[IntConstants.GetInt(253872)] = StringTable.GetString(7386);
            parts[IntConstants.GetInt(253876)] = conDate;
            strSql = string.Concat(parts);
            // This first query only supplies firstTime. Its table is replaced by the second
            // query's result below.
            dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetUid(model)), strSql).Tables[IntConstants.GetInt(253880)];

            if (dt.Rows.Count > IntConstants.GetInt(253884))
            {
                // firstTime is read from a cell picked by table index values and converted with
                // ToString, so a DBNull cell gives an empty string.
                firstTime = dt.Rows[IntConstants.GetInt(253888)][IntConstants.GetInt(253892)].ToString();
            }

            // The product uid picks one of two format strings. The first gets EndTime as an
            // argument and the second does not.
            if (string.Equals(SingletonHolder1045.GetProductUid(model), StringTable.GetString(4565938)))
            {
                string trendFormat = StringTable.GetString(4565947);
                object[] trendArgs = new object[IntConstants.GetInt(253896)];
                trendArgs[IntConstants.GetInt(253900)] = EscapeSqlLiteral(BeginTime);
                trendArgs[IntConstants.GetInt(253904)] = EscapeSqlLiteral(EndTime);
                trendArgs[IntConstants.GetInt(253908)] = conModel;
                trendArgs[IntConstants.GetInt(253912)] = ver;
                trendArgs[IntConstants.GetInt(253916)] = difCol;
                trendArgs[IntConstants.GetInt(253920)] = conDate;
                // Argument slots are indexed by table values, so the format string must use
                // matching placeholders or string.Format throws FormatException.
                strSql = string.Format(trendFormat, trendArgs);
            }
            else
            {
                string trendFormat = StringTable.GetString(4567533);
                object[] trendArgs = new object[IntConstants.GetInt(253924)];
                trendArgs[IntConstants.GetInt(253928)] = EscapeSqlLiteral(BeginTime);
                trendArgs[IntConstants.GetInt(253932)] = conModel;
                trendArgs[IntConstants.GetInt(253936)] = ver;
                trendArgs[IntConstants.GetInt(253940)] = difCol;
                trendArgs[IntConstants.GetInt(253944)] = conDate;
                strSql = string.Format(trendFormat, trendArgs);
            }
            dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetUid(model)), strSql).Tables[IntConstants.GetInt(253948)];
            // Dictionary.Add throws if the two key strings are equal. The dic is new on each call,
            // so no earlier keys are present.
            dic.Add(StringTable.GetString(4200007), firstTime);
            dic.Add(StringTable.GetString(4569375), dt);

            return dic;
        }


        #endregion


    }
}
