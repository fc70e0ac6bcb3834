/*
 * Looks up rows and share records in one fixed, named database. Each method builds SQL text from
 * stored fragments and quote-doubled inputs, runs it, and converts the first result table. Two
 * methods return true or false depending on how many rows came back. GetDispatchShareUrl is a
 * read-then-insert: it returns a value from an existing row if one matches, and otherwise inserts
 * a new row with a freshly created id and returns that id. The class holds no state, so calls need
 * no particular order.
 */
using System;
using System.Text;
using System.Data;
using Model.JsonClass;
using Support;

namespace DBUtility.PhoneInterface
{
    public class TestZT
    {
        public TestZT()
        { }
        /// <summary>
        /// 获取数据列表
        /// </summary>
        /// <returns>Datatable</returns>
        public bool GetList(string ZTCode)
        {
            bool flag = IntConstants.GetInt(337660) != 0;
            DataTable dt = SingletonHolder0573.CreateDataTable();
            // The code is passed through EscapeSql and then placed between two stored fragments.
            // An input such as O'Neil therefore appears as O''Neil in the SQL text.
            string sql = StringFormatter.BuildSelectSql(StringTable.GetString(8669332), EscapeSql(ZTCode), StringTable.GetString(8669435));
            // Every query in this class follows the same pipeline: get the helper registered under
            // a stored name, execute, keep the first table of the data set, and convert it with a
            // stored integer argument.
            dt = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(StringTable.GetString(28546)), sql)), IntConstants.GetInt(337664));

            int iRowsAffected = ProtectedHolder127.ToInt32(GraniteHaven.GetRows(dt));
            // Only the row count matters here. The flag comes from whichever branch runs, so the
            // comparison with the stored threshold alone decides the result.
            if (iRowsAffected > IntConstants.GetInt(337668))
            {
                flag = IntConstants.GetInt(337672) != 0; //已存在主体
            }
            else
            {
                flag = IntConstants.GetInt(337676) != 0;   //不存在主体
            }
            return flag;

        }

        /// <summary>
        /// 是否已维护虚拟组件
        /// </summary>
        /// <param name="ZTCode"></param>
        /// <param name="virtualname"></param>
        /// <returns></returns>
        public bool GetListvirytual(string ZTCode, string virtualname)
        {
            bool flag = IntConstants.GetInt(337680) != 0;
            DataTable dt = SingletonHolder0573.CreateDataTable();

            // The array is filled so that stored fragments alternate with escaped inputs. Joining
            // the slots in index order gives fragment, code, fragment, name, fragment.
            string[] strs = StringArrayFactory.CreateArray(IntConstants.GetInt(337684));

            strs[IntConstants.GetInt(337688)] = StringTable.GetString(8669332);
            strs[IntConstants.GetInt(337692)] = EscapeSql(ZTCode);
            strs[IntConstants.GetInt(337696)] = StringTable.GetString(8669468);
            strs[IntConstants.GetInt(337700)] = EscapeSql(virtualname);
            strs[IntConstants.GetInt(337704)] = StringTable.GetString(8669501);

            // The slot indices come from constants, so the order of the SQL text depends on them
            // and not on the order of these assignments.
            string sql = InstanceHolder0523.JoinStrings(strs);

            dt = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(StringTable.GetString(28546)), sql)), IntConstants.GetInt(337708));

            int iRowsAffected = ProtectedHolder127.ToInt32(GraniteHaven.GetRows(dt)); //影响行数
            // This follows the same row-count rule as GetList: a count above the stored threshold
            // selects one flag value, and anything else, including zero rows, selects the other.
            if (iRowsAffected > IntConstants.GetInt(337712))
            {
                flag = IntConstants.GetInt(337716) != 0; //已存在虚拟组件
            }
            else
            {
                flag = IntConstants.GetInt(337720) != 0; //不存在虚拟组件
            }
            return flag;
        }

        /// <summary>
        /// 获取数据列表
        /// </summary>
        /// <returns>Datatable</returns>
        public DataTable GetListvirtualData(string virtualname)
        {
            DataTable dt = SingletonHolder0573.CreateDataTable();

            // The name is quote-doubled and placed between two stored fragments, just as the code
            // is in GetList.
            string sql = StringFormatter.BuildSelectSql(StringTable.GetString(8852494), EscapeSql(virtualname), StringTable.GetString(8852632));

            dt = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(StringTable.GetString(28546)), sql)), IntConstants.GetInt(337724));

            return dt;
        }

        /// <summary>
        /// 获取数据列表
        /// </summary>
        /// <returns>Datatable</returns>
        public DataTable GetListData()
        {
            DataTable dt = SingletonHolder0573.CreateDataTable();
            // This query takes no input, so the stored SQL text is used exactly as stored.
            string sql = StringTable.GetString(8852733);

            dt = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(StringTable.GetString(28546)), sql)), IntConstants.GetInt(337728));
            return dt;
        }

        /// <summary>
        /// 获取分享地址，不存在时插入数据
        /// </summary>
        /// <param name="model">分享模型</param>
        /// <returns>string</returns>
        public string GetDispatchShareUrl(GetDispatchShareUrlObject model)
        {
            string format = StringTable.GetString(8853013);
            object[] args = ObjectArrayFactory.CreateArray(IntConstants.GetInt(337732));
            // The same five model values, each quote-doubled, fill the lookup format here and the
            // insert below.
            args[IntConstants.GetInt(337736)] = EscapeSql(SingletonHolder1074.GetValue(model));
            args[IntConstants.GetInt(337740)] = EscapeSql(ModelNameReader.ReadName(model));
            args[IntConstants.GetInt(337744)] = EscapeSql(InstanceHolder039.GetValue(model));
            args[IntConstants.GetInt(337748)] = EscapeSql(SingletonHolder123.GetValue(model));
            args[IntConstants.GetInt(337752)] = EscapeSql(ModelTimeReader.ReadTime(model));

            string sql = SingletonSentinel039.BuildSql(format, args);

            DataTable dt = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(StringTable.GetString(28546)), sql)), IntConstants.GetInt(337756));

            // When a matching row exists, the stored column is read from the row at a stored index
            // and returned as a string, and nothing is inserted.
            if (ProtectedHolder127.ToInt32(GraniteHaven.GetRows(dt)) > IntConstants.GetInt(337760))
            {
                return InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(GraniteHaven.GetRows(dt), IntConstants.GetInt(337764)), StringTable.GetString(8853285)));
            }
            else
            {
                // The id is created before the insert and returned afterwards, so the caller gets
                // the same id that was written to the table.
                string shareId = SelfHolder119.CreateId().ToString();
                string insertFormat = StringTable.GetString(8853302);
                object[] values = ObjectArrayFactory.CreateArray(IntConstants.GetInt(337768));

                // The clock is read separately for each timestamp, so the three time values may
                // differ slightly from one another.
                DateTime now = SingletonHolder0636.GetNow();
                values[IntConstants.GetInt(337772)] = SingletonSentinel141.FormatDate(ref now, StringTable.GetString(232995));
                values[IntConstants.GetInt(337776)] = EscapeSql(SingletonHolder1074.GetValue(model));
                values[IntConstants.GetInt(337780)] = EscapeSql(ModelNameReader.ReadName(model));
                values[IntConstants.GetInt(337784)] = EscapeSql(InstanceHolder039.GetValue(model));
                values[IntConstants.GetInt(337788)] = EscapeSql(SingletonHolder123.GetValue(model));
                values[IntConstants.GetInt(337792)] = EscapeSql(ModelTimeReader.ReadTime(model));

                now = SingletonHolder0636.GetNow();
                // This slot holds the current time formatted with a different stored pattern from
                // the first slot.
                values[IntConstants.GetInt(337796)] = SingletonSentinel141.FormatDate(ref now, StringTable.GetString(29762));

                now = SingletonHolder0636.GetNow();
                // The third timestamp is the current time shifted by a stored amount, then
                // formatted with the same pattern as the second.
                now = InstanceHolder0702.AddInterval(ref now, IntConstants.GetDouble(337804));
                values[IntConstants.GetInt(337800)] = SingletonSentinel141.FormatDate(ref now, StringTable.GetString(29762));
                values[IntConstants.GetInt(337812)] = shareId;

                sql = SingletonSentinel039.BuildSql(insertFormat, values);
                // The insert runs through the same named helper as the lookup. No result from it
                // is used; the generated id is the return value.
                StaticHolder052.ExecuteNonQuery(InstanceHolder1363.GetDbHelper(StringTable.GetString(28546)), sql);
                return shareId;
            }
        }

        /// <summary>
        /// A null value stays null. Otherwise every single quote is doubled, so "it's" becomes
        /// "it''s".
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Any value that is not a string, including null, is returned unchanged. Strings are
        /// handed to the string overload.
        /// </summary>
        private static object EscapeSql(object value)
        {
            string text = value as string;
            return text == null ? value : EscapeSql(text);
        }
    }
}
