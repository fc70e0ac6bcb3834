using System;
using System.Data;
using DBUtility.WEBEditionName;

namespace EVTAVIA.Controllers
{
    /// <summary>
    /// The WeChat users of an account set (BS_ManageUser, through the edition).
    /// </summary>
    public static class Belrator_UserWeChatBLL
    {
        public static DataTable GetDataTable_Static(BaseWEBEditionName edition, string dbName, string where)
        {
            where = where.Trim();
            return edition.getdatatable(dbName, where.StartsWith("where", StringComparison.OrdinalIgnoreCase) ? where.Substring(5) : where);
        }

        /// <summary>
        /// The company settings rows the condition selects.
        /// </summary>
        public static DataTable GetDataTable_Static(BaseWEBEditionName edition, string where)
        {
            return edition.getdatatable(" where SysID in " + where);
        }

        public static bool Update_Static(BaseWEBEditionName edition, string dbName, string wxUserId, string weChatId, string loginId, string mobile, string person, string comment)
        {
            return edition.updata(dbName, wxUserId, weChatId, loginId, mobile, person, comment);
        }

        public static bool Create_Static(BaseWEBEditionName edition, string dbName, string wxUserId, string weChatId, string loginId, string mobile, string person, string comment)
        {
            return edition.savedata(dbName, wxUserId, weChatId, loginId, mobile, person, comment);
        }
    }
}
