/*
 * Reads and writes customer sign-in and call-planning data for one database, chosen by name
 * through DbHelperSQL.GetDatabase, by building SQL Server text from the arguments. Text values are
 * put inside quoted literals after each single quote is doubled. The two paged readers run the
 * same filtered query twice: once to fill the ref count and once for one page. That page is cut
 * with "top pagesize" plus a "not in (top page …)" subquery over the same ordering, so page is a
 * number of rows to skip, not a page index.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Model;
using DBUtility;
namespace DBUtility.WEBEditionName
{
	/// <summary>
	/// 数据访问类
	/// </summary>
	internal partial class ERPV3DravoZo_98_3:BaseWEBEditionName
	{

        /// <summary>
        /// Builds each filter fragment once and formats it into both query templates. Any of
        /// btypeid, etypeid, begindate or enddate being null makes Trim throw, so callers must pass
        /// strings; "0" or blank means no filter.
        /// </summary>
        public override DataTable GetCustomerSignBillImage(string btypeid, string etypeid, string begindate, string enddate, string zero, int page, int pagesize, ref int count, string DBName)
        {
            btypeid = btypeid == null ? null : btypeid.Replace("'", "''");
            etypeid = etypeid == null ? null : etypeid.Replace("'", "''");
            begindate = begindate == null ? null : begindate.Replace("'", "''");
            enddate = enddate == null ? null : enddate.Replace("'", "''");

            string btypeidSql = "";
            string endtypeidSql = "";
            string endtypeidSqlWhere = "";
            string etypeidSql = "";
            string zeroSql = "";

            // The value in btypeid filters the ETypeID column. The two endtypeid fragments always
            // end up the same as btypeidSql.
            if (btypeid.Trim() != "0") {
                btypeidSql = btypeidSql + string.Format(@" and t.ETypeID = '{0}' ", btypeid);
                endtypeidSql = endtypeidSql + string.Format(@" and t.ETypeID = '{0}' ", btypeid);
                endtypeidSqlWhere = endtypeidSqlWhere + string.Format(@" and t.ETypeID = '{0}' ", btypeid);
            }

            // The value in etypeid filters BTypeID. It is used only in the per-BTypeID subquery m,
            // not in the grouped rows t.
            if (etypeid.Trim() != "0") {
                etypeidSql = etypeidSql + string.Format(@" and t.BTypeID = '{0}' ", etypeid);
            }

            // The date bounds are added to the ETypeID fragments only, so they limit t but not
            // rows1. Either bound may be given alone.
            if (begindate.Trim() != "" || enddate.Trim() != "") {

                string limitDateSql = (begindate.Trim() != "" ? " and LIMITDATE>='" + begindate + "'" : "")
                    + (enddate.Trim() != "" ? " and LIMITDATE<='" + enddate + "'" : "");
                btypeidSql = btypeidSql + limitDateSql;
                endtypeidSql = endtypeidSql + limitDateSql;
                endtypeidSqlWhere = endtypeidSqlWhere + limitDateSql;
            }

            // A null zero also passes this test and adds the filter. Both sides are style-120
            // strings, so the check compares text of the form yyyy-mm-dd 23:59:59 against the
            // current yyyy-mm-dd hh:mi:ss. A row is kept only when the end of its LIMITDATE day is
            // already past.
            if (zero != "") {
                zeroSql = string.Format(@" and ( (convert(varchar(10), LIMITDATE, {0} ) + ' 23:59:59') < convert(varchar(19), getdate(), {1} )) ", "120", "120");
            }


            // Rows counts unpaid-status-1 records from V_SIGNINBILL and CUSTOMER per
            // BTypeID/ETypeID pair. Rows1 is the total for the BTypeID alone. With a BTypeID
            // filter set, pairs with other BTypeIDs still appear, but their rows1 is null from the
            // left join. Placeholder {1} is never used.
            string sqlserver = @"select * from ( select t.BTypeID,t.ETypeID,t.BtypeFullName,t.EtypeFullname,m.rows1,t.rows
from
(
select distinct C.BTypeID,C.ETypeID,c.BtypeFullName,c.EtypeFullname,sum(c.rows) as rows
from
(
select BTypeID,ETypeID,BtypeFullName,EtypeFullname,count(1) rows from V_SIGNINBILL where PAYSTATUS = 1 {0} {2} {4} group by BTypeID,ETypeID,BtypeFullName,EtypeFullname
union all
select BTypeID,ETypeID,BtypeFullName,EtypeFullname,count(1) rows from CUSTOMER where PAYSTATUS = 1 {0} {2} {4} group by BTypeID,ETypeID,BtypeFullName,EtypeFullname
)C
group by C.BTypeID,C.ETypeID,c.BtypeFullName,c.EtypeFullname
)t 
left join (select BTypeID , sum(c.rows) as rows1 from (
  select BTypeID, count(1) rows from V_SIGNINBILL where PAYSTATUS = 1 {3} {4} group by BTypeID
union all
  select BTypeID , count(1) rows from CUSTOMER where PAYSTATUS = 1 {3} {4} group by BTypeID)c group by c.BTypeID) m on t.BTypeID = m.BTypeID
)a order by a.ETypeID";

            // The total is the row count of the full result fetched to the client, not a SQL
            // count.
            count = DbHelperSQL.GetDatabase(DBName).Query(string.Format(string.Format(sqlserver, btypeidSql, endtypeidSqlWhere, endtypeidSql, etypeidSql, zeroSql))).Tables[0].Rows.Count;

            // Placeholders: {0} is pagesize, {5} is page, {10} is zeroSql. {1}/{3} and {6}/{8}
            // carry the ETypeID and date fragments, {4}/{9} carry the BTypeID fragment, and {2}
            // and {7} are unused. Example: pagesize 10 and page 20 return up to 10 rows whose
            // BTypeID is not among the first 20 in ETypeID order. Rows are excluded by BTypeID, so
            // the skip is by BTypeID rather than strictly by position.
            string temp = @"select top {0} * from ( select t.BTypeID,t.ETypeID,t.BtypeFullName,t.EtypeFullname,m.rows1,t.rows
from
(
select distinct C.BTypeID,C.ETypeID,c.BtypeFullName,c.EtypeFullname,sum(c.rows) as rows
from
(
select BTypeID,ETypeID,BtypeFullName,EtypeFullname,count(1) rows from V_SIGNINBILL where PAYSTATUS = 1 {1} {3} {10} group by BTypeID,ETypeID,BtypeFullName,EtypeFullname
union all
select BTypeID,ETypeID,BtypeFullName,EtypeFullname,count(1) rows from CUSTOMER where PAYSTATUS = 1 {1} {3} {10} group by BTypeID,ETypeID,BtypeFullName,EtypeFullname
)C
group by C.BTypeID,C.ETypeID,c.BtypeFullName,c.EtypeFullname
)t 
left join (select BTypeID , sum(c.rows) as rows1 from (
  select BTypeID, count(1) rows from V_SIGNINBILL where PAYSTATUS = 1 {4} {10} group by BTypeID
union all
  select BTypeID , count(1) rows from CUSTOMER where PAYSTATUS = 1 {4} {10} group by BTypeID)c group by c.BTypeID) m on t.BTypeID = m.BTypeID
)a where a.BTypeID not in (select top {5} b.BTypeID from ( select t.BTypeID,t.ETypeID
from
(
select distinct C.BTypeID,C.ETypeID,c.BtypeFullName,c.EtypeFullname,sum(c.rows) as rows
from
(
select BTypeID,ETypeID,BtypeFullName,EtypeFullname,count(1) rows from V_SIGNINBILL where PAYSTATUS = 1 {6} {8} {10} group by BTypeID,ETypeID,BtypeFullName,EtypeFullname
union all
select BTypeID,ETypeID,BtypeFullName,EtypeFullname,count(1) rows from CUSTOMER where PAYSTATUS = 1 {6} {8} {10} group by BTypeID,ETypeID,BtypeFullName,EtypeFullname
)C
group by C.BTypeID,C.ETypeID,c.BtypeFullName,c.EtypeFullname
)t 
left join (select BTypeID , sum(c.rows) as rows1 from (
  select BTypeID, count(1) rows from V_SIGNINBILL where PAYSTATUS = 1 {9} {10} group by BTypeID
union all
  select BTypeID , count(1) rows from CUSTOMER where PAYSTATUS = 1 {9} {10} group by BTypeID)c group by c.BTypeID) m on t.BTypeID = m.BTypeID
)b order by b.ETypeID) order by a.ETypeID";

            return DbHelperSQL.GetDatabase(DBName).Query(string.Format(temp, pagesize, btypeidSql, endtypeidSqlWhere, endtypeidSql, etypeidSql, page, btypeidSql, endtypeidSqlWhere, endtypeidSql, etypeidSql, zeroSql)).Tables[0];

        }
        /// <summary>
        /// Adds one planning row for billid with Number 1 and Mode 5. ClaimTime and OptTime both
        /// take date, and CreateTime is the web server's local clock.
        /// </summary>
        public override int NewSeniorCallPlanning(string billid, string etypeid, string date, string name, string DBName)
        {
            billid = billid == null ? null : billid.Replace("'", "''");
            etypeid = etypeid == null ? null : etypeid.Replace("'", "''");
            date = date == null ? null : date.Replace("'", "''");
            name = name == null ? null : name.Replace("'", "''");

            StringBuilder strSql = new StringBuilder();

            string[] Sql000 = new string[] { 
                @"insert into ERPCRM.seniorcallplanning(BillID,Number,ETypeID,ETypeName,ClaimTime,OptTime,Mode,CreateTime) values('", 
                billid, 
                "',(1),'", 
                etypeid, 
                "','", 
                name, 
                "','", 
                date, 
                "','", 
                date, 
                "',(5),'", 
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), 
                "') " 
            };
            string text1 = string.Concat(Sql000);
            strSql.Append(text1);

            return DbHelperSQL.GetDatabase(DBName).ExecuteSql(strSql.ToString());
        }
        /// <summary>
        /// Rewrites the handler fields of every row with this BillID and resets Number to 1. Mode
        /// and CreateTime keep their stored values.
        /// </summary>
        public override int UpdateSeniorCallPlanning(string billid, string etypeid, string date, string name, string DBName)
        {
            billid = billid == null ? null : billid.Replace("'", "''");
            etypeid = etypeid == null ? null : etypeid.Replace("'", "''");
            date = date == null ? null : date.Replace("'", "''");
            name = name == null ? null : name.Replace("'", "''");

            StringBuilder strSql = new StringBuilder();
            string[] Sql000 = new string[] { 
                @"update ERPCRM.seniorcallplanning set ETypeID='", 
                etypeid, 
                "',ETypeName='", 
                name, 
                "',ClaimTime='", 
                date, 
                "',OptTime='", 
                date, 
                "',Number=1 where BillID='", 
                billid, 
                "'" 
            };
            string text1 = string.Concat(Sql000);
            strSql.Append(text1);
            return DbHelperSQL.GetDatabase(DBName).ExecuteSql(strSql.ToString());
        }
        /// <summary>
        /// Because of the left join, a customer row is returned even with no matching apcustomer
        /// row. In that case the apcustomer columns are null.
        /// </summary>
        public override DataTable SelectCustomersByCusId(string billid, string customerid, string DBName)
        {
            billid = billid == null ? null : billid.Replace("'", "''");
            customerid = customerid == null ? null : customerid.Replace("'", "''");

            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"select * from ERPCRM.customer a left join ERPCRM.apcustomer  t 
on a.CustomerID = t.CustomerID where a.BillID = '" + billid + "' and a.CustomerID = '" + customerid + "'");
            return DbHelperSQL.GetDatabase(DBName).Query(strSql.ToString()).Tables[0];
        }
        /// <summary>
        /// The where text is appended as-is, without quote doubling, so the caller must supply a
        /// valid SQL condition. A null where makes Trim throw.
        /// </summary>
        public override DataTable GetTableBtypeLode(int page, int pagesize, ref int count, string where, string DBName)
        {
            StringBuilder strWhere = new StringBuilder("");
            // "where 0=0" lets the optional clause always begin with "and".
            if (where.Trim() != "")
            {
                string[] Sql000 = new string[] { 
                    " and ", 
                    where, 
                    " " 
                };
                strWhere.Append(string.Concat(Sql000));
            }

            string sSql = @"select count(*) from(select t.BTYPEID,t.FULLNAME as BtypeFullName,t.ETYPEID,t.REMARK as EtypeFullName,t.BLINECOUNT,t.BBEIGINTIME,t.BENDTIME from apcustomer t)v where 0=0" + strWhere;

            // Unlike GetCustomerSignBillImage, the total here is a server-side count(*) with the
            // same filter as the page.
            count = Convert.ToInt32(DbHelperSQL.GetDatabase(DBName).GetSingle(sSql));

            StringBuilder strSql = new StringBuilder();
            // The page is ordered by BTYPEID. It skips the first page BTYPEIDs of the filtered set
            // and takes the next pagesize.
            string[] Sql001 = new string[] { 
                "select top ", 
                pagesize.ToString(), 
                " * from(select t.BTYPEID,t.FULLNAME as BtypeFullName,t.ETYPEID,t.REMARK as EtypeFullName,t.BLINECOUNT,t.BBEIGINTIME,t.BENDTIME from apcustomer t)v where 0=0", 
                strWhere.ToString(), 
                " and v.BTYPEID not in (select top ", 
                page.ToString(), 
                " v.BTYPEID from(select t.BTYPEID,t.FULLNAME as BtypeFullName,t.ETYPEID,t.REMARK as EtypeFullName,t.BLINECOUNT,t.BBEIGINTIME,t.BENDTIME from apcustomer t)v where 0=0", 
                strWhere.ToString(), 
                " order by v.BTYPEID) order by v.BTYPEID" 
            };
            // The text goes through string.Format with no arguments, so a brace in where makes it
            // throw or alters the SQL.
            strSql.Append(string.Format(string.Concat(Sql001)));
            return DbHelperSQL.GetDatabase(DBName).Query(strSql.ToString()).Tables[0];
        }//GetTableBtypeLode
	}
}
