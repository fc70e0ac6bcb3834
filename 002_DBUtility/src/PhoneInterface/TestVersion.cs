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
            DataTable dt = SingletonHolder0573.CreateDataTable();
            string sql = StringTable.GetString(8852186);
            dt = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(DbName), sql)), IntConstants.GetInt(337656));
            return dt;
        }
    }
}
