/*
 * Registration, licence-life and customer queries over the SUSER table, plus reads and deletes on
 * INDUSTRYTYPE, each run against the connection that SqlHelper.ConnStr builds from the caller's
 * database name. Most methods first pass a name through CommonServer.HaveWebEditionName and,
 * depending on the result, turn it into an SQL fragment via SetWebName.GetName or a Hstatic
 * constant. That fragment is appended to the statement text. Caller values put inside quotes go
 * through EscapeSql. The methods share no state and can be called in any order.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// 注册
    /// </summary>
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {

        /// <summary>
        /// 完成授权
        /// </summary>
        public override bool UpdateRegisterData(string type, string uniqueid, string pcid, string Cusercode, string Company, string Sheng, string Shi, string Person, string Tel, string Usercount, string PayFor, string banben, string virualname, string DbName)
        {
            string str = "";
            // Picks the filter fragment that is appended to the duplicate check: a fragment from
            // SetWebName keyed "isUnionDBOrDBOne" when the check returns Hstatic.Int0, otherwise
            // the literal "0".
            if (CommonServer.HaveWebEditionName(virualname) == Hstatic.Int0)
            {
                str = SetWebName.GetName("isUnionDBOrDBOne", virualname, "1");
            }
            else
            {
                str = "0";
            }

            StringBuilder strSql = new StringBuilder();
            bool b = true;
            // Looks for an existing live record with this CODE and an empty PID, whose STATE is
            // not 1 and whose USED holds one of the three accepted status values.
            string sqlHaveUser = string.Format("select * from SUSER where CODE='{0}' And PID='{1}' And isnull(STATE,0)!=1 And (USED IN ('1','有效','正常使用中') ){2};", EscapeSql(uniqueid), "", str);
            DataTable dtHave = SqlHelper.ExecuteDatable(SqlHelper.ConnStr(DbName), sqlHaveUser);
            // When no such record exists, nothing is written and the method returns the initial
            // true.
            if (dtHave.Rows.Count > Hstatic.Int0)
            {
                // PNUM is stored encrypted, so it is decrypted before the check; a result above
                // Hstatic.Int0 blocks the insert and makes the method return false.
                if (CommonServer.HaveWebEditionName(DataConvert.DecryptString(dtHave.Rows[Hstatic.Int0]["PNUM"].ToString())) > Hstatic.Int0)
                {
                    b = false;
                }
                else
                {
                    // Builds the INSERT from alternating literal pieces and escaped values, so
                    // each parameter lands in the column at the same position in the column list.
                    string[] a1 = { "insert into SUSER(fromid,CODE,PID,CUSERCODE,CNAME,SHENG,SHI,QQ,Tel,USETIME,USECLS,EDITION,EDITIONNAME)values('", EscapeSql(type), "','", EscapeSql(uniqueid), "','", EscapeSql(pcid), "','", EscapeSql(Cusercode), "','", EscapeSql(Company), "','", EscapeSql(Sheng), "','", EscapeSql(Shi), "','", EscapeSql(Person), "','", EscapeSql(Tel), "','", EscapeSql(Usercount), "','", EscapeSql(PayFor), "','", EscapeSql(banben), "','", EscapeSql(virualname), "');" };
                    strSql.Append(String.Concat(a1));
                    // Reports success only when at least one row was affected.
                    b = SqlHelper.ExecuteSql(SqlHelper.ConnStr(DbName), strSql.ToString()) > Hstatic.Int0;
                }
            }
            return b;
        }

        public override DataTable GetUserLife(string VirualName, string DbName)
        {
            // The resolved fragment is concatenated directly after "from SUSER", so it must begin
            // with whitespace or a clause keyword.
            if (CommonServer.HaveWebEditionName(VirualName) == Hstatic.Int0)
            { VirualName = SetWebName.GetName("isUnionDBOrDBOne", VirualName); }
            else
            { VirualName = Hstatic.Str0; }
            // APPLEFT and UPDATELEFT are day counts from today to APPTIME and UPDATETIME; they are
            // negative once those dates have passed.
            string sql = "select CNAME,EDITION,USETIME,APPTIME,DATEDIFF(day,getdate(),APPTIME) AS APPLEFT,DATEDIFF(day,getdate(),UPDATETIME) AS UPDATELEFT,USECLS from SUSER" + VirualName;
            return SqlHelper.ExecuteDatable(SqlHelper.ConnStr(DbName), sql);
        }

        public override DataTable GetDataBy(string virualname, string DbName)
        {
            if (CommonServer.HaveWebEditionName(virualname) == Hstatic.Int0)
            { virualname = SetWebName.GetName("isUnionDBOrDBOne", virualname); }
            else
            { virualname = Hstatic.Str0; }
            // The whole statement text comes from SetWebName under key "SEL_SUSER_IsALLRegister",
            // built from the resolved name and the column list given here.
            string strsql = SetWebName.GetName("SEL_SUSER_IsALLRegister", virualname, "CODE, right(CUSERCODE,6) as CUSERCODE, CNAME, CASE WHEN SHENG='' THEN SNAME ELSE SHENG END AS SHENG, CASE WHEN SHI='' THEN COMMNAME ELSE SHI END AS SHI, SNAME, USED,USETIME,EDITION,EDITIONNAME,FROMID,PNUM");
            return SqlHelper.ExecuteDatable(SqlHelper.ConnStr(DbName), strsql);
        }

        public override bool LeavingorRestong(string Guid, string deleted, string VirualName, string DbName)
        {
            if (CommonServer.HaveWebEditionName(VirualName) == Hstatic.Int0)
            { VirualName = SetWebName.GetName("isUnionDBOrDBOne", VirualName); }
            else
            { VirualName = Hstatic.Str0; }
            // Sets USED to the caller's value for one id; the fromid<>0 condition keeps rows with
            // fromid 0 from being changed.
            string[] a1 = { "update SUSER set used='", EscapeSql(deleted), "' where id='", EscapeSql(Guid), "' ", VirualName, " and fromid<>0" };
            string strsql = String.Concat(a1);
            int count = SqlHelper.ExecuteSql(SqlHelper.ConnStr(DbName), strsql);
            return (count > Hstatic.Int0) ? true : false;
        }

        public override DataTable GetCustomer(string name, int pagesize, int page, string parid, string DBName)
        {
            string strsql = "";
            if (CommonServer.HaveWebEditionName(parid) == Hstatic.Int0)
            {
                // When the check on parid does not return Hstatic.Int0, the fragment is built from
                // Hstatic.Str1 instead. GetCustomerCount uses Hstatic.Str0 at this point.
                strsql = SetWebName.GetName("GetCustomerIsALLWhere", parid);
            }
            else
            {
                strsql = SetWebName.GetName("GetCustomerIsALLWhere", Hstatic.Str1);
            }
            // A name that passes the check replaces the parid fragment rather than adding to it.
            if (CommonServer.HaveWebEditionName(name) == Hstatic.Int0)
            {
                strsql = SetWebName.GetName("GetCustomerNameIsALLWhere", name);
            }
            // Rows are numbered by ID, and the rows kept are those whose rowid lies between
            // pagesize and page, inclusive; for example, pagesize 11 and page 20 return rows 11 to
            // 20.
            string sql = string.Format("SELECT * from (SELECT ROW_NUMBER() over(order by ID) AS rowid,*from SUSER where fromid<>0 and USED = '1' {0}) as temp_row WHERE rowid BETWEEN {1} and {2}", strsql, pagesize, page);
            return SqlHelper.ExecuteDatable(SqlHelper.ConnStr(DBName), sql);
        }

        public override DataTable GetCustomerAdds(string parid, string DBName)
        {
            string strsql = "";
            if (CommonServer.HaveWebEditionName(parid) == Hstatic.Int0)
            {
                // A numeric parid is lowered by one before it is passed to SetWebName; for
                // example, "5" becomes "4".
                if (CommonServer.DataIsNumeric(parid, Hstatic.IsInt))
                {
                    strsql = SetWebName.GetName("GetCustomerAdds", Convert.ToString(Convert.ToInt32(parid) - Hstatic.Int1));
                }
                else
                {
                    strsql = SetWebName.GetName("GetCustomerAdds", parid);
                }
            }
            // The fragment fills the IN list, and the result holds one row per PID with its count
            // of active records.
            string sql = string.Format("SELECT PID,count(PID) sum from SUSER where fromid<>0 and USED = '1' and PID in ({0}) group by PID", strsql);
            return SqlHelper.ExecuteDatable(SqlHelper.ConnStr(DBName), sql);
        }

        public override int GetCustomerCount(string name, string parid, string DBName)
        {
            string strsql = "";
            if (CommonServer.HaveWebEditionName(parid) == Hstatic.Int0)
            {
                strsql = SetWebName.GetName("GetCustomerIsALLWhere", parid);
            }
            else
            {
                strsql = SetWebName.GetName("GetCustomerIsALLWhere", Hstatic.Str0);
            }
            if (CommonServer.HaveWebEditionName(name) == Hstatic.Int0)
            {
                strsql = SetWebName.GetName("GetCustomerNameIsALLWhere", name);
            }
            // Counts the same set of rows as GetCustomer, minus rows with NEWSTATE 8, and without
            // the page limit.
            string sql = string.Format("SELECT count(*) from (SELECT ROW_NUMBER() over(order by ID) AS rowid, * from SUSER where NEWSTATE<>8 and fromid<>0 and USED = '1' {0}) as temp_row", strsql);
            return Convert.ToInt32(SqlHelper.ExecuteScalar(SqlHelper.ConnStr(DBName), sql));
        }

        public override DataTable GetCustomerBack(int pagesize, int page, string parid, string DBName)
        {
            // Filters on parentid instead of the parid fragment, and uses the same inclusive
            // pagesize-to-page rowid range as GetCustomer.
            string sql = string.Format("SELECT * from (SELECT ROW_NUMBER() over(order by ID) AS rowid,* from SUSER where fromid<>0 and parentid = '{0}') as temp_row WHERE rowid BETWEEN {1} and {2}", EscapeSql(parid), pagesize, page);
            return SqlHelper.ExecuteDatable(SqlHelper.ConnStr(DBName), sql);
        }

        public override int GetCustomerCountBack(string parid, string DBName)
        {
            // Counts all rows for the parent whose NEWSTATE is not 8, with no paging.
            string sql = string.Format("SELECT count(*) from (SELECT ROW_NUMBER() over(order by ID) AS rowid, * from SUSER where NEWSTATE<>8 and fromid<>0 and parentid = '{0}') as temp_row", EscapeSql(parid));
            return Convert.ToInt32(SqlHelper.ExecuteScalar(SqlHelper.ConnStr(DBName), sql));
        }

        public override DataTable GetIndustryType(string DBName)
        {
            string strsql = string.Format("SELECT * from INDUSTRYTYPE");
            return SqlHelper.ExecuteDatable(SqlHelper.ConnStr(DBName), strsql);
        }

        public override bool DelTrade(int Nub, string DBName)
        {
            // The integer Nub is formatted into a quoted literal, so the database compares it with
            // the Nub column; true means at least one row was deleted.
            string sql = string.Format("delete from [INDUSTRYTYPE] where Nub = '{0}'", Nub);
            return SqlHelper.ExecuteSql(SqlHelper.ConnStr(DBName), sql) > Hstatic.Int0;
        }
    }
}
