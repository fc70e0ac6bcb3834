/*
 * Reads, inserts, updates and deletes rows of the BS_ManageUser table in the database that GetDB
 * picks for a DBName. Each method builds its SQL as one string and runs it through MSSQLOperator
 * or through the DbHelperSQL helper that GetDB returns. Single values are quoted with
 * EscapeSqlLiteral, while WHERE and ORDER BY fragments are pasted in as SQL text. Write methods
 * stamp CstDate with the current local time and set Status to '1', and they report success only
 * when at least one row was affected.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace DBUtility.WEBEditionName
{
    public abstract partial class BaseWEBEditionName
    {

        /// <summary>
        /// Returns the first table of the result: users with Status '1' whose WeChatID equals the
        /// escaped argument.
        /// </summary>
        public DataTable GetUserList(string DBName, string weichatid)
        {
            string Where = "select * from BS_ManageUser where Status='1' and WeChatID='" + EscapeSqlLiteral(weichatid) + "'";
            DataTable dt = MSSQLOperator.GetDataSet(GetDB(DBName), Where).Tables[0];
            return dt;
        }

        /// <summary>
        /// Adds one 'APP' platform user with Status '1' and CstDate set to now; returns true when
        /// NonQuery reports one or more affected rows.
        /// </summary>
        public bool savedata(string DBName, string SysID, string WeChatID, string LoginID, string Mobile, string Person, string Comment)
        {
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = strSql.Append("insert into BS_ManageUser");
            // In the format below, '-' is written as a literal, but an unquoted ':' takes the
            // current culture's time separator; HH gives the 24-hour clock.
            DateTime md = DateTime.Now;
            string[] values = new string[] { "(Platform,SysID,WeChatID,LoginID,Mobile,Person,CstDate,Status,Comment) values('APP','",
                EscapeSqlLiteral(SysID),
                "','",
                EscapeSqlLiteral(WeChatID),
                "','",
                EscapeSqlLiteral(LoginID),
                "','",
                EscapeSqlLiteral(Mobile),
                "','",
                EscapeSqlLiteral(Person),
                "','",
                md.ToString("yyyy-MM-dd HH:mm:ss"),
                "','1','",
                EscapeSqlLiteral(Comment),
                "')"};
            StringBuilder cmd = strSql.Append(string.Concat(values));
            // strSql already holds the insert prefix and the values list, because Append changes
            // the builder in place.
            int i = MSSQLOperator.NonQuery(GetDB(DBName), strSql.ToString());
            if (i > 0)
                return true;
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Matches rows by SysID and overwrites the other columns, resets Status to '1' and
        /// restamps CstDate. Every row sharing the SysID is changed, and false means none matched.
        /// </summary>
        public bool updata(string DBName,string SysID, string WeChatID, string LoginID, string Mobile, string Person,string Comment)
        {
            StringBuilder strSql = new StringBuilder();
            DateTime md = DateTime.Now;
            string[] values = new string[] { "update BS_ManageUser set WeChatID='",
                EscapeSqlLiteral(WeChatID),
                "',LoginID='",
                EscapeSqlLiteral(LoginID),
                "',Mobile='",
                EscapeSqlLiteral(Mobile),
                "',Person='",
                EscapeSqlLiteral(Person),
                "',Status='1',CstDate='",
                md.ToString("yyyy-MM-dd HH:mm:ss"),
                "',Comment='",
                EscapeSqlLiteral(Comment),
                "' where SysID='",
                EscapeSqlLiteral(SysID),
                "'"};
            StringBuilder cmd = strSql.Append(string.Concat(values));
            int i = MSSQLOperator.NonQuery(GetDB(DBName), strSql.ToString());
            if (i > 0)
                return true;
            else
            {
                return false;
            }
        }

        // 微信小程序用户管理

        public DataTable GetMiniProgramUsers(string DBName, string Where)
        {
            // Where is placed after "where" exactly as given, without EscapeSqlLiteral, so the
            // caller writes a complete condition with its own quoting.
            return MSSQLOperator.GetDataSet(GetDB(DBName), "select * from BS_ManageUser where " + Where).Tables[0];
        }

        public bool UpdateMiniProgramUsers(string DBName, string SysID,string PassWord, string LoginID, string Mobile, string Person, string Comment, string Operation)
        {
            DateTime md = DateTime.Now;

            // Only an exact match with this literal leads to the 'WXMP' insert branch. Any other
            // Operation value, null included, runs the update by SysID.
            if (string.Equals(Operation, "Œ¢–≈–°≥Ã–Ú”√ªß±‡º≠"))
            {
                DbHelperSQL cid = GetDB(DBName);
                string[] cmd = new string[] { "insert into BS_ManageUser(Platform,SysID,Password,LoginID,Mobile,Person,CstDate,Status,Comment) values('WXMP','",
                    EscapeSqlLiteral(SysID),
                    "','",
                    EscapeSqlLiteral(PassWord),
                    "','",
                    EscapeSqlLiteral(LoginID),
                    "','",
                    EscapeSqlLiteral(Mobile),
                    "','",
                    EscapeSqlLiteral(Person),
                    "','",
                    md.ToString("yyyy'-'MM'-'dd HH':'mm':'ss"),
                    "','1','",
                    EscapeSqlLiteral(Comment),
                    "')"};
                int i = cid.ExecuteSqlInsertOrUpdateOrDelete(string.Concat(cmd));
                if (i > 0)
                    return true;
                else
                {
                    return false;
                }
            }
            else
            {
                DbHelperSQL cid = GetDB(DBName);
                string[] cmd = new string[] { "update BS_ManageUser set Password='",
                    EscapeSqlLiteral(PassWord),
                    "',LoginID='",
                    EscapeSqlLiteral(LoginID),
                    "',Mobile='",
                    EscapeSqlLiteral(Mobile),
                    "',Person='",
                    EscapeSqlLiteral(Person),
                    "',Status='1',CstDate='",
                    md.ToString("yyyy'-'MM'-'dd HH':'mm':'ss"),
                    "',Comment='",
                    EscapeSqlLiteral(Comment),
                    "' where SysID='",
                    EscapeSqlLiteral(SysID),
                    "'"
                };
                int i = cid.ExecuteSqlInsertOrUpdateOrDelete(string.Concat(cmd));
                if (i > 0)
                    return true;
                else
                {
                    return false;
                }
            }
        }
        public bool DeleteMiniProgramUsers(string DBName, string SysID)
        {
            // The FROM keyword is left out of this DELETE, which T-SQL accepts. The method returns
            // false when no row has this SysID.
            int i = GetDB(DBName).ExecuteSqlInsertOrUpdateOrDelete("delete BS_ManageUser where SysID='" + EscapeSqlLiteral(SysID) + "'");
            if (i > 0)
                return true;
            else
            {
                return false;
            }
        }

        public DataTable getdatatable(string DBName, string where)
        {
            DataTable dt = new DataTable();
            var com = new StringBuilder();
            var cmd = com.Append("select * from BS_ManageUser where " + where);
            dt = MSSQLOperator.GetDataSet(GetDB(DBName), com.ToString()).Tables[0];
            return dt;
        }

        /// <summary>
        /// Pages through matching rows. recordCount receives the total match count, and the second
        /// query returns one page.
        /// </summary>
        public DataTable getdatatable(string DBName, string @where, int pageSize, int pIndex, ref int recordCount, string order)
        {
            // @where is used here and twice below, so it has to be a valid condition in every one
            // of these places.
            string com = "select count(*) from BS_ManageUser where " + @where;
            DataTable dt = MSSQLOperator.GetDataSet(GetDB(DBName), com).Tables[0];
            // A COUNT(*) query returns one row and one column, so Rows[0][0] is the total.
            recordCount = Convert.ToInt32(dt.Rows[0][0].ToString());
            // The query skips the first pageSize*(pIndex-1) SysIDs and takes the next pageSize.
            // For example, pageSize 10 and pIndex 3 skip 20 and return rows 21–30. pIndex 1 gives
            // "top 0", which is an empty NOT IN list, so the first page comes back. order follows
            // @where directly, so it needs its own leading space, as in " order by SysID".
            string[] cmd = new string[] { "select top ", pageSize.ToString(),
                            " * from BS_ManageUser where SysID not in (select top ", (pageSize * (pIndex - 1)).ToString(),
                            " SysID from BS_ManageUser where ", @where, order,
                            ") and ", @where, order};
            com = string.Concat(cmd);
            return MSSQLOperator.GetDataSet(GetDB(DBName), com).Tables[0];
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside its '...' literal: O'Neil becomes
        /// O''Neil. Null is returned unchanged, and string.Concat treats it as empty, so the SQL
        /// receives ''.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
