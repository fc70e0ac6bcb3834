/*
 * Records in BTYPE_UPDATE_TAG the BT_ID of each B_TYPE row whose type id matches, in the named
 * database.
 */
using System.Data.SqlClient;
using DBUtility.WEBEditionName;
using System.Web;
using System.Data.OleDb;

namespace DBUtility.WEBEditionName
{
    partial class DynamicCallSiteHost : WebEditionDataProvider
    {
        public new static void UpdateBtypeUpdateTag(string DbName, string typeid)
        {
            // Null becomes empty, and each single quote is doubled, so O'K becomes O''K inside the
            // SQL literal.
            string safeTypeId = (typeid ?? string.Empty).Replace("'", "''");
            // INSERT...SELECT adds one tag row per matching B_TYPE row, or none when nothing
            // matches.
            string updateSql = string.Format("INSERT INTO BTYPE_UPDATE_TAG(BT_ID) SELECT BT_ID FROM B_TYPE WHERE BT_TYPEID = '{0}'", safeTypeId);
            int i = GMBOPH.ExecuteNonQuery(GMBOLCopy.ConnectionStringAppSetting(DbName), updateSql);
        }
    }
}
