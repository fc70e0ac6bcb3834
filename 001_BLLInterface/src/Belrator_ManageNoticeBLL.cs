/*
 * Reads push-notification recipient data by building SQL text and running it through a DbHelperSQL
 * on the named database; each method returns the first table of the result.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using Model.JsonClass;
using RALMEVEL.HashObject;
using DBUtility.PhoneInterface;

namespace BLL.Interface
{
    public class Belrator_ManageNoticeBLL : BaseInterfaceBLL
    {
        public Belrator_ManageNoticeBLL()
        {
        }

        #region 公告管理
        /// <summary>
        /// 获取推送人账户ID
        /// </summary>
        /// <param name="NoticeID"></param>
        /// <returns></returns>
        public DataTable GetPigeonLoginId(string DbName, string NoticeID)
        {
            // A null NoticeID becomes an empty string, and single quotes are doubled so the value
            // stays inside the quoted literal; the query returns the AdvicedUser column of the
            // matching notice rows.
            string sql = string.Format(@"select AdvicedUser from BELRATOR_MANAGENOTICE where NoticeID='{0}'", (NoticeID ?? "").Replace("'", "''"));
            return new DBUtility.DbHelperSQL(DbName).Query(sql).Tables[0];
        }
        /// <summary>
        /// 获取推送人账户根据账户ID
        /// </summary>
        public DataTable GetPigeonLoginIdByID(string DBName, string loginID)
        {
            // 2=1 is always false, so the filter reduces to id equal to loginID; null and quote
            // handling match GetPigeonLoginId.
            string sql = string.Format(@"select loginid from dm_system_login where (2=1 or  id = '{0}') ", (loginID ?? "").Replace("'", "''"));
            return new DBUtility.DbHelperSQL(DBName).Query(sql).Tables[0];

        }
        #endregion
    }
}
