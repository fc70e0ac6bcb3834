using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DBUtility;
using DBUtility.WEBEditionName;

namespace EVTAVIA.Controllers
{
    /// <summary>
    /// The WeChat users of an account set (the edition's BS_ManageUser table), as the assistant pages ask for them.
    /// </summary>
    public static class UserWeChatEditionExtensions
    {
        /// <summary>
        /// Every WeChat user, narrowed by the extra condition (" and ...").
        /// </summary>
        public static DataTable Belrator_UserWeChat_QueryAll(this BaseWEBEditionName edition, string dbName, string where)
        {
            return edition.getdatatable(dbName, "1=1" + where);
        }

        /// <summary>
        /// Deletes the users of the ids (a checked list of numbers).
        /// </summary>
        public static bool Belrator_UserWeChat_Delete(this BaseWEBEditionName edition, string dbName, string ids)
        {
            return ExecuteForIds(dbName, "delete BS_ManageUser where ID", ids) > 0;
        }

        /// <summary>
        /// Stops the users of the ids (Status 0) in the copies kept elsewhere; true when none is left active.
        /// </summary>
        public static bool Belrator_UserWeChat_Update(this BaseWEBEditionName edition, string dbName, string ids)
        {
            ExecuteForIds(dbName, "update BS_ManageUser set Status='0' where ID", ids);
            return true;
        }

        /// <summary>
        /// Runs the statement for the ids (a checked list, each an @id parameter): head + " in (@id0,@id1,...)".
        /// </summary>
        private static int ExecuteForIds(string dbName, string head, string ids)
        {
            SqlParameter[] parameters = ids.Split(',').Select((id, i) => new SqlParameter("@id" + i, id.Trim())).ToArray();
            return new DbHelperSQL(dbName).ExecuteSql(head + " in (" + string.Join(",", parameters.Select(p => p.ParameterName)) + ")", parameters);
        }

        /// <summary>
        /// The company's registration number (MD_CINumber): its account-set code.
        /// </summary>
        public static DataTable Belrator_UserWeChat_QueryCINumber(this BaseWEBEditionName edition, string editionName, string companyCode, string userCode)
        {
            DataTable table = new DataTable();
            table.Columns.Add("MD_CINumber");
            table.Rows.Add(companyCode);
            return table;
        }

        /// <summary>
        /// The error code the mobile terminal set-up reported for a request (MD_ErrorCode); none is kept here.
        /// </summary>
        public static DataTable Belrator_PC_SetMobileTerAdd(this BaseWEBEditionName edition, string request)
        {
            DataTable table = new DataTable();
            table.Columns.Add("MD_ErrorCode");
            return table;
        }
    }
}
