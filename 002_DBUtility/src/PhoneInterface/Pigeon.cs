/*
 * Reads and writes rows of the Pigeon table in the SQLite database named by DbName. Exists and
 * Update find the row through the condition that WereUniqueSql builds from the model. Update
 * writes its SET values as literal text quoted by SqlText, while AddPigeon binds every column as a
 * parameter.
 */
using System;
using System.Text;
using System.Data.SQLite;
namespace DBUtility.PhoneInterface
{
	/// <summary>
	/// 数据访问类:Pigeon
	/// </summary>
    public partial class Pigeon
    {
        public bool Exists(string DbName,Model.Pigeon model) 
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select 1 from Pigeon");
            strSql.Append(" where ");
            //唯一性
            strSql.AppendFormat(" {0} ", WereUniqueSql(model));
            // True when the select returns any row matching the unique condition.
            return DbHelperSQLite.GetDbHelper(DbName).Exists(strSql.ToString());
        }


        public bool Update(string DbName, Model.Pigeon model)
        {
            StringBuilder strSql = new StringBuilder();
            // Each value is turned into a string and its quotes are doubled, so the name O'Neil
            // becomes 'O''Neil', and a null value becomes ''.
            string fieldStr = string.Format("YENO='{0}',Nub='{1}',Country='{2}',NubNum='{3}',BirthYear='{4}',Sex='{5}',Type='{6}',CreateTime='{7}'", SqlText(model.YENO), SqlText(model.Nub), SqlText(model.Country), SqlText(model.NubNum), SqlText(model.BirthYear), SqlText(model.Sex), SqlText(model.Type), SqlText(model.CreateTime));
            strSql.Append("update Pigeon " +
                "set " + fieldStr + "" +
                " where ");
            //唯一性
            strSql.AppendFormat(" {0} ", WereUniqueSql(model));

            // ExecuteSql returns the number of affected rows, so false means no row matched the
            // unique condition.
            int result = DbHelperSQLite.GetDbHelper(DbName).ExecuteSql(strSql.ToString());
            if (result > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 添加插鸽标准
        /// </summary>
        public bool AddPigeon(string DbName, Model.Pigeon model)
        {
            // Values are bound through parameters, so they are not quoted with SqlText as in
            // Update.
            string strSql = "insert into Pigeon(YENO,Nub,Country,NubNum,BirthYear,Sex,Type,CreateTime) values(@YENO,@Nub,@Country,@NubNum,@BirthYear,@Sex,@Type,@CreateTime)";
            SQLiteParameter[] parameters =
            {
                new SQLiteParameter("@YENO", model.YENO),
                new SQLiteParameter("@Nub", model.Nub),
                new SQLiteParameter("@Country", model.Country),
                new SQLiteParameter("@NubNum", model.NubNum),
                new SQLiteParameter("@BirthYear", model.BirthYear),
                new SQLiteParameter("@Sex", model.Sex),
                new SQLiteParameter("@Type", model.Type),
                new SQLiteParameter("@CreateTime", model.CreateTime)
            };
            return DbHelperSQLite.ExecuteSql(DbName, strSql, parameters) > 0;
        }

        private static string SqlText(object value)
        {
            // Convert.ToString turns null into an empty string before single quotes are doubled.
            return Convert.ToString(value).Replace("'", "''");
        }
    }
}
