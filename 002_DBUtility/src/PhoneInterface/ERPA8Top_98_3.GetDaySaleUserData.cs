/*
 * Builds and runs a day-sales query for one request. Filter text and a time clause are assembled
 * from fields of the request object, then combined with fixed SQL fragments and an extra bill-type
 * condition. The resulting SQL runs against the database chosen by the request's database id. The
 * request object is both read and written, because one field may be filled in before it is used.
 * The first table of the result set is returned as a DataTable.
 */
using Model;
using Model.JsonClass;
using Support;
using System.Data;
using System.Text;

namespace DBUtility.PhoneInterface
{
    partial class ERPA8Top_98_3 : BasePhoneInterface
    {

        /// <summary>
        /// 根据传进来的条件查询日销售额数据
        /// </summary>
        /// <param name="back"></param>
        /// <returns></returns>
        public override DataTable GetDaySaleUserData(GetDaySaleBTypeList back)
        {
            string whereStr = StringTable.GetString(4794409);
            string timeStr = StringTable.GetString(14143);

            // Each optional filter follows this pattern: the emptiness test becomes 1 or 0 and is
            // compared with a constant, so that constant decides whether a filled or an empty
            // field adds its condition.
            if ((string.IsNullOrEmpty(ProtectedHolder040.GetValue(back)) ? 1 : 0) == IntConstants.GetInt(256888))
            {
                timeStr = SingletonHolder28.AppendCondition(timeStr, StringTable.GetString(4794418), ProtectedHolder040.GetValue(back), StringTable.GetString(4794449));
            }
            if ((string.IsNullOrEmpty(SingletonHolder1455.GetValue(back)) ? 1 : 0) == IntConstants.GetInt(256892))
            {
                whereStr = SingletonHolder28.AppendCondition(whereStr, StringTable.GetString(4770029), SingletonHolder1455.GetValue(back), StringTable.GetString(1928));
            }

            // When this value is empty, it is resolved from the database id and another field of
            // back and stored into back before the unconditional append below and the trailing
            // clause added after the query is built.
            if (string.IsNullOrEmpty(SingletonHolder0284.GetValue(back)))
            {
                string resolvedValue = SingletonHolder352.Resolve(this, SingletonHolder1074.GetDatabaseId(back), Marker058.GetValue(back));
                InstanceHolder01.SetValue(back, resolvedValue);
            }
            whereStr = SingletonHolder28.AppendCondition(whereStr, StringTable.GetString(4794482), SingletonHolder0284.GetValue(back), StringTable.GetString(1928));

            if ((string.IsNullOrEmpty(SingletonHolder1134.GetValue(back)) ? 1 : 0) == IntConstants.GetInt(256896))
            {
                whereStr = SingletonHolder28.AppendCondition(whereStr, StringTable.GetString(4769967), SingletonHolder1134.GetValue(back), StringTable.GetString(1928));
            }

            string sqlPart1 = StringTable.GetString(4794511);
            string sqlPart2 = StringTable.GetString(4794723);
            string sqlPart3 = StringTable.GetString(4794935);
            string sqlPart4 = StringTable.GetString(4795008);
            string sqlPart5 = StringTable.GetString(4795083);
            string sqlPart6 = StringTable.GetString(4795168);
            string sqlPart7 = StringTable.GetString(4795241);

            string extraCondition = this.GetBusinessReportByBillTypes(SingletonHolder1074.GetDatabaseId(back));
            if ((string.IsNullOrEmpty(extraCondition) ? 1 : 0) == IntConstants.GetInt(256900))
            {
                whereStr = SingletonHolder28.AppendCondition(whereStr, StringTable.GetString(4795533), extraCondition, StringTable.GetString(27700));
            }

            // The filter, the time clause and the seven fragments are passed in this order
            // together with the database id.
            string sqlStr = SingletonHolder342.BuildQuery(this, StringTable.GetString(230655), SingletonHolder1074.GetDatabaseId(back), whereStr, timeStr, sqlPart1, sqlPart2, sqlPart3, sqlPart4, sqlPart5, sqlPart6, sqlPart7);
            sqlStr = SingletonHolder0104.Concat(sqlStr, string.Format(string.Concat(StringTable.GetString(4802332), SingletonHolder0284.GetValue(back), StringTable.GetString(4805710)), ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(256904))));

            // The same database id picks the helper that executes the SQL, so the query text and
            // the connection refer to one database.
            var dbHelper = DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDatabaseId(back));
            var dataSet = SingletonHolder022.ExecuteDataSet(dbHelper, sqlStr.ToString());
            DataTable returnData = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(dataSet, IntConstants.GetInt(256908)));
            return returnData;
        }


    }
}
