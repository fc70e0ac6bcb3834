/*
 * Builds SQL text for a dispatch-bill search body and answers a few bill-type and lookup queries
 * against the database named by DBName. GetSearchMapPointBody picks column values and base filters
 * from DispatchBillType, fills in field names, adds a date range and ID-list filters from the
 * query object, then fills one format string. strWhere and strWhere2 are ref parameters, so the
 * caller gets the grown filters as well as the returned SQL. GetBillTypeID maps a bill type to a
 * fixed string without touching the database. The table-returning methods each run one query, and
 * several overrides only throw NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;

using System.Data.SqlClient;
using static Model.Web_Query;
using Model;
using System.Data.OleDb;
using Support;

namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40 : BaseWEBEditionName
    {
        /// <summary>
        /// clbs is read without a null check, so a null query object fails on the first property
        /// access; DBName selects the helper for every database call made here.
        /// </summary>
        public string GetSearchMapPointBody(Query_CarLoadBtypeSummary clbs, string DispatchBillType, ref string strWhere, ref string strWhere2, string DBName)
        {
            string 栏位1 = "";
            string 栏位3 = "";
            string 栏位2 = "";
            string 日期条件 = "";
            string sql = "";
            // This query runs on every call, but its row count is read only in the final else
            // branch below.
            DataTable dt_SysLanguage_Offset = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), StringTable.GetString(89122)).Tables[IntConstants.GetInt(238688)];

            #region 调度单类型分类
            // The first two branches set the same three column values and differ only in the
            // fragment appended to strWhere; every other DispatchBillType value falls to the else
            // branch.
            if (string.Equals(DispatchBillType, StringTable.GetString(83887)))
            {
                栏位2 = StringTable.GetString(4010);
                栏位1 = StringTable.GetString(83795);
                栏位3 = StringTable.GetString(83812);
                strWhere = SingletonHolder0104.Append(strWhere, StringTable.GetString(960628));
            }
            else if (string.Equals(DispatchBillType, StringTable.GetString(83831)))
            {
                栏位2 = StringTable.GetString(4010);
                栏位1 = StringTable.GetString(83795);
                栏位3 = StringTable.GetString(83812);
                strWhere = SingletonHolder0104.Append(strWhere, StringTable.GetString(960709));
            }
            else
            {
                栏位2 = StringTable.GetString(4078);
                栏位1 = StringTable.GetString(83939);
                栏位3 = StringTable.GetString(83958);
                strWhere = SingletonHolder0104.Append(strWhere, StringTable.GetString(950129));
                // The extra fragment is appended only when the lookup table has more rows than the
                // constant threshold, so an empty table never adds it.
                if (dt_SysLanguage_Offset.Rows.Count > IntConstants.GetInt(238692))
                {
                    strWhere = SingletonHolder0104.Append(strWhere, StringTable.GetString(950180));
                }
            }
            #endregion

             #region 调度单栏位名称不一样
            // The array from GetFieldNames is patched in place; the checked index and the
            // overwritten indices all come from constants, so which slots get the default pair
            // depends on those values.
            string[] feildNames = SingletonHolder0323.GetFieldNames(this, DBName);
            if (string.IsNullOrEmpty(feildNames[IntConstants.GetInt(238696)]))
            {
                feildNames[IntConstants.GetInt(238700)] = StringTable.GetString(27961);
                feildNames[IntConstants.GetInt(238704)] = StringTable.GetString(950749);
            }

            if (string.IsNullOrEmpty(feildNames[IntConstants.GetInt(238708)]))
            {
                feildNames[IntConstants.GetInt(238712)] = StringTable.GetString(27961);
                feildNames[IntConstants.GetInt(238716)] = StringTable.GetString(950749);
            }
             #endregion

            // If BillBeginDate is empty, the test is decided by a constant alone and EndTime is
            // not read; otherwise the emptiness flag of EndTime (1 or 0) is compared with a second
            // constant, and only a match adds the range.
            if ((string.IsNullOrEmpty(clbs.BillBeginDate)
                ? IntConstants.GetInt(238724)
                : ((string.IsNullOrEmpty(clbs.EndTime) ? 1 : 0) == IntConstants.GetInt(238720) ? 1 : 0)) != 0)
            {
                // string.Concat joins the slots in index order, so the final text follows the
                // constant indices, not the order of the assignments below.
                string[] conditionParts = StringArrayFactory.CreateArray(IntConstants.GetInt(238728));
                conditionParts[IntConstants.GetInt(238732)] = strWhere;
                conditionParts[IntConstants.GetInt(238736)] = StringTable.GetString(381627);
                conditionParts[IntConstants.GetInt(238740)] = clbs.BillBeginDate;
                conditionParts[IntConstants.GetInt(238744)] = StringTable.GetString(47559);
                conditionParts[IntConstants.GetInt(238748)] = clbs.EndTime;
                conditionParts[IntConstants.GetInt(238752)] = StringTable.GetString(1928);
                strWhere = string.Concat(conditionParts);
            }

            if ((string.IsNullOrEmpty(clbs.CarID) ? 1 : 0) == IntConstants.GetInt(238756))
            {
                // The separator array holds one char; for example a value "A" sep "B" splits into
                // ["A","B"], is joined with the join string and is wrapped with the same string at
                // both ends before SetValue stores it on clbs.
                char[] separators = CharArrayFactory.CreateArray(IntConstants.GetInt(238760));
                separators[IntConstants.GetInt(238764)] = (char)IntConstants.GetInt(238768);
                SingletonHolder1447.SetValue(clbs,
                    string.Concat(StringTable.GetString(1928),
                    string.Join(StringTable.GetString(190214), clbs.CarID.Split(separators).ToArray()),
                    StringTable.GetString(1928)));
                // AppendCondition runs after SetValue, so it sees whatever state SetValue left on
                // clbs.
                strWhere = SingletonHolder28.AppendCondition(strWhere, StringTable.GetString(949684), clbs.CarID, StringTable.GetString(27700));
            }

            if ((string.IsNullOrEmpty(CarLoadStringReader.GetValue(clbs)) ? 1 : 0) == IntConstants.GetInt(238772))
            {
                char[] separators = CharArrayFactory.CreateArray(IntConstants.GetInt(238776));
                separators[IntConstants.GetInt(238780)] = (char)IntConstants.GetInt(238784);
                DuskySpire.SetValue(clbs,
                    string.Concat(StringTable.GetString(1928),
                    string.Join(StringTable.GetString(190214), CarLoadStringReader.GetValue(clbs).Split(separators).ToArray()),
                    StringTable.GetString(1928)));
                // strWhere2 is replaced, not appended to, so any incoming value is lost in this
                // branch and kept only when the branch is skipped.
                strWhere2 = string.Concat(StringTable.GetString(960790), CarLoadStringReader.GetValue(clbs), StringTable.GetString(27700));
            }

            // Same split, join and wrap steps as above, but the result is appended to strWhere
            // rather than to strWhere2.
            if ((string.IsNullOrEmpty(SingletonHolder0016.GetValue(clbs)) ? 1 : 0) == IntConstants.GetInt(238788))
            {
                char[] separators = CharArrayFactory.CreateArray(IntConstants.GetInt(238792));
                separators[IntConstants.GetInt(238796)] = (char)IntConstants.GetInt(238800);
                SingletonHolder1322.SetValue(clbs,
                    string.Concat(StringTable.GetString(1928),
                    string.Join(StringTable.GetString(190214), SingletonHolder0016.GetValue(clbs).Split(separators).ToArray()),
                    StringTable.GetString(1928)));
                strWhere = SingletonHolder28.AppendCondition(strWhere, StringTable.GetString(949883), SingletonHolder0016.GetValue(clbs), StringTable.GetString(27700));
            }

            // 日期条件 starts empty on each call; a BillStatus matching none of the three values
            // leaves it empty, so the format receives an empty date condition.
            if ((string.IsNullOrEmpty(clbs.BillStatus) ? 1 : 0) == IntConstants.GetInt(238804))
            {
                if (string.Equals(clbs.BillStatus, StringTable.GetString(70850)))
                {
                    日期条件 = SingletonHolder28.AppendCondition(日期条件, StringTable.GetString(950215), 栏位2, StringTable.GetString(950425));
                }
                else if (string.Equals(clbs.BillStatus, StringTable.GetString(913)))
                {
                    日期条件 = SingletonHolder28.AppendCondition(日期条件, StringTable.GetString(950215), 栏位2, StringTable.GetString(950474));
                }
                else if (string.Equals(clbs.BillStatus, StringTable.GetString(71442)))
                {
                    日期条件 = SingletonHolder28.AppendCondition(日期条件, StringTable.GetString(950523), 栏位2, StringTable.GetString(90400));
                }
            }

            // The placeholders in the format string refer to slots by index, and each slot index
            // comes from a constant, so changing either side shifts which value lands where.
            string format = StringTable.GetString(3732903);
            object[] formatArgs = ObjectArrayFactory.CreateArray(IntConstants.GetInt(238808));
            formatArgs[IntConstants.GetInt(238812)] = strWhere;
            formatArgs[IntConstants.GetInt(238816)] = 栏位1;
            formatArgs[IntConstants.GetInt(238820)] = feildNames[IntConstants.GetInt(238824)];
            formatArgs[IntConstants.GetInt(238828)] = feildNames[IntConstants.GetInt(238832)];
            formatArgs[IntConstants.GetInt(238836)] = feildNames[IntConstants.GetInt(238840)];
            formatArgs[IntConstants.GetInt(238844)] = feildNames[IntConstants.GetInt(238848)];
            formatArgs[IntConstants.GetInt(238852)] = 日期条件;
            formatArgs[IntConstants.GetInt(238856)] = 栏位3;
            formatArgs[IntConstants.GetInt(238860)] = strWhere2;
            // A format string whose placeholders exceed the array length makes string.Format throw
            // FormatException.
            sql = string.Format(format, formatArgs);
            return sql;
        }

     

        /// <summary>
        /// Every call throws NotSupportedException, so callers on this edition must not depend on a
        /// result.
        /// </summary>
        public override DataTable GetBelratorCarLoadBillBodyPrint(string type, string carLoadBillID, int page, int pageSize, ref int total, string DBName)
        {
            throw new NotSupportedException();
        }

        public override DataTable GetBelratorCarLoadBillBodyDetailPrint(string type, string carLoadBillID, int page, int pageSize, ref int total, string DBName)
        {
            throw new NotSupportedException();
        }

      

        public override DataTable GetAllGraspFieldByBillType(string type, string DBName)
        {
            // The user field returned here is placed into the query text by string.Format with no
            // quoting of its own.
            string feild = SingletonHolder1086.GetUserField(this, type, DBName);
            string strWhere = "";
            strWhere = string.Format(StringTable.GetString(3742047), feild);
            // Only one table of the returned DataSet is used, chosen by a constant index.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), strWhere).Tables[IntConstants.GetInt(238896)];
        }

        public override string GetDifBillUserField(string DBName)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The first matching bill type wins and anything unmatched returns an empty string. Two of
        /// the keys compared here are the same keys GetSearchMapPointBody puts in 栏位2.
        /// </summary>
        public override string GetBillTypeID(string billType, string DBName)
        {
            string strWhere = "";
            if (string.Equals(billType, StringTable.GetString(4058)))
            {
                strWhere = StringTable.GetString(4055);
            }
            else if (string.Equals(billType, StringTable.GetString(4102)))
            {
                strWhere = StringTable.GetString(4097);
            }
            else if (string.Equals(billType, StringTable.GetString(4112)))
            {
                strWhere = StringTable.GetString(4109);
            }
            else if (string.Equals(billType, StringTable.GetString(4078)))
            {
                strWhere = StringTable.GetString(4075);
            }
            else if (string.Equals(billType, StringTable.GetString(4010)))
            {
                strWhere = StringTable.GetString(4005);
            }
            else if (string.Equals(billType, StringTable.GetString(4156)))
            {
                strWhere = StringTable.GetString(4149);
            }
            else if (string.Equals(billType, StringTable.GetString(4132)))
            {
                strWhere = StringTable.GetString(4127);
            }
            return strWhere;
        }

        public override Dictionary<string, object> GetSaleTypeReport(bool lastLevel, string graspField, string beginDate, string endDate, string ptypeName, string saleTypeID, string parID, int pageIndex, int pageSize, string dbName, bool isPage)
        {
            throw new NotSupportedException();
        }

        public override List<string[]> GetBillSaleSelect(string billType, string DBName)
        {
            throw new NotSupportedException();
        }

       

        public override DataTable GetAtypeBankList(string DBName)
        {
            // No slot of the argument array is set, so any placeholder in the format receives the
            // array's initial contents.
            string select = string.Format(StringTable.GetString(3743279), ObjectArrayFactory.CreateArray(IntConstants.GetInt(238936)));
            DataTable dt_SysLanguage_Offset = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), select).Tables[IntConstants.GetInt(238940)];
            return dt_SysLanguage_Offset;
        }
    }
}
