/*
 * Builds and runs the paged product-stock report query and looks up product types and product
 * alarm rows, all through DbHelperSQL against the database named by DBName. GetPtypeStock turns
 * its optional filters into SQL conditions and puts them inside an inner query assembled from
 * Lookups.LiteralStrings fragments. Before the main query it may run one conditional statement,
 * then always runs a preparatory batch. It then reads the total row count and returns one page of
 * rows. The order of these database calls is fixed, and each later step works on the same database
 * as the earlier ones.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using DBUtility;

namespace DBUtility.WEBEditionName
{
    partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        #region 列表报表类

        /// <summary>
        /// Returns one page of report rows and writes the total row count to count; page and
        /// pageSize are passed into the paging SQL unchanged, with no range check here.
        /// </summary>
        public override DataTable GetPtypeStock(string StartTime, string EndTime, string cusid, string empid, int pageSize, int page, ref int count, string DBName)
        {
            StringBuilder sbInnerSql = new StringBuilder();

            // Collects the optional filter conditions; each one starts with "and" so it can follow
            // an existing WHERE clause.
            string cmdText = "";
            // A filter is added only when its input parses, so an empty, null or malformed value
            // simply drops that condition instead of failing.
            if (CheckString.TryDate(StartTime) == CheckString.CheckResult.yes)
            {
                cmdText = string.Format(cmdText + @"  and dvlastmodifiedtimee>='{0}'", StartTime, null);
            }
            if (CheckString.TryDate(EndTime) == CheckString.CheckResult.yes)
            {
                cmdText = string.Format(cmdText + @"  and dvlastmodifiedtimee<='{0}'", EndTime, null);
            }

            // For example, a cusid of "12" adds " and iBrand='12'", while "x12" adds nothing.
            if (CheckString.TryInt(cusid) == CheckString.CheckResult.yes)
            {
                cmdText = string.Format(cmdText + @" and iBrand='{0}'", cusid, null);
            }

            if (CheckString.TryInt(empid) == CheckString.CheckResult.yes)
            {
                cmdText = string.Format(cmdText + @" and iEmployee='{0}'", empid, null);
            }

            sbInnerSql.Append(Lookups.LiteralStrings.GetString(672506));
            sbInnerSql.Append(Lookups.LiteralStrings.GetString(673368));
            sbInnerSql.Append(Lookups.LiteralStrings.GetString(673500));
            sbInnerSql.Append(Lookups.LiteralStrings.GetString(673700));
            sbInnerSql.Append(Lookups.LiteralStrings.GetString(673850));
            sbInnerSql.Append(Lookups.LiteralStrings.GetString(674002));
            sbInnerSql.Append(Lookups.LiteralStrings.GetString(674368));
            sbInnerSql.Append(Lookups.LiteralStrings.GetString(674524));
            sbInnerSql.Append(Lookups.LiteralStrings.GetString(674732));
            sbInnerSql.Append(Lookups.LiteralStrings.GetString(674946));
            sbInnerSql.Append(Lookups.LiteralStrings.GetString(675294));
            sbInnerSql.Append(Lookups.LiteralStrings.GetString(675494));
            sbInnerSql.Append(Lookups.LiteralStrings.GetString(675692));
            sbInnerSql.Append(Lookups.LiteralStrings.GetString(675890));
            sbInnerSql.Append(Lookups.LiteralStrings.GetString(676094));
            sbInnerSql.Append(Lookups.LiteralStrings.GetString(676276));
            sbInnerSql.Append(Lookups.LiteralStrings.GetString(676462));
            sbInnerSql.Append(Lookups.LiteralStrings.GetString(676672));
            sbInnerSql.Append(Lookups.LiteralStrings.GetString(676876));
            // The filter text goes right after this fragment, so the conditions apply at this
            // point inside the inner query.
            sbInnerSql.Append(Lookups.LiteralStrings.GetString(677066) + cmdText);
            sbInnerSql.Append(Lookups.LiteralStrings.GetString(677185));
            sbInnerSql.Append(Lookups.LiteralStrings.GetString(677323));
            sbInnerSql.Append(Lookups.LiteralStrings.GetString(677525));
            sbInnerSql.Append(Lookups.LiteralStrings.GetString(677735));
            sbInnerSql.Append(Lookups.LiteralStrings.GetString(677929));
            sbInnerSql.Append(Lookups.LiteralStrings.GetString(1744446));

            StringBuilder sbSql = new StringBuilder();
            // Asks the database for a single string value; the statement at 71 runs only when that
            // value equals the lookup string compared at 68.
            string checkSql = Lookups.LiteralStrings.GetString(678323);
            string checkResult = DbHelperSQL.GetSingleString(DBName, checkSql, Lookups.IntLookup.GetInt(154196));
            if (checkResult == Lookups.LiteralStrings.GetString(913))
            {
                sbSql = new StringBuilder();
                sbSql.Append(Lookups.LiteralStrings.GetString(678457));
                DbHelperSQL.ExecuteSql(DBName, sbSql.ToString());
            }

            // Built and executed unconditionally before the main query, so it must stay ahead of
            // 99.
            sbSql = new StringBuilder();
            sbSql.Append(Lookups.LiteralStrings.GetString(678526));
            sbSql.Append(Lookups.LiteralStrings.GetString(636443));
            sbSql.Append(Lookups.LiteralStrings.GetString(678601));
            sbSql.Append(Lookups.LiteralStrings.GetString(678648));
            sbSql.Append(Lookups.LiteralStrings.GetString(678705));
            sbSql.Append(Lookups.LiteralStrings.GetString(678758));
            sbSql.Append(Lookups.LiteralStrings.GetString(678811));
            sbSql.Append(Lookups.LiteralStrings.GetString(678868));
            sbSql.Append(Lookups.LiteralStrings.GetString(678925));
            sbSql.Append(Lookups.LiteralStrings.GetString(678980));
            sbSql.Append(Lookups.LiteralStrings.GetString(679039));
            sbSql.Append(Lookups.LiteralStrings.GetString(679096));
            sbSql.Append(Lookups.LiteralStrings.GetString(679155));
            sbSql.Append(Lookups.LiteralStrings.GetString(679212));
            sbSql.Append(Lookups.LiteralStrings.GetString(679269));
            sbSql.Append(Lookups.LiteralStrings.GetString(679328));
            sbSql.Append(Lookups.LiteralStrings.GetString(679387));
            sbSql.Append(Lookups.LiteralStrings.GetString(679446));
            sbSql.Append(Lookups.LiteralStrings.GetString(679503));
            sbSql.Append(Lookups.LiteralStrings.GetString(679560));
            DbHelperSQL.ExecuteSql(DBName, sbSql.ToString());

            // Puts a fixed prefix in front of the inner query; the returned DataSet is not read
            // here.
            string sql = Lookups.LiteralStrings.GetString(679615) + sbInnerSql.ToString();
            DbHelperSQL.Query(DBName, sql);

            string countSql = @"
                        select count(*) from Data
                        ";
            // Counts the rows of Data after the statements above have run on the same DBName.
            DataTable result = DbHelperSQL.Query(DBName, countSql).Tables[0];
            // Reads the first cell of the first row, so count holds the total before paging is
            // applied.
            count = Convert.ToInt32(result.Rows[0][0].ToString());

            // Five pieces are joined in array order: fixed text, pageSize, fixed text, page, fixed
            // text. For example, pageSize 20 and page 3 place "20" and "3" between the three
            // fragments.
            string[] Parameters = new string[5];
            Parameters[0] = Lookups.LiteralStrings.GetString(637525);
            Parameters[1] = Convert.ToString(pageSize);
            Parameters[2] = Lookups.LiteralStrings.GetString(680154);
            Parameters[3] = Convert.ToString(page);
            Parameters[4] = Lookups.LiteralStrings.GetString(680928);

            string reStr = "";
            foreach (var item in Parameters)
            {
                reStr += item;
            }
            result = DbHelperSQL.Query(DBName, reStr.ToString()).Tables[0];
            return result;
        }
        #endregion

        #region 基础资料

        /// <summary>
        /// Parses typeId as a long before using it, so text such as "abc" throws ArgumentException
        /// and "42" selects typeId=42. Only rows with activeflag=1 come back.
        /// </summary>
        public override DataTable GetPtypeById(string typeId, string DBName)
        {
            long typeIdValue;
            if (!long.TryParse(typeId, out typeIdValue))
            {
                throw new ArgumentException("typeId");
            }
            string reStr = string.Format(@"
                    select * from t_type where typeId={0} and activeflag=1", typeIdValue, null);
            return DbHelperSQL.Query(DBName, reStr).Tables[0];
        }


        #region 商品

       
        /// <summary>
        /// 清空库存预警
        /// </summary>
        public override bool DelPtypeAlarmSetNull(string DBName)
        {
            // Clears both flags and deactivates every alarm row whose dtLasttime is earlier than
            // the server's current time.
            string sql = "UPDATE dbo.t_productalarm SET iLowerFlag=0,iUpperFlag=0,activeflag=0 WHERE dtLasttime<GETDATE()";
            // Returns true when at least one row changed and false when no row matched.
            return DbHelperSQL.ExecuteSql(DBName, sql) > 0;
        }
        #endregion

        #endregion
    }
}
