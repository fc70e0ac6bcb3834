/*
 * Builds codes for base records from counter rows in a settings table, with each database named by
 * a value passed through MD5Helper.MD5DecryptClass.MD5Decrypt. Both code builders run a query,
 * scan its rows for a prefix and a numeric counter by matching a key column, then join them.
 * GetBaseInfoAutoCode pads the counter to 8 digits and hands the candidate to GetNewCode without
 * changing the stored counter. GetNewUserCode increments the counter, writes it back and pads to
 * 12 digits under a static lock. CheckBaseAutoCode only tests whether automatic coding is switched
 * on.
 */
using DBUtility;
using Support;
using System.Data;
using System.Linq;
using System.Text;

namespace DBUtility.PhoneInterface
{
    public abstract partial class BasePhoneInterface
    {
        /// <summary>
        /// 获取客户资料类别编码
        /// </summary>
        /// <param name="DbName">数据库名</param>
        /// <param name="EditionName">版本名</param>
        /// <param name="BaseInfo">编码类型</param>
        /// <returns>编码</returns>
        public  string GetBaseInfoAutoCode(string DbName, string EditionName, string BaseInfo)
        {//获得客户资料类别
            // num stays empty when the query returns no rows, so the method then returns an empty
            // string.
            string num = "";
            int tempcode = 0;
            string code = "";
            bool IsUpDate = false;

            // The comparison is exact and case-sensitive; every other value, null included, takes
            // the else branch.
            if (BaseInfo == "Pre")
            {
                string sql = StringTable.GetString(1197191);
                DataTable dt = DbHelperMySQL.GetDataTable(MD5Helper.MD5DecryptClass.MD5Decrypt(DbName), sql);
                if (dt.Rows.Count > 0)
                {
                    // All rows are scanned; if several rows match the same key, the last one wins,
                    // and tempcode stays 0 when none match.
                    for (int i = 0; i < dt.Rows.Count; i += 1)
                    {
                        if (dt.Rows[i][StringTable.GetString(1018454)].ToString() == StringTable.GetString(1197409))
                        {
                            tempcode = StringHelper.StrToInt(dt.Rows[i][StringTable.GetString(816289)].ToString());
                        }
                        if (dt.Rows[i][StringTable.GetString(1018454)].ToString() == StringTable.GetString(1197454))
                        {
                            code = dt.Rows[i][StringTable.GetString(816289)].ToString();
                        }
                    }
                    // Example: prefix "C" and counter 42 give "C00000042"; PadLeft only adds
                    // zeros, so a counter longer than 8 digits is kept whole.
                    num = code + tempcode.ToString().PadLeft(8, '0');
                    // The edition only decides the column name passed to GetNewCode, a table
                    // string for JCBD and "id" otherwise; GetNewCode's result replaces the
                    // candidate.
                    if (EditionName == EditionNameHelper.EditionName_JCBD)
                        num = GetNewCode(DbName, StringTable.GetString(229430), StringTable.GetString(2509774), num, "Pre", ref IsUpDate);
                    else
                        num = GetNewCode(DbName, StringTable.GetString(229430), "id", num, "Pre", ref IsUpDate);
                }
            }
            else
            {
                string Si = StringTable.GetString(1197754);
                DataTable di = DbHelperMySQL.GetDataTable(MD5Helper.MD5DecryptClass.MD5Decrypt(DbName), Si);
                if (di.Rows.Count > 0)
                {
                    for (int i = 0; i < di.Rows.Count; i += 1)
                    {
                        if (di.Rows[i][StringTable.GetString(1018454)].ToString() == StringTable.GetString(1197970))
                        {
                            tempcode = StringHelper.StrToInt(di.Rows[i][StringTable.GetString(816289)].ToString());
                        }
                        if (di.Rows[i][StringTable.GetString(1018454)].ToString() == StringTable.GetString(1198015))
                        {
                            code = di.Rows[i][StringTable.GetString(816289)].ToString();
                        }
                    }
                    // Built the same way as in the Pre branch, from the counter and prefix rows of
                    // the other category.
                    num = code + tempcode.ToString().PadLeft(8, '0');
                    if(EditionName==EditionNameHelper.EditionName_JCBD)
                        num = GetNewCode(DbName, StringTable.GetString(4017124), StringTable.GetString(3019123), num, StringTable.GetString(3772632), ref IsUpDate);
                    else
                        num = GetNewCode(DbName, StringTable.GetString(4017124), "id", num, StringTable.GetString(3772632), ref IsUpDate);
                }
            }
            return num;
        }



        /// <summary>
        /// 检测系统基本信息是否可以自动编码。
        /// </summary>
        /// <param name="DbName">数据库名</param>
        /// <returns>包含数据返回true，否则返回false</returns>
        public static bool CheckBaseAutoCode(string DbName)
        {
            string sql = "Select id,BaseInfo from BaseInfoAutoCode";
            DataTable dt = DbHelperMySQL.GetDataTable(MD5Helper.MD5DecryptClass.MD5Decrypt(DbName), sql);
            if (dt.Rows.Count > 0)
            {
                // Only the first row is checked, and only the exact value "BaseInfoAutoCode" in
                // its BaseInfo column counts as enabled.
                if (dt.Rows[0]["BaseInfo"].ToString() == "BaseInfoAutoCode")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // An empty table means automatic coding is off.
                return false;
            }
        }

        /// <summary>
        /// 获取一个节点的新编码
        /// </summary>
        public static string GetNewUserCode(string DbName, string BaseInfo)
        {
            // The lock covers the read, the increment and the write as one step, but only for
            // threads in this process; other processes using the same database are not held back.
            lock (newUserCodeLock)
            {
            string num = "";
            int tempcode = 0;
            if (BaseInfo == "Pre")
            {
                string sql = StringTable.GetString(1197191);
                DataTable dt = DbHelperMySQL.GetDataTable(MD5Helper.MD5DecryptClass.MD5Decrypt(DbName), sql);
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i += 1)
                    {
                        if (dt.Rows[i][StringTable.GetString(1018454)].ToString() == StringTable.GetString(1197409))
                        {
                            tempcode = StringHelper.StrToInt(dt.Rows[i][StringTable.GetString(816289)].ToString());
                        }
                        if (dt.Rows[i][StringTable.GetString(1018454)].ToString() == StringTable.GetString(1197454))
                        {
                            num = dt.Rows[i][StringTable.GetString(816289)].ToString();
                        }
                    }
                }
                // With no matching rows the counter starts from 0, so the first code uses 1 and
                // the update still runs.
                tempcode = tempcode + 1;
                // The new counter is written before the code string is built; the lock keeps
                // concurrent callers in this process from reading the same stored value.
                sql = StringTable.GetString(1197499) + tempcode.ToString() + StringTable.GetString(1197580);
                DbHelperMySQL.ExecuteSql(MD5Helper.MD5DecryptClass.MD5Decrypt(DbName), sql);
                // Example: prefix "U" and stored counter 6 give "U000000000007"; user codes use 12
                // digits where GetBaseInfoAutoCode uses 8.
                num = num + tempcode.ToString().PadLeft(12, '0');
            }
            else
            {
                string Si = StringTable.GetString(1197754);
                DataTable di = DbHelperMySQL.GetDataTable(MD5Helper.MD5DecryptClass.MD5Decrypt(DbName), Si);
                if (di.Rows.Count > 0)
                {
                    for (int i = 0; i < di.Rows.Count; i += 1)
                    {
                        if (di.Rows[i][StringTable.GetString(1018454)].ToString() == StringTable.GetString(1197970))
                        {
                            tempcode = StringHelper.StrToInt(di.Rows[i][StringTable.GetString(816289)].ToString());
                        }
                        if (di.Rows[i][StringTable.GetString(1018454)].ToString() == StringTable.GetString(1198015))
                        {
                            num = di.Rows[i][StringTable.GetString(816289)].ToString();
                        }
                    }
                }
                tempcode = tempcode + 1;
                // Same increment and write as the Pre branch, but with a different closing string
                // so the other category's counter is updated.
                Si = StringTable.GetString(1197499) + tempcode.ToString() + StringTable.GetString(5148168);
                DbHelperMySQL.ExecuteSql(MD5Helper.MD5DecryptClass.MD5Decrypt(DbName), Si);
                num = num + tempcode.ToString().PadLeft(12, '0');
            }
            return num;
            }
        }

        /// <summary>
        /// Static, so one lock is shared by every instance and every database name.
        /// </summary>
        private static readonly object newUserCodeLock = new object();

    }
}
