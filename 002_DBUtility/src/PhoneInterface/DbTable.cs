/*
 * Creates the Goodsstocks table inside an existing SQLite file and reports success as a bool,
 * returning false when the file is not found or the SQLiteHelper call reports a negative result.
 */
using System.Text;

namespace DBUtility.PhoneInterface
{
    public static partial class DbTable
    {
        public static bool CreateSQLiteGoodsStocksDb(string SqliteFileData)
        {
            bool b = false;
            int returnValue = 0;
            // The file must already exist; otherwise no table creation is attempted.
            b = DBUtility.SQLHelper.IsExistedFilePath(SqliteFileData);

            // Turns the path into a SQLite connection string, e.g. "stock.db" becomes "Data
            // Source=stock.db".
            SqliteFileData = "Data Source=" + SqliteFileData;
            if(b==false)
            {
                return false;
            }
          
            StringBuilder strSql=new StringBuilder();
            returnValue = 0;
            strSql.Append("CREATE TABLE Goodsstocks ( ");
            // SQLite gives int(8) columns integer affinity and nvarchar columns text affinity; the
            // declared lengths are not enforced.
            strSql.Append("id int(8) NOT NULL , ");
            strSql.Append("isnew int(8)  , ");
            strSql.Append("ptypeid int(8)  , ");
            strSql.Append("depotid int(8)  , ");
            strSql.Append("isexist nvarchar(1)  , ");
            strSql.Append("istotake nvarchar(1)  , ");
            strSql.Append("stocknum int(8)  , ");
            strSql.Append("goodsstockdate datetime  , ");
            strSql.Append("notes nvarchar(100)  , ");
            strSql.Append("tname nvarchar(50)  , ");
            strSql.Append("tnumber int(8)  , ");
            strSql.Append("CONSTRAINT PK_Goodsstocks PRIMARY KEY (id)  ");
            strSql.Append(")  ");
            
            returnValue = SQLiteHelper.ExecuteNonQuery(strSql.ToString(),SqliteFileData);
            if (returnValue < 0)
            {
                return false;
            }
			
            return true;
        }
    }
}
