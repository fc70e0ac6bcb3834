/*
 * Reads a user's permission codes from the TeamPartUser table, where each user's codes sit in
 * columns named by a one-letter prefix plus the login ID. Each getUserPower overload first sets
 * every code to "1000000", then overwrites them from the database unless the database name starts
 * with "KH". The two-argument overload runs the seven-code overload and stores the results in
 * fields of this class. QuoteColumn wraps each built column name before it goes into the SQL text.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using DBUtility;

namespace DBUtility.PhoneInterface
{
    public abstract partial class BasePhoneInterface
    {
        #region 查询权限

        /// <summary>
        /// 获得用户权限
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="loginID"></param>
        public void getUserPower(string DbName, string loginID, ref string PNum, ref string BNum, ref string KNum, ref string ANum, ref string SNum, ref string ENum)
        {
            
            //权限编号
            PNum = "1000000";         //项目交付权限
            BNum = "1000000";         //商机交付权限
            KNum = "1000000";         //客户交付权限
            ANum = "1000000";         //售前交付权限
            SNum = "1000000";         //服务交付权限
            ENum = "1000000";         //工程交付权限
            // Databases whose name starts with "KH" keep the "1000000" defaults. A name shorter
            // than two characters makes Substring throw ArgumentOutOfRangeException.
            if (DbName.Substring(0, 2) == "KH")
            {
            }
            else
            {
                StringBuilder strSql = new StringBuilder();
                // Each statement reads a single column for this user. For login ID 12, this one
                // reads column [a12].
                strSql.Append("Select " + QuoteColumn("a" + loginID) + " From TeamPartUser;");
                strSql.Append("Select " + QuoteColumn("b" + loginID) + " From TeamPartUser;");
                strSql.Append("Select " + QuoteColumn("k" + loginID) + " From TeamPartUser;");
                strSql.Append("Select " + QuoteColumn("d" + loginID) + " From TeamPartUser;");
                strSql.Append("Select " + QuoteColumn("s" + loginID) + " From TeamPartUser;");
                strSql.Append("Select " + QuoteColumn("e" + loginID) + " From TeamPartUser;");
                // All statements are sent as one batch, so the DataSet holds one table per
                // statement, in the order they were appended.
                DataSet ds = MsSqlHelper.Query(DbName, strSql.ToString());
                // Only the first row of each result is read. If TeamPartUser has no rows, indexing
                // Rows[0] throws.
                PNum = ds.Tables[0].Rows[0][0].ToString();
                BNum = ds.Tables[1].Rows[0][0].ToString();
                KNum = ds.Tables[2].Rows[0][0].ToString();
                ANum = ds.Tables[3].Rows[0][0].ToString();
                SNum = ds.Tables[4].Rows[0][0].ToString();
                ENum = ds.Tables[5].Rows[0][0].ToString();
            }
        }

        /// <summary>
        /// 获得用户权限,并包括是否有人事模块权限
        /// </summary>
        /// <param name="DbName">数据库名</param>
        /// <param name="loginID">登录人ID</param>
        public void getUserPower(string DbName, string loginID)
        {
            // Passing the class's own members by ref lets the seven-code overload write its
            // results directly into them.
            getUserPower(DbName, loginID, ref PNum, ref BNum, ref KNum, ref ANum, ref SNum, ref ENum, ref DNum);
        }

        /// <summary>
        /// This works like the six-code overload, with a seventh code read by one more appended
        /// statement.
        /// </summary>
        public void getUserPower(string DbName, string loginID, ref string PNum, ref string BNum, ref string KNum, ref string ANum, ref string SNum, ref string ENum, ref string DNum)
        {

            //权限编号
            PNum = "1000000";         //项目交付权限
            BNum = "1000000";         //商机交付权限
            KNum = "1000000";         //客户交付权限
            ANum = "1000000";         //售前交付权限
            SNum = "1000000";         //服务交付权限
            ENum = "1000000";         //工程交付权限
            DNum = "1000000";         //人事交付权限
            if (DbName.Substring(0, 2) == "KH")
            {
            }
            else
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("Select " + QuoteColumn("a" + loginID) + " From TeamPartUser;");
                strSql.Append("Select " + QuoteColumn("b" + loginID) + " From TeamPartUser;");
                strSql.Append("Select " + QuoteColumn("k" + loginID) + " From TeamPartUser;");
                strSql.Append("Select " + QuoteColumn("d" + loginID) + " From TeamPartUser;");
                strSql.Append("Select " + QuoteColumn("s" + loginID) + " From TeamPartUser;");
                strSql.Append("Select " + QuoteColumn("e" + loginID) + " From TeamPartUser;");
                strSql.Append("Select " + QuoteColumn("d" + loginID) + " From TeamPartUser;");
                DataSet ds = MsSqlHelper.Query(DbName, strSql.ToString());
                PNum = ds.Tables[0].Rows[0][0].ToString();
                BNum = ds.Tables[1].Rows[0][0].ToString();
                KNum = ds.Tables[2].Rows[0][0].ToString();
                ANum = ds.Tables[3].Rows[0][0].ToString();
                SNum = ds.Tables[4].Rows[0][0].ToString();
                ENum = ds.Tables[5].Rows[0][0].ToString();
                // The seventh statement's result is the seventh table, index 6, and fills DNum.
                DNum = ds.Tables[6].Rows[0][0].ToString();
            }
        }

        /// <summary>
        /// The name is wrapped in square brackets, and any "]" inside it is doubled. For example,
        /// "a1]x" becomes "[a1]]x]", so the whole name stays one identifier.
        /// </summary>
        private static string QuoteColumn(string name)
        {
            return "[" + name.Replace("]", "]]") + "]";
        }
        #endregion
    }
}
