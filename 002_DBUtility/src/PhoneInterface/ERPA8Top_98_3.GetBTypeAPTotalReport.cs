/*
 * Builds the text of a SQL query for a receivables summary by salesperson, runs it against the
 * database chosen for the requesting user, and returns one table of the result. The request
 * model's fields choose fixed SQL fragments and are rewritten in place. When a start time is
 * given, the period counts are loaded into shared instance fields and turned into date bounds. The
 * fragments are joined into a composite format string. `string.Format` then fills it with the
 * customer code, the `fp` flag, the department list and the state filter.
 */
#pragma warning disable 1591, 465, 109, 114, 472, 108
using Model.JsonClass;
using Support;
using System;
using System.Data;
using System.Text;
namespace DBUtility.PhoneInterface
{
    internal partial class ERPA8Top_98_3:BasePhoneInterface
    {
        /// <summary>
        /// 业务员应收账款统计表
        /// </summary>
        /// <returns></returns>
        public override DataTable GetBTypeAPTotalReport(GetBTypeAPTotalReportRootObject model)
        {
            string stime = string.Empty;
            string etime = string.Empty;
            string jsssql = "";
            string deptIdList = StringTable.GetString(735638);
            string stateSql = string.Empty;
            string searchSql = string.Empty;
            if (model.SalesCode == StringTable.GetString(4204665)) model.SalesCode = StringTable.GetString(4204680);
            else model.SalesCode = StringTable.GetString(4204703) + (model.SalesCode ?? "").Replace("'", "''");
            if (model.DateType == StringTable.GetString(70850))
            {
                model.DateType = StringTable.GetString(4204712);
            }
            else
            {
                model.DateType = StringTable.GetString(4204723);
            }
            if (model.StartTime != StringTable.GetString(139170))
            {
                GetDeptIdListByDecentDeptId(model.userId, model.StartTime, ref PNum, ref BNum, ref KNum, ref ANum, ref SNum, ref ENum);
            }
            int fp = IntConstants.GetInt(244732);
            // `Trim` is called on `CusCode`, so `CusCode` must not be null at this point.
            if (model.CusCode.Trim() == "")
            {
                model.CusCode = StringTable.GetString(38968);
            }else
            {
                model.CusCode = model.CusCode.Replace("'", "''");
                // `fp` reaches the query as a format argument. It keeps its default for an empty
                // customer code, takes a second value for a given code, and takes a third when
                // `WhereSql` is used.
                fp = IntConstants.GetInt(244736);
            }
            deptIdList = deptIdList + GetDeptSql(StringTable.GetString(4097878), model.DeptId);
            string wheresql =StringTable.GetString(4204732);
            // A null `WhereSql` also passes this test. In that case `whereValue` is null, and
            // `string.Concat` treats the null entries as empty. A non-empty filter overrides the
            // `CusCode` and `fp` set above.
            if (model.WhereSql != "")
            {
                model.CusCode = StringTable.GetString(27686);
                string whereValue = model.WhereSql == null ? null : model.WhereSql.Replace("'", "''");
                string[] whereParts = new string[IntConstants.GetInt(244740)];
                whereParts[IntConstants.GetInt(244744)] = StringTable.GetString(4204821);
                // The same escaped search value is repeated in three places between fixed
                // fragments.
                whereParts[IntConstants.GetInt(244748)] = whereValue;
                whereParts[IntConstants.GetInt(244752)] = StringTable.GetString(4204870);
                whereParts[IntConstants.GetInt(244756)] = whereValue;
                whereParts[IntConstants.GetInt(244760)] = StringTable.GetString(4204919);
                whereParts[IntConstants.GetInt(244764)] = whereValue;
                whereParts[IntConstants.GetInt(244768)] = StringTable.GetString(4204964);
                searchSql = string.Concat(whereParts);
                wheresql = StringTable.GetString(4205021);
                fp = IntConstants.GetInt(244772);
            }

            // A `CusState` that matches none of the three values leaves `stateSql` empty, which
            // adds no state condition.
            if (model.CusState == StringTable.GetString(913))
            {
                stateSql = stateSql + StringTable.GetString(4205040);
            }
            else if (model.CusState == StringTable.GetString(71442))
            {
                stateSql = stateSql + StringTable.GetString(4205079);
            }
            else if (model.CusState == StringTable.GetString(498496))
            {
                stateSql = stateSql + StringTable.GetString(4205118);
            }

            // When `StartTime` equals the sentinel, `stime`, `etime` and `jsssql` stay empty
            // strings, so no period bounds are added.
            if (model.StartTime != StringTable.GetString(139170))
            {
                stime = stime + GetYmSql(BNum, StringTable.GetString(3813691), StringTable.GetString(4205193), model.StartTime);
                etime = etime + GetYmSql(BNum, StringTable.GetString(3813691), StringTable.GetString(4205210), model.StartTime);
                jsssql = jsssql + GetYmSql(SNum, StringTable.GetString(3813733), StringTable.GetString(4205231), model.StartTime);
            }

            // The array slots are concatenated in index order, and `wheresql` is inserted twice.
            string[] buildSql = new string[IntConstants.GetInt(244776)];
            buildSql[IntConstants.GetInt(244780)] = StringTable.GetString(4205252);
            buildSql[IntConstants.GetInt(244784)] = wheresql;
            buildSql[IntConstants.GetInt(244788)] = StringTable.GetString(4206748);
            buildSql[IntConstants.GetInt(244792)] = etime;
            buildSql[IntConstants.GetInt(244796)] = StringTable.GetString(4208092);
            buildSql[IntConstants.GetInt(244800)] = wheresql;
            buildSql[IntConstants.GetInt(244804)] = StringTable.GetString(4208384);
            buildSql[IntConstants.GetInt(244808)] = jsssql;
            buildSql[IntConstants.GetInt(244812)] = StringTable.GetString(4208704);
            buildSql[IntConstants.GetInt(244816)] = stime;
            buildSql[IntConstants.GetInt(244820)] = StringTable.GetString(4209166);
            buildSql[IntConstants.GetInt(244824)] = searchSql;
            buildSql[IntConstants.GetInt(244828)] = StringTable.GetString(4209388);
            buildSql[IntConstants.GetInt(244832)] = model.SalesCode;
            buildSql[IntConstants.GetInt(244836)] = model.DateType;

            string sql =string.Concat(buildSql);

            object[] datas = new object[IntConstants.GetInt(244840)];
            datas[IntConstants.GetInt(244844)] = model.CusCode;
            datas[IntConstants.GetInt(244848)] =fp;
            datas[IntConstants.GetInt(244852)] = deptIdList;
            datas[IntConstants.GetInt(244856)] = stateSql;
            // Braces inside inserted user text such as `SalesCode` or `searchSql` are read by
            // `string.Format` as format syntax.
            string msql = string.Format(sql, datas);
            // The query runs through the database helper that belongs to `model.userId`. The
            // method returns only the table at the configured index of the result set.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(model.userId), msql).Tables[IntConstants.GetInt(244860)];
        }
    }
}
