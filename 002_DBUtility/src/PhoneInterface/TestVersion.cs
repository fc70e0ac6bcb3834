/*
 * Runs one stored SQL query through the database helper selected by the caller's database name,
 * and returns one table, picked by a stored index, from the resulting data set.
 */
using System.Text;
using System.Data;
using Support;

namespace DBUtility.PhoneInterface
{
    public class TestVersion
    {
        public TestVersion() { }

        /// <summary>
        /// 获取数据列表
        /// </summary>
        /// <returns>Datatable</returns>
        public DataTable GetList(string DbName)
        {
            DataTable dt = new DataTable();
            string sql = StringTable.GetString(8852186);
            dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sql).Tables[IntConstants.GetInt(337656)];
            return dt;
        }
    }
}
