/*
 * Builds read-only queries for the phone side of this partial class and returns their rows, either
 * wrapped in a HashObject or as DataTables. GetListByUserSignType runs two queries in turn and
 * stores each converted result under its own key in one HashObject, which BuildResult then wraps.
 * Each method picks its database helper through SQLDBManger.getDbHelper, using a name taken from
 * the model or passed in. The other methods each run one query, except DownLoadGoodsStocksDB,
 * which copies a list into another store through a connection string.
 */
using System;
using System.Data;
using System.Text;
using RALMEVEL.HashObject;
using Support;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 传手机端的方法库类
    /// </summary>
    public abstract partial class BasePhoneInterface
    {
        /// <summary>
        /// Runs two queries that share the same optional filters, taken from the model, and returns
        /// both result sets in one HashObject. The second query's filters are rebuilt from scratch,
        /// so the first query's clause does not carry over.
        /// </summary>
        public HashObject GetListByUserSignType(Model.JsonClass.GetBaiduSignBySignTypeRootObject model)
        {
            // back collects both result sets and is passed to BuildResult at the end.
            HashObject back = LanternAtlas.CreateHashObject();
            string sqlWhere = StringTable.GetString(5234263);
            // The emptiness test is turned into 1 or 0 and compared with a constant, so whether a
            // present or an absent value adds the condition depends on that constant.
            if ((string.IsNullOrEmpty(Marker023.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(266044))
            {
                sqlWhere = SingletonHolder28.AppendCondition(sqlWhere, StringTable.GetString(4749874), Marker023.GetValue(model), StringTable.GetString(1928));
            }
            // flag is the constant at 266052 when the first of the pair is empty. Otherwise it is
            // 1 or 0, depending on whether the second value's emptiness matches the constant at
            // 266048.
            int flag = string.IsNullOrEmpty(SelfHolder0732.GetValue(model))
                ? IntConstants.GetInt(266052)
                : ((string.IsNullOrEmpty(InstanceHolder067.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(266048) ? 1 : 0);
            if (flag != 0)
            {
                string[] temp = StringArrayFactory.CreateStringArray(IntConstants.GetInt(266056));
                temp[IntConstants.GetInt(266060)] = sqlWhere;
                temp[IntConstants.GetInt(266064)] = StringTable.GetString(5234314);
                // Both values of the pair go through EscapeSql before they are spliced into the
                // text; the fixed pieces in between come from StringTable.
                temp[IntConstants.GetInt(266068)] = EscapeSql(SelfHolder0732.GetValue(model));
                temp[IntConstants.GetInt(266072)] = StringTable.GetString(5137439);
                temp[IntConstants.GetInt(266076)] = EscapeSql(InstanceHolder067.GetValue(model));
                temp[IntConstants.GetInt(266080)] = StringTable.GetString(5137504);
                sqlWhere = string.Concat(temp);
            }
            // This condition is added only when the model value equals the given table string
            // exactly, because string.Equals is ordinal and case-sensitive.
            if (string.Equals(InstanceHolder0743.GetValue(model), StringTable.GetString(71442)))
            {
                sqlWhere = SingletonHolder28.AppendCondition(sqlWhere, StringTable.GetString(5232634), InstanceHolder0743.GetValue(model), StringTable.GetString(1928));
            }
            string[] temp1 = StringArrayFactory.CreateStringArray(IntConstants.GetInt(266084));
            temp1[IntConstants.GetInt(266088)] = StringTable.GetString(5232673);
            // The same column lookup runs on pubcls with the model value, and only the last
            // argument changes, so the query's column names depend on that model value.
            temp1[IntConstants.GetInt(266092)] = Holder075.GetColumn(pubcls, InstanceHolder019.GetValue(model), StringTable.GetString(27926), StringTable.GetString(404510));
            temp1[IntConstants.GetInt(266096)] = StringTable.GetString(5232805);
            temp1[IntConstants.GetInt(266100)] = Holder075.GetColumn(pubcls, InstanceHolder019.GetValue(model), StringTable.GetString(27926), StringTable.GetString(231077));
            temp1[IntConstants.GetInt(266104)] = StringTable.GetString(5234462);
            // The finished where clause is passed as the format argument for the template's
            // placeholder.
            string sql = string.Format(string.Concat(temp1), sqlWhere);
            DataTable dt = SingletonHolder0995.ExecuteTable(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1158.GetValue(model)), sql.ToString(), new DataTable());
            // The table is converted to a fresh container from SelfHolder095.Create before it is
            // stored under the first key.
            SelfHolder0132.Add(back, StringTable.GetString(5234638), Holder067.Convert(SelfHolder095.Create(), dt));

            // The clause is reset to a new starting string for the second query.
            sqlWhere = StringTable.GetString(735638);
            // firstFilter and secondFilter start empty, so without the pair of values the second
            // query's {0} and {1} placeholders become empty text.
            string firstFilter = "";
            string secondFilter = "";
            if ((string.IsNullOrEmpty(Marker023.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(266108))
            {
                sqlWhere = SingletonHolder28.AppendCondition(sqlWhere, StringTable.GetString(5234663), Marker023.GetValue(model), StringTable.GetString(1928));
            }
            // Same decision as above, but checked against its own constants.
            flag = string.IsNullOrEmpty(SelfHolder0732.GetValue(model))
                ? IntConstants.GetInt(266116)
                : ((string.IsNullOrEmpty(InstanceHolder067.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(266112) ? 1 : 0);
            if (flag != 0)
            {
                // firstFilter and secondFilter wrap the same two escaped values with different
                // leading text, so each can filter a different part of the query.
                string[] temp2 = StringArrayFactory.CreateStringArray(IntConstants.GetInt(266120));
                temp2[IntConstants.GetInt(266124)] = firstFilter;
                temp2[IntConstants.GetInt(266128)] = StringTable.GetString(5234698);
                temp2[IntConstants.GetInt(266132)] = EscapeSql(SelfHolder0732.GetValue(model));
                temp2[IntConstants.GetInt(266136)] = StringTable.GetString(5234836);
                temp2[IntConstants.GetInt(266140)] = EscapeSql(InstanceHolder067.GetValue(model));
                temp2[IntConstants.GetInt(266144)] = StringTable.GetString(5137504);
                firstFilter = string.Concat(temp2);
                string[] temp3 = StringArrayFactory.CreateStringArray(IntConstants.GetInt(266148));
                temp3[IntConstants.GetInt(266152)] = secondFilter;
                temp3[IntConstants.GetInt(266156)] = StringTable.GetString(5137301);
                temp3[IntConstants.GetInt(266160)] = EscapeSql(SelfHolder0732.GetValue(model));
                temp3[IntConstants.GetInt(266164)] = StringTable.GetString(5234836);
                temp3[IntConstants.GetInt(266168)] = EscapeSql(InstanceHolder067.GetValue(model));
                temp3[IntConstants.GetInt(266172)] = StringTable.GetString(5137504);
                secondFilter = string.Concat(temp3);
            }
            // Here sqlWhere is concatenated straight into the template, while the two filters are
            // filled in later by string.Format.
            string[] temp4 = StringArrayFactory.CreateStringArray(IntConstants.GetInt(266176));
            temp4[IntConstants.GetInt(266180)] = StringTable.GetString(5234905);
            temp4[IntConstants.GetInt(266184)] = Holder075.GetColumn(pubcls, InstanceHolder019.GetValue(model), StringTable.GetString(27926), StringTable.GetString(404510));
            temp4[IntConstants.GetInt(266188)] = StringTable.GetString(5234974);
            temp4[IntConstants.GetInt(266192)] = Holder075.GetColumn(pubcls, InstanceHolder019.GetValue(model), StringTable.GetString(27926), StringTable.GetString(229458));
            temp4[IntConstants.GetInt(266196)] = StringTable.GetString(5235007);
            temp4[IntConstants.GetInt(266200)] = Holder075.GetColumn(pubcls, InstanceHolder019.GetValue(model), StringTable.GetString(27926), StringTable.GetString(27937));
            temp4[IntConstants.GetInt(266204)] = StringTable.GetString(5235110);
            temp4[IntConstants.GetInt(266208)] = Holder075.GetColumn(pubcls, InstanceHolder019.GetValue(model), StringTable.GetString(27926), StringTable.GetString(231077));
            temp4[IntConstants.GetInt(266212)] = StringTable.GetString(5237340);
            temp4[IntConstants.GetInt(266216)] = sqlWhere;
            temp4[IntConstants.GetInt(266220)] = StringTable.GetString(5237648);
            // {0} receives firstFilter and {1} receives secondFilter.
            sql = string.Format(string.Concat(temp4), firstFilter, secondFilter);
            dt = SingletonHolder0995.ExecuteTable(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1158.GetValue(model)), sql.ToString(), new DataTable());
            SelfHolder0132.Add(back, StringTable.GetString(5237842), Holder067.Convert(SelfHolder095.Create(), dt));
            // The two message arguments are empty, and the status comes from table entry 913.
            return InstanceHolder1052.BuildResult(StringTable.GetString(913), "", "", back);
        }

        /// <summary>
        /// 获得功能帮助菜单
        /// </summary>
        public System.Data.DataTable GetFunctionHelpDescription(Model.JsonClass.GetFunctionHelpDescriptionObject Model)
        {
            // Any failure is thrown again as a plain Exception that carries only the original
            // message.
            try
            {
                // The model value is concatenated into the query text as it is, with no EscapeSql
                // call, unlike the values in GetListByUserSignType.
                string ConditionList = string.Concat(StringTable.GetString(5237873), SelfHolder1342.GetValue(Model), StringTable.GetString(5238107));
                // Only one table of the DataSet is returned, the one at the index given by the
                // constant.
                return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(Model)), ConditionList).Tables[IntConstants.GetInt(266224)];
            }
            catch (Exception ex)
            { throw new Exception(ex.Message); }
        }

        /// <summary>
        /// Loads the goods stock list from Model.DBName, copies it into the target named by the
        /// table string, using ConnectStr, and returns a bool chosen by comparing the copy result
        /// with constants.
        /// </summary>
        public bool DownLoadGoodsStocksDB(Model.PubInterModel Model, string ConnectStr)
        {
            // An empty second argument is passed, so the list is requested without that filter.
            DataTable dt = this.GetGoodsstocksCYList(Model.DBName, StringHolder.Empty);
            bool Flag = SingletonHolder27.CopyTable(dt, StringTable.GetString(3772990), ConnectStr);
            // The copy result is turned into 1 or 0 and compared with a constant, and each branch
            // returns its own constant tested against zero.
            if ((Flag ? 1 : 0) == IntConstants.GetInt(266232))
            { return IntConstants.GetInt(266236) != 0; }
            else
            { return IntConstants.GetInt(266240) != 0; }
        }

        /// <summary>
        /// The query text is only the template, formatted with a parameter array whose size comes
        /// from a constant. The model supplies nothing but the database name.
        /// </summary>
        public DataTable GetTaskScheduleYearList(Model.JsonClass.GetTaskScheduleYearListObject back)
        {
            // ToString on Sql below returns the same string, because Sql is already a string.
            string Sql = string.Format(StringTable.GetString(5238142), ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(266244)));
            return SingletonHolder0995.ExecuteTable(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(back)), Sql.ToString(), new DataTable());
        }
        /// <summary>
        /// 获取任务年份列表
        /// </summary>
        /// <param name="YearCode">年份编码</param>
        /// <param name="YearID">年份的ID</param>
        /// <returns>执行的结果</returns>
        public DataTable GetTaskScheduleYearList(string DbName,string YearCode,string YearID)
        {
            // Builds a where clause from YearCode and YearID, each added when its emptiness test
            // matches its constant.
            string sqlWhere = string.Empty;
            if ((string.IsNullOrEmpty(YearCode) ? 1 : 0) == IntConstants.GetInt(266248)) { sqlWhere = SingletonHolder28.AppendCondition(sqlWhere, StringTable.GetString(5238394), YearCode, StringTable.GetString(1928)); }
            if ((string.IsNullOrEmpty(YearID) ? 1 : 0) == IntConstants.GetInt(266252)) { sqlWhere = SingletonHolder28.AppendCondition(sqlWhere, StringTable.GetString(5238425), YearID, StringTable.GetString(1928)); }
            // Used when neither condition was added. The clause is then built from the current
            // time instead.
            if (string.IsNullOrEmpty(sqlWhere))
            {
                // DateTime.Now is the local clock, so the default filter depends on the server's
                // time zone.
                DateTime now = DateTime.Now;
                // The formatted current time is placed twice in the clause built below, once after
                // each of two table pieces.
                sqlWhere = SingletonSentinel141.Format(ref now, StringTable.GetString(5238450));
                string[] temp = StringArrayFactory.CreateStringArray(IntConstants.GetInt(266256));
                temp[IntConstants.GetInt(266260)] = StringTable.GetString(5238471);
                temp[IntConstants.GetInt(266264)] = sqlWhere;
                temp[IntConstants.GetInt(266268)] = StringTable.GetString(5238512);
                temp[IntConstants.GetInt(266272)] = sqlWhere;
                temp[IntConstants.GetInt(266276)] = StringTable.GetString(1928);
                sqlWhere = string.Concat(temp);
            }
            // The finished clause fills the template's single placeholder, and the query runs
            // against DbName.
            string Sql = string.Format(StringTable.GetString(5238551), sqlWhere);
            return SingletonHolder0995.ExecuteTable(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), Sql.ToString(), new DataTable());
        }
    }
}
