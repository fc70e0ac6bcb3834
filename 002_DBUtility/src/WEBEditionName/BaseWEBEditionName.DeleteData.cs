/*
 * Data-access methods that build SQL text by concatenation or string.Format, pass each caller
 * value through EscapeSqlValue, and run it through SQLHelper against the database named by DBName.
 * One group manages BelratorUserUpdateManagement records: inserting them with a pending status,
 * updating their status and remark, deleting them, and counting matches for a source bill. A
 * second group reads lookup tables (Belrator_User, Belrator_PtypeUnits, Belrator_HttpPromoPtypeId,
 * SendData). The last group searches, soft-deletes and binds IMIE rows in binPhoneIMIEData joined
 * to Belrator_RefOutBound. No state is kept between calls, and each write method reports success
 * as a count from SQLHelper.ExecuteSql above zero.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;

namespace DBUtility.WEBEditionName
{
    public abstract partial class BaseWEBEditionName
    {
        #region  删除测试数据
        /// <summary>
        /// 删除测试数据
        /// </summary>
        /// <param name="DBName"></param>
        /// <param name="SysID"></param>
        /// <returns></returns>
        public bool deletedata(string DBName, string SysID)
        {
            // Removes every BelratorUserUpdateManagement row with the given SysID; true when
            // SQLHelper.ExecuteSql returns a count above zero, false when no row matched.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("  DELETE FROM BelratorUserUpdateManagement ");
            strSql.Append("  WHERE SysID='" + EscapeSqlValue(SysID) + "'");
            int num = SQLHelper.ExecuteSql(DBName, strSql.ToString());
            if (num > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion
        public DataTable getbelrator_user(string DBName, string etypeid)
        {
            DataTable dt = new DataTable();

            StringBuilder strSql = new StringBuilder();
            // Returns UserSysID and WxUserID of each Belrator_User whose eType equals etypeid; the
            // table is empty when none match.
            strSql.Append("select  UserSysID,WxUserID from  Belrator_User  ");
            strSql.Append("  WHERE eType='" + EscapeSqlValue(etypeid) + "'");
            dt = SQLHelper.GetDataTable(DBName, strSql.ToString());
            return dt;
        }
        public DataTable getdataSendtable(string DBName,string where)
        {
            DataTable dt = new DataTable();

            StringBuilder strSql = new StringBuilder();
            // The where text is appended verbatim after the fixed STATUS and CATEGORY filters, so
            // it must be empty or start with a connector such as " and ...".
            strSql.Append("select * from SendData where STATUS='Y' and CATEGORY='SALEOUT' "+where);
            dt = SQLHelper.GetDataTable(DBName, strSql.ToString());
            return dt;
        }

        public DataTable getretypeuserdatatable(string DBName,string where)
        {
            DataTable dt = new DataTable();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  a.*,b.USERNAME,c.USERNAME as OPERNAME ");
            strSql.Append("  from  BelratorUserUpdateManagement a ");
            strSql.Append("  left join SysUser b on a.FounderID=b.UserSysID ");
            // The caller's where text lands inside the subquery after "where 1=1", so it narrows
            // which Belrator_User rows supply founder ids and must start with "and". Both joins
            // are left joins, so a record whose FounderID or OperUserSysID has no SysUser row
            // keeps a null USERNAME or OPERNAME.
            strSql.Append("  left join  SysUser c on a.OperUserSysID=c.UserSysID   where a.FounderID in (select UserSysID from  Belrator_User   where 1=1  "+where+")");
            dt = SQLHelper.GetDataTable(DBName, strSql.ToString());
            return dt;
        }

        /// <summary>
        /// 保存修正资料
        /// </summary>
        /// <param name="DBName"></param>
        /// <param name="Sysid">编号</param>
        /// <param name="SendID">关联单号</param>
        /// <param name="UserSysID">经销商编号</param>
        /// <returns></returns>
        public bool saveretypeuserdata(string DBName, string Sysid, string SendID, string UserSysID)
        {
            StringBuilder strSql = new StringBuilder();

            strSql.Append(" insert into BelratorUserUpdateManagement");
            strSql.Append("(" + string.Join(",", new[] { "Sysid", "wxsendId", "UserSysID", "PaySatatus" }) + ")");
            strSql.Append(" values ");
            // Values follow the column order in the list above; PaySatatus is always set to the
            // fixed "[待处理]" text, so new records start in that state.
            strSql.Append("('" + string.Join("','", new[] { EscapeSqlValue(Sysid), EscapeSqlValue(SendID), EscapeSqlValue(UserSysID), "[待处理]" }) + "')");
            int num = SQLHelper.ExecuteSql(DBName, strSql.ToString());
            if (num > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool updateretypeuserdata(string DBName,string Sysid,string timesvalue,string content,string cstatus)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("  update  BelratorUserUpdateManagement  ");
            // Overwrites status and remark for the row matched by Sysid and stamps modifyDate with
            // the server clock via getdate(); returns false when no row has that Sysid.
            strSql.Append("  set PaySatatus='" + EscapeSqlValue(cstatus) + "',remark='"+EscapeSqlValue(content)+"',modifyDate=getdate() where Sysid='" + EscapeSqlValue(Sysid) + "'");
            int num = SQLHelper.ExecuteSql(DBName, strSql.ToString());
            if (num > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool deleteretypeuserdata(string DBName, string wxuserid)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("  DELETE FROM BelratorUserUpdateManagement ");
            // Deletes every record whose WxUserID matches, so one call can remove several rows.
            strSql.Append("  WHERE WxUserID='" + EscapeSqlValue(wxuserid) + "'");
            int num = SQLHelper.ExecuteSql(DBName, strSql.ToString());
            if (num > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool VerificationUnit(string DBName, string billNumberId, string billType, string TypeUseruuID)
        {
            // Counts records from the given source bill with deleted='0' whose founder is a
            // Belrator_User of the given eType; it reads with nolock. One or more matches gives
            // true.
            string strSql = string.Format("select  count(*) totalsum from BelratorUserUpdateManagement with(nolock) where  SourceBillNumberID='{0}' and SourceBillType='{1}' and FounderID in (select UserSysID from Belrator_User where eType='{2}') and deleted='0'", EscapeSqlValue(billNumberId), EscapeSqlValue(billType), EscapeSqlValue(TypeUseruuID));
            int totalsum = (int)SQLHelper.ExecuteScalar(DBName, strSql.ToString());
            if (totalsum > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool VerificationListUnit(string DBName, string billNumberId, string billType, string TypeUseruuID)
        {
            // Unlike VerificationUnit, founders are taken from the uuID values of
            // Belrator_PtypeUnits for the given ptypeid, and records are counted whatever their
            // deleted flag.
            string strSql = string.Format("select  count(*) totalsum from BelratorUserUpdateManagement with(nolock) where  SourceBillNumberID='{0}' and SourceBillType='{1}' and FounderID in (select uuID from Belrator_PtypeUnits where ptypeid='{2}') ;", EscapeSqlValue(billNumberId), EscapeSqlValue(billType), EscapeSqlValue(TypeUseruuID));
            int totalsum = (int)SQLHelper.ExecuteScalar(DBName, strSql.ToString());
            if (totalsum > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 获取卡类型(投放类型)WX绑定会员时选择投放类型
        /// </summary>
        /// <returns></returns>
        public DataTable GetBelrator_PtypeUnits(string DBName, string ptypeid)
        {
            string strSql = string.Format("select * from Belrator_PtypeUnits where ptypeid='{0}';", EscapeSqlValue(ptypeid));
            return SQLHelper.GetDataTable(DBName, strSql);
        }
        /// <summary>
        /// 获取卡类型(投放类型)WX绑定会员用于不同客户可以选择投放类型
        /// </summary>
        /// <returns></returns>
        public DataTable GetBelrator_PtypeUnitsId(string DBName, string ptypeid,string unitsid)
        {
            // Narrows GetBelrator_PtypeUnits to a single unitsid as well as ptypeid.
            string strSql = string.Format("select * from Belrator_PtypeUnits where ptypeid='{0}' and unitsid='{1}';", EscapeSqlValue(ptypeid), EscapeSqlValue(unitsid));
            return SQLHelper.GetDataTable(DBName, strSql);
        }
        public DataTable GetBelrator_HttpPromoPtypeId(string DBName,string ptypeid, string unitsid)
        {
            // Same ptypeid and unitsid filter, but read from Belrator_HttpPromoPtypeId.
            string strSql = string.Format("select * from Belrator_HttpPromoPtypeId where ptypeid='{0}' and unitsid='{1}';", EscapeSqlValue(ptypeid), EscapeSqlValue(unitsid));
            return SQLHelper.GetDataTable(DBName, strSql);
        }

        /////////2021.11.12添加代理查询手机序列号Start
        public DataTable GetPhoneSerialNNumber(string DBName, string where)
        {
            string wheres = "";
            // A null or empty where leaves the filter blank, so every non-deleted row with bin='1'
            // is returned. Otherwise the escaped value is matched as a substring of IMIE,
            // BelratorOrderCode and code_id.
            if (string.IsNullOrEmpty(where) is false)
            {
                string value = EscapeSqlValue(where);
                wheres = " and ( a.IMIE like ('%" + value + "%') OR a.BelratorOrderCode like('%" + value + "%') OR b.code_id like('%" + value + "%') )";
            }
            else
            {
                wheres = "";
            }
            // The inner join keeps only IMIE rows whose BelratorOrderCode has a matching code_id
            // in Belrator_RefOutBound.
            string strSql = string.Format(@"SELECT b.code_id,b.etype_id,b.check_date,b.check_token,a.IMIE,a.BelratorOrderCode FROM binPhoneIMIEData AS a INNER JOIN Belrator_RefOutBound as b ON a.BelratorOrderCode=b.code_id where a.deleted='0' and bin='1'{0}", wheres);
            return SQLHelper.GetDataTable(DBName, strSql);
        }
        public DataTable GetPhoneSerialNumber(string search, int page, int pageSize, ref int total, string DBName)
        {
            string wheres = "";
            if (string.IsNullOrEmpty(search) is false)
            {
                string value = EscapeSqlValue(search);
                wheres = " and ( a.IMIE like ('%" + value + "%') OR a.BelratorOrderCode like('%" + value + "%') OR b.code_id like('%" + value + "%') )";
            }
            string strSql = string.Format(@"SELECT count(*) FROM binPhoneIMIEData AS a INNER JOIN Belrator_RefOutBound as b ON a.BelratorOrderCode=b.code_id where a.deleted='0' and bin='1'{0}", wheres);
            // total is the count of all matching rows before paging and goes back to the caller by
            // ref, so a pager can work out the number of pages.
            total = (int)SQLHelper.ExecuteScalar(DBName, strSql);
            // Rows are numbered by IMiE descending and the window is offset+1 to offset+pageSize.
            // For example, page 3 with pageSize 20 gives offset 40 and rows 41 to 60, while page 1
            // gives rows 1 to pageSize. With page 0 the offset is -pageSize, the window ends at
            // row 0, and the result is empty.
            string strSql1 = string.Format(@"SELECT * from (SELECT ROW_NUMBER() OVER (  ORDER BY  IMiE DESC  ) AS 序号,b.code_id,b.etype_id,b.check_date,b.check_token,a.IMIE,a.BelratorOrderCode FROM binPhoneIMIEData AS a INNER JOIN Belrator_RefOutBound as b ON a.BelratorOrderCode=b.code_id WHERE   a.deleted='0' and bin='1'{0} ) AS T WHERE 序号 BETWEEN {2}+1 and {2}+{1}", wheres, pageSize, (page - 1) * pageSize);
            return SQLHelper.GetDataTable(DBName, strSql1);
        }

        public bool BinOrRelPhoneImie(string DBName, string IMIE, string deleted)
        {
            // Builds a count of rows with the given IMIE and deleted flag; true when
            // SQLHelper.ExecuteSql returns a value above zero.
            string strSql2 = string.Format(@"SELECT COUNT(*) as Number FROM binPhoneIMIEData where deleted='{0}' and  IMIE='{1}'", EscapeSqlValue(deleted), EscapeSqlValue(IMIE));
            int mun = SQLHelper.ExecuteSql(DBName, strSql2);
            if (mun > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool DelPhoneIMIE(string DBName, string IMIE)
        {
            // A soft delete: it sets deleted='1' on every row with this IMIE instead of removing
            // them, so the searches above, which require deleted='0', no longer return those rows.
            string strSql = string.Format("update binPhoneIMIEData set deleted='1' where IMIE='{0}'", EscapeSqlValue(IMIE));
            int mun = SQLHelper.ExecuteSql(DBName, strSql);
            if (mun > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public string UserBindPhone(string DBName, string IMIE, string LoginID)
        {
            try
            {
                // The member is found by matching check_token in Belrator_RefOutBound against
                // LoginID.
                string strSql = string.Format("SELECT etype_id FROM Belrator_RefOutBound WHERE check_token='{0}'", EscapeSqlValue(LoginID));

                string etype_id = Convert.ToString(SQLHelper.ExecuteScalar(DBName, strSql));
                // Convert.ToString turns a missing or DBNull result into an empty string, so an
                // unknown LoginID takes this branch.
                if (string.IsNullOrWhiteSpace(etype_id) is true)
                {
                    return "暂无找到该会员";
                }
                else
                {
                    // Only non-deleted rows for this IMIE change; bin becomes '1', which makes
                    // them visible to the searches above, and BinOrRelDate takes the server time.
                    string strSql2 = string.Format(@"UPDATE binPhoneIMIEData SET bin='1', etype_id='{0}',BinOrRelDate=getdate() where deleted='0' and  IMIE='{2}'", EscapeSqlValue(LoginID), EscapeSqlValue(etype_id), EscapeSqlValue(IMIE));
                    int num = SQLHelper.ExecuteSql(DBName, strSql2);
                    // On success the found etype_id is returned. When no row is updated, the same
                    // not-found text as an unknown member is returned.
                    return num > 0 ? etype_id : "暂无找到该会员";
                }
            }
            catch (System.Exception)
            {
                // Any exception also yields the not-found text, so a caller cannot tell a failure
                // apart from a missing member.
                return "暂无找到该会员";
            }
        }
        /////////2021.11.12添加代理查询手机序列号End

    }
}
