/*
 * Builds SQL Server queries for login names, team names and repair bills, picking a connection
 * string by DBName from DBHelper.connectionStringList and returning the results as DataTables.
 * Every string argument passes through EscapeSql before it is formatted into a quoted literal.
 * GetAuditPigeon adds one of two filters, depending on whether a submitting user is given.
 */
using System;
using System.Data;
using System.Linq;

namespace DBUtility.PhoneInterface
{
    public partial class SendMessageXG
    {
        /// <summary>
        /// 获取登陆人的用户名
        /// </summary>
        public string GetLoginName(string loginID, string DBName)
        {
            string loginName = "";
            string strSql = string.Format("select Per_Name from HT_OA_PersonnelManagement where Per_ID = '{0}'", EscapeSql(loginID));
            DataTable dtLoginName = new DBHelper(DBHelper.connectionStringList[DBName]).GetDataTable(strSql);
            // If several rows match, the last row's name wins; if no row matches, "" is returned.
            foreach (DataRow row in dtLoginName.Rows)
            {
                loginName = row["Per_Name"].ToString();
            }
            return loginName;
        }

        /// <summary>
        /// 查询班组名称
        /// </summary>
        public DataTable GetTeamName(string teamID, string DBName)
        {
            string strSql = string.Format("select Team_Name from HT_OA_Team where Team_ID = '{0}'", EscapeSql(teamID));
            return new DBHelper(DBHelper.connectionStringList[DBName]).GetDataTable(strSql);
        }

        /// <summary>
        /// 提交人员后查询任务单
        /// </summary>
        public DataTable GetSubmitAuditPigeon(string billID, string DBName)
        {
            // The LEFT JOIN can yield DBNull bill columns when a receive record has no bill; only
            // receive records with Status '1' are kept.
            string strSql = string.Format("SELECT b.Bill_ID,b.Is_Number,b.Equ_Name,b.Equ_Code,b.Cur_Situation,b.Is_Check,b.\"State\",b.Creater_ID,b.Repair_Addr,b.Bill_Num,b.Bill_Type,b.Bill_Time,b.Is_Meet,b.Equ_Addr,b.Lat,b.Lng,b.Is_Space,b.Failure_Phenomenon,b.File_Path FROM HT_OA_Repair_Receive a LEFT JOIN HT_OA_Repair_Bill b ON b.Repair_Receive_ID = a.Repair_Receive_ID WHERE a.[Status]='1' and a.Repair_Receive_ID = '{0}'", EscapeSql(billID));
            return new DBHelper(DBHelper.connectionStringList[DBName]).GetDataTable(strSql);
        }

        /// <summary>
        /// 领导查询审批单
        /// </summary>
        public DataTable GetAuditPigeon(string billID, string submitUser, string DBName)
        {
            string stateStr = "";
            // A non-empty submitUser matches rows whose Flow_Branch_Two_ID equals it; null or ""
            // selects rows with an empty Audit_User_ID and no parent team.
            if (!string.IsNullOrEmpty(submitUser))
            {
                stateStr = stateStr + string.Format("AND ((a.Audit_User_ID = '{0}' AND (c.Team_Parent_ID is not null or c.Team_Parent_ID <> '')) OR a.Flow_Branch_Two_ID = '{1}')", "yes", EscapeSql(submitUser));
            }
            else
            {
                stateStr = stateStr + "AND ((a.Audit_User_ID = '') AND (c.Team_Parent_ID is null or c.Team_Parent_ID = ''))";
            }
            // The inner join to HT_OA_LeaveWord drops branch rows that have no leave word, and the
            // newest Bill_Time comes first.
            string strSql = string.Format("select b.Bill_ID,b.Is_Number,b.Equ_Name,b.Equ_Code,b.Cur_Situation,b.Is_Check,b.\"State\",b.Creater_ID,b.Repair_Addr,b.Bill_Num,b.Bill_Type,b.Bill_Time,b.Is_Meet,b.Equ_Addr,b.Lat,b.Lng,b.Is_Space,b.Failure_Phenomenon,b.File_Path From HT_OA_Flow_Branch_Two a with(nolock) left join HT_OA_Repair_Receive r with(nolock) on r.Flow_Branch_Two_ID = a.Flow_Branch_Two_ID left join HT_OA_Repair_Bill b with(nolock) on b.Repair_Receive_ID = r.Repair_Receive_ID left join HT_OA_Team c with(nolock) on c.Team_ID = b.Team_ID inner join HT_OA_LeaveWord d  with(nolock) on d.LeaveWord_ID = a.LeaveWord_ID where b.Bill_ID = '{0}' {1} ORDER BY CONVERT(varchar(20), b.Bill_Time, 20) DESC", EscapeSql(billID), stateStr);
            return new DBHelper(DBHelper.connectionStringList[DBName]).GetDataTable(strSql);
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubling quotes keeps a value inside its literal, so O'Neil becomes O''Neil; null
            // stays null, which string.Format writes as an empty string, giving ''.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
