/*
 * Reads and writes rows keyed by a BTypeID in the BTypeInfo and BTypeExtInfo tables. Each method
 * builds a SQL string whose values pass through EscapeSql and runs it on the pool that
 * CommonDB.Instance returns for a database name. EditBTypeExtendInfo first checks whether an
 * extension row exists, then inserts or updates it. savedata reads ttypecode from bdb in the named
 * database and uses that value as the name of the pool holding BTypeInfo. Timestamps come from
 * BaseTool.GetServerTime as "yyyy-MM-dd HH:mm:ss".
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Data.SQLite;

namespace DBUtility.PhoneInterface
{
    public abstract partial class BasePhoneInterface
    {
        public DataTable GetData(string DbName, string BTypeID)
        {
            string strSQL;
            DateTime _now = BaseTool.GetServerTime();
            // Returns a table with the six listed columns; an unknown id gives zero rows.
            strSQL = string.Format(@"select BComment,BAddress,BtypeID,BPhone,Longitude,Latitude from BTypeInfo where btypeid = '{0}'", EscapeSql(BTypeID));

            DataTable dtable = CommonDB.Instance.GetPool(DbName).QueryDataTable(strSQL);
            return dtable;
        }

        public bool EditBTypeExtendInfo(string DbName, string BTypeID, string ClassID, string AreaID, string VisitDay, string Comment, string LevelID, string BillDate, string VisitDate, string IxveRixMaxTime)
        {
            string strSQL = string.Format(@"Select BID from BTypeExtInfo where BID='{0}'", EscapeSql(BTypeID));
            DataTable dTable = CommonDB.Instance.GetPool(DbName).QueryDataTable(strSQL);
            // No existing BID row means an insert, which sets ValidFlag to 1 and ExFlag1 to 0;
            // otherwise the row keyed by BID is updated and those two flags are left unchanged.
            if (Convert.ToInt32(dTable.Rows.Count) <= 0)
            {
                string[] strArr = {"insert into BTypeExtInfo(ClassID,AreaID,VisitDay,Comment,"
                    + "ModifyTime,BID,ValidFlag,LevelID,BillDate,VisitDate,IxveRixMaxTime,ExFlag1) values("+"'"
                    , EscapeSql(ClassID),"','",EscapeSql(AreaID),"','",EscapeSql(VisitDay),"','",EscapeSql(Comment),"','"
                    ,BaseTool.GetServerTime().ToString("yyyy-MM-dd HH:mm:ss"),"','"
                    , EscapeSql(BTypeID), "','", "1", "','", EscapeSql(LevelID), "','",EscapeSql(BillDate),"','",EscapeSql(VisitDate),"','",EscapeSql(IxveRixMaxTime),"','0')" };
                strSQL = string.Concat(strArr);
            }
            else
            {
                string[] strArrs = {"update BTypeExtInfo set ClassID='",EscapeSql(ClassID),
                    "',AreaID='",EscapeSql(AreaID),"',VisitDay='",EscapeSql(VisitDay),
                    "',Comment='",EscapeSql(Comment),"',ModifyTime='",
                    BaseTool.GetServerTime().ToString("yyyy-MM-dd HH:mm:ss"),
                    "',LevelID='",EscapeSql(LevelID),"',BillDate='",EscapeSql(BillDate), "',VisitDate='", EscapeSql(VisitDate),
                    "',IxveRixMaxTime='",EscapeSql(IxveRixMaxTime),"' where BID='",EscapeSql(BTypeID),"' and 1=",
                    "1" };
                strSQL = string.Concat(strArrs);
            }
            // Success is judged only by affected rows, so an update that matches nothing returns
            // false.
            int num = CommonDB.Instance.GetPool(DbName).ExecBySql(strSQL);
            if (num <= 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 通过位置信息更新经纬度
        /// </summary>
        public bool savedata(string DbName, string btypeid, string Longitude, string Latitude)
        {
            // Only the empty string is rejected; a null Longitude passes this check and is
            // appended as nothing by StringBuilder.
            if (Longitude != "")
            {
                StringBuilder strSql = new StringBuilder();
                string strdbname = string.Format(@"select ttypecode from bdb where bid='{0}'", EscapeSql(btypeid));
                DataTable dtdbname = CommonDB.Instance.GetPool(DbName).QueryDataTable(strdbname);
                // The first bdb row's ttypecode names the second pool; with no matching row,
                // Rows[0] throws.
                string bname = dtdbname.Rows[0]["ttypecode"].ToString();
                DataTable bTypeInfo = CommonDB.Instance.GetPool(bname).QueryDataTable(strdbname);
                if (Convert.ToInt32(bTypeInfo.Rows.Count) > 0)
                {
                    strSql.Append("update BTypeInfo set Longitude = '");
                    strSql.Append(EscapeSql(Longitude));
                    strSql.Append("',Latitude = '");
                    strSql.Append(EscapeSql(Latitude));
                    strSql.Append("',ModifyTime = '");
                    strSql.Append(BaseTool.GetServerTime().ToString("yyyy-MM-dd HH:mm:ss"));
                    strSql.Append("' Where BtypeId = '");
                    strSql.Append(EscapeSql(btypeid));
                    strSql.Append("'");
                    // The update runs on the pool named by ttypecode, not on DbName.
                    int bTypeInfos = CommonDB.Instance.GetPool(bname).ExecBySql(strSql.ToString());
                    if (bTypeInfos > 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }             
                }

                return false;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside its quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil. A null input stays null, and string.Format, string.Concat and
        /// StringBuilder.Append all treat null as empty text, giving ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            if (value == null)
            {
                return null;
            }
            return value.Replace("'", "''");
        }

     }
}
