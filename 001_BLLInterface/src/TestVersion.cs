/*
 * Joins the TestVersion column of every row the data layer returns for a database name into one
 * comma-separated string.
 */
using System.Data;

namespace BLL.Interface
{
   public class TestVersion : BaseInterfaceBLL
    {
        private readonly DBUtility.PhoneInterface.TestVersion dal = new DBUtility.PhoneInterface.TestVersion();

        public TestVersion()
        { }

        #region  BasicMethod


       /// <summary>
       ///获取IOS开关表的数据
       /// </summary>
       /// <param name="DbName"></param>
       /// <returns></returns>
        public string GetList(string DbName)
        {
            string temp = "";
            DataTable dt = new DataTable();
            dt = dal.GetList(DbName);
            int length = dt.Rows.Count;
            for (int i = 0; i < length; i = i + 1)
            {
                // Each value is prefixed with a comma, even the first.
                temp += "," + dt.Rows[i]["TestVersion"].ToString();
            }
            if (temp.Length > 0)
            {
                // Dropping the first character removes the leading comma: rows "A" and "B" build
                // ",A,B" and return "A,B"; no rows return "".
                temp = temp.Substring(1);
            }
            return temp;
        }

        #endregion
    }
}
