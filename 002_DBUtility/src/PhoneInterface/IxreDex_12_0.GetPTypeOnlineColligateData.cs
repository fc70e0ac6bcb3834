/*
 * Builds SQL text for four phone-interface queries by joining fragments from StringTable with
 * request values passed through EscapeSqlLiteral, then runs that text on the database helper
 * picked by name. Three methods take the database name from the request model via
 * SingletonHolder1074.GetDbName, while the two report methods take a DbName argument. Each method
 * builds its condition pieces first and then places them into a final statement. The product-data
 * method first runs up to two scalar probes whose results decide whether an extra count clause
 * joins the final query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Model.JsonClass;
using Support;
#pragma warning disable 1591
namespace DBUtility.PhoneInterface
{ 
	public partial class IxreDex_12_0 : BasePhoneInterface
	{
		#region 数据库操作
		/// <summary>
        ///  获取商品综合数据
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public override DataSet GetPTypeOnlineColligateData(GetPTypeImageRootListObject model)
        {
            // sqlConditionStrKey is reused: it holds each probe query in turn and finally the
            // statement that is returned.
            var sqlConditionStrKey = "";
            var countCondition = "";
            sqlConditionStrKey = string.Format(StringTable.GetString(4286157), ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(318236)));
            // The scalar result goes through Convert.ToInt32, which turns a null result into 0 and
            // throws on DBNull. Only when that number is above the constant does the second probe
            // run.
            if (Convert.ToInt32(SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDbName(model)), sqlConditionStrKey)) > IntConstants.GetInt(318240))
            {
                // The second probe puts the escaped Marker058 value between two fragments and
                // fills one integer format slot.
                sqlConditionStrKey = string.Format(string.Concat(StringTable.GetString(4286341), EscapeSqlLiteral(Marker058.GetValue(model)), StringTable.GetString(4286458)), ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(318244)));
                // The comparison becomes 1 or 0 and is checked against a constant, so
                // countCondition is set only when that flag matches.
                if ((Convert.ToInt32(SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDbName(model)), sqlConditionStrKey)) > IntConstants.GetInt(318248) ? 1 : 0) == IntConstants.GetInt(318252))
                {
                    countCondition = string.Format(StringTable.GetString(8086558), EscapeSqlLiteral(Marker058.GetValue(model)));
                }
            }
            // Only an exactly empty value takes this branch; a null value fails string.Equals and
            // falls to the else branch.
            if (string.Equals(SingletonHolder0683.GetValue(model), ""))
            {
                // The value is escaped before Replace runs, so the replacement works on the
                // already escaped text.
                sqlConditionStrKey = string.Format(StringTable.GetString(8086706), EscapeSqlLiteral(SingletonHolder070.GetValue(model)).Replace(StringTable.GetString(248), StringTable.GetString(190214)), EscapeSqlLiteral(SingletonHolder0683.GetValue(model)));
            }
            else
            {
                sqlConditionStrKey = "";
            }
            // ConcatText joins the prefix, which may be empty, to the main statement. The format
            // slots get countCondition, the replaced value and the escaped SentinelPrimary067
            // value, in that order.
            sqlConditionStrKey = SingletonHolder0104.ConcatText(sqlConditionStrKey, string.Format(StringTable.GetString(8087606), countCondition, EscapeSqlLiteral(SingletonHolder070.GetValue(model)).Replace(StringTable.GetString(248), StringTable.GetString(190214)), EscapeSqlLiteral(SentinelPrimary067.GetValue(model))));
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDbName(model)), sqlConditionStrKey);
        }
		 
		/// <summary>
        ///  获取对应客户客户拜访日报列表
        /// </summary>
        /// <param name="m"></param>
        public override DataTable LookBTypeNote(LookBTypeNoteRootObject m)
        {
            //返回结果集   
            var dsr = new DataTable();
            // Holds the WHERE fragments. Each optional field adds a fragment only when its
            // IsNullOrEmpty flag, turned into 1 or 0, matches the constant.
            var sqlConditionStr = "";
            if ((string.IsNullOrEmpty(SingletonHolder0833.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(318256))
            {
                // This first fragment is assigned rather than appended, because nothing has been
                // collected yet.
                sqlConditionStr = string.Concat(StringTable.GetString(4260960), EscapeSqlLiteral(SingletonHolder0833.GetValue(m)), StringTable.GetString(7386));
            }
            if ((string.IsNullOrEmpty(GildedBeacon.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(318260))
            {
                // AppendCondition adds to the text already collected, so earlier fragments are
                // kept.
                sqlConditionStr = SingletonHolder28.AppendCondition(sqlConditionStr, StringTable.GetString(4261029), EscapeSqlLiteral(GildedBeacon.GetValue(m)), StringTable.GetString(7386));
            }
            if ((string.IsNullOrEmpty(StaticHolder091.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(318264))
            {
                // The range clause is built from an array. Its slot for sqlConditionStr carries
                // the earlier fragments forward, so assigning the concatenation below does not
                // lose them.
                string[] rangeParts = StringArrayFactory.CreateStringArray(IntConstants.GetInt(318268));
                rangeParts[IntConstants.GetInt(318272)] = sqlConditionStr;
                rangeParts[IntConstants.GetInt(318276)] = StringTable.GetString(4261094);
                rangeParts[IntConstants.GetInt(318280)] = EscapeSqlLiteral(StaticHolder091.GetValue(m));
                rangeParts[IntConstants.GetInt(318284)] = StringTable.GetString(4261127);
                // Only StaticHolder091 is tested above; the KestrelQuarry value is used here
                // whenever that test passes.
                rangeParts[IntConstants.GetInt(318288)] = EscapeSqlLiteral(KestrelQuarry.GetValue(m));
                rangeParts[IntConstants.GetInt(318292)] = StringTable.GetString(7386);
                sqlConditionStr = string.Concat(rangeParts);
            }
            if ((string.IsNullOrEmpty(SingletonHolder0063.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(318296))
            {
                sqlConditionStr = SingletonHolder28.AppendCondition(sqlConditionStr, StringTable.GetString(4261162), EscapeSqlLiteral(SingletonHolder0063.GetValue(m)), StringTable.GetString(7386));
            }
            if ((string.IsNullOrEmpty(SingletonHolder0343.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(318300))
            {
                sqlConditionStr = SingletonHolder28.AppendCondition(sqlConditionStr, StringTable.GetString(4261187), EscapeSqlLiteral(SingletonHolder0343.GetValue(m)), StringTable.GetString(7386));
            }
            // Stays empty unless the Contains check below matches, and fills its slot in the final
            // statement either way.
            var strBType = string.Empty;
            var strBTypeArr = StringArrayFactory.CreateStringArray(IntConstants.GetInt(318304));
            strBTypeArr[IntConstants.GetInt(318308)] = StringTable.GetString(38968);
            strBTypeArr[IntConstants.GetInt(318312)] = StringTable.GetString(139170);
            // Enumerable.Contains with default string equality is ordinal and case-sensitive, so
            // the value must match one of the two table strings exactly.
            if ((strBTypeArr.Contains(Marker058.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(318316))
            {
                strBType = string.Format(StringTable.GetString(4261260), Marker058.GetValue(m));
            }
            // string.Concat joins the array elements in index order, so the slot indexes decide
            // where the head, the optional strBType, the conditions and the tail land.
            var sqlParts = StringArrayFactory.CreateStringArray(IntConstants.GetInt(318320));
            sqlParts[IntConstants.GetInt(318324)] = StringTable.GetString(8090652);
            sqlParts[IntConstants.GetInt(318328)] = strBType;
            sqlParts[IntConstants.GetInt(318332)] = StringTable.GetString(4263432);
            sqlParts[IntConstants.GetInt(318336)] = sqlConditionStr;
            sqlParts[IntConstants.GetInt(318340)] = StringTable.GetString(4263732);
            var sqlok = string.Concat(sqlParts);
            // FillTable fills the new dsr table, and the method returns the result of that call.
            return SingletonHolder0995.FillTable(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDbName(m)), sqlok, dsr);
        }
        /// <summary>
        /// 获取拜访报表列表
        /// </summary>
        public override DataTable GetWeiBTypeVisitList(string DbName, string LoginID, string ConditionType, string Condition, int CountNub, int PageSize)
        {
            var conditionStr = "";
            // Condition is escaped once, and the same escaped keyword is reused by every branch.
            var keyword = EscapeSqlLiteral(Condition);
            //返回结果集   
            var dsr = new DataTable();
            // ConditionType is compared ordinally with table strings. If no branch matches,
            // conditionStr stays empty and the query's first format slot is blank.
            if (string.Equals(ConditionType, StringTable.GetString(4263783)))
            {
                // This branch repeats the keyword across four fragments, so one search term is
                // tested against several clauses at once.
                string[] searchParts = StringArrayFactory.CreateStringArray(IntConstants.GetInt(318344));
                searchParts[IntConstants.GetInt(318348)] = StringTable.GetString(8091840);
                searchParts[IntConstants.GetInt(318352)] = keyword;
                searchParts[IntConstants.GetInt(318356)] = StringTable.GetString(8091889);
                searchParts[IntConstants.GetInt(318360)] = keyword;
                searchParts[IntConstants.GetInt(318364)] = StringTable.GetString(8091940);
                searchParts[IntConstants.GetInt(318368)] = keyword;
                searchParts[IntConstants.GetInt(318372)] = StringTable.GetString(8091991);
                searchParts[IntConstants.GetInt(318376)] = keyword;
                searchParts[IntConstants.GetInt(318380)] = StringTable.GetString(4263978);
                conditionStr = string.Concat(searchParts);
            }
            else if (string.Equals(ConditionType, StringTable.GetString(4263993)))
            {
                conditionStr = string.Concat(StringTable.GetString(8092052), keyword, StringTable.GetString(267125));
            }
            else if (string.Equals(ConditionType, StringTable.GetString(229458)))
            {
                conditionStr = string.Concat(StringTable.GetString(8092101), keyword, StringTable.GetString(267125));
            }
            else if (string.Equals(ConditionType, StringTable.GetString(229574)))
            {
                conditionStr = string.Concat(StringTable.GetString(8092154), keyword, StringTable.GetString(267125));
            }
            else if (string.Equals(ConditionType, StringTable.GetString(4264155)))
            { 
                conditionStr = string.Concat(StringTable.GetString(8092207), keyword, StringTable.GetString(267125));
            }
            //组合语句           
            string sqlFormat = StringTable.GetString(8092268);
            // DateTime.Now is the server's local time. It is passed by ref to FormatDate with a
            // format string, and the result fills the second format slot.
            DateTime dbCurTime = DateTime.Now;
            string strSql = string.Format(sqlFormat, conditionStr, SingletonSentinel141.FormatDate(ref dbCurTime, StringTable.GetString(29762)), EscapeSqlLiteral(LoginID));
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Paging values travel as named parameters, separate from the SQL text. The second one
            // is CountNub multiplied by a constant, and the third is PageSize unchanged.
            parameters.Add(StringTable.GetString(7267), IntConstants.GetInt(318384) != 0);
            parameters.Add(StringTable.GetString(7292), CountNub * IntConstants.GetInt(318388));
            parameters.Add(StringTable.GetString(7313), PageSize);

            //返回数据集          
            return DataQueryExecutor.FillTable(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), strSql, dsr, parameters);
        }
        
		/// <summary>
        /// 获取拜访客户销售报表
        /// </summary>
        public override DataTable GetBaiFangSaleReport(string DbName, string Btypeid, string BeginDate, string EndDate)
        {
            // Fixed fragments are appended in order, then the WHERE part, then two tail fragments.
            // Moving an Append changes the statement's clause order.
            StringBuilder strSql = new StringBuilder();
            var dtVal = new DataTable();
            strSql.Append(StringTable.GetString(8101294));
            strSql.Append(StringTable.GetString(8101686));
            strSql.Append(StringTable.GetString(8101892));
            strSql.Append(StringTable.GetString(8101991));
            strSql.Append(StringTable.GetString(8102175));
            strSql.Append(StringTable.GetString(8102371));
            // The WHERE array puts the escaped Btypeid, BeginDate and EndDate between fragments.
            // The dates are inserted as strings without parsing, so they keep whatever format the
            // caller sends.
            var whereParts = StringArrayFactory.CreateStringArray(IntConstants.GetInt(318392));
            whereParts[IntConstants.GetInt(318396)] = StringTable.GetString(8102575);
            whereParts[IntConstants.GetInt(318400)] = EscapeSqlLiteral(Btypeid);
            whereParts[IntConstants.GetInt(318404)] = StringTable.GetString(5705224);
            whereParts[IntConstants.GetInt(318408)] = EscapeSqlLiteral(BeginDate);
            whereParts[IntConstants.GetInt(318412)] = StringTable.GetString(5705259);
            whereParts[IntConstants.GetInt(318416)] = EscapeSqlLiteral(EndDate);
            whereParts[IntConstants.GetInt(318420)] = StringTable.GetString(496610);
            strSql.Append(string.Concat(whereParts));
            strSql.Append(StringTable.GetString(8102646));
            strSql.Append(StringTable.GetString(8102826));
            // Runs against the helper for DbName and returns the table filled into dtVal.
            return SingletonHolder0995.FillTable(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), strSql.ToString(), dtVal);
        }

		#endregion
    }
}
#pragma warning restore 1591
