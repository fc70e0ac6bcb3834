/*
 * Reads truck-loading bill data through ODBC and returns it as DataTables for a customer dropdown,
 * a bill's goods lines, an export version of those lines with per-good loaded quantities, and a
 * paged bill list. Each method builds SQL text, opens a connection from GetConnection(DBName),
 * runs it with DbHelperODBC.Query and returns the first result table. Caller values pass through
 * EscapeSqlLiteral before being spliced into quoted SQL literals. The list method is the only one
 * with an output beyond its table: it fills count by ref before running the page query.
 */
using System;
using System.Linq;
using System.Data;
using DBUtility;
using Model;
using static Model.Web_Query;
using System.Data.SqlClient;
using System.Data.Odbc;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
		public override DataTable GetBtypeSelectN(string DBName)//客户下拉列表
        {
            // Each row is one string such as "code-name", with duplicates removed and sorted
            // descending as text, so the customer code leads the ordering.
            return DbHelperODBC.Query(DbHelperODBC.GetConnection(DBName), @"select distinct a.btype+'-'+b.name as code from FC_CarLoadBill a,base_btype b 
where  a.btype=b.code ORDER BY a.btype+'-'+b.name DESC").Tables[0];
        }

        public override DataTable GetBelratorCarLoadBillBody(string billid, string DBName)
        {
            // The filter is on the detail table's billid, so only detail rows of that bill are
            // grouped; shared by the body method's only subquery.
            string wheresqlquery = "  and b.billid='" + EscapeSqlLiteral(billid) + "'";
            // Detail rows are grouped by good, unit code and quantity rounded to a whole number.
            // Rows with 2.4 and 2.0 both round to 2 and merge, giving Number 4.4, while 3 and 2
            // stay separate rows. Unit price is SalesAmount/Number cast to decimal(10,4), e.g.
            // 100/4 gives 25.0000, and becomes 0.0 when either value is null or zero. Unitunits
            // prefers the first stock_unq Convertq for the good code, falling back to the unit
            // code.
            return DbHelperODBC.Query(DbHelperODBC.GetConnection(DBName), @"select x.* from (select a.code,a.name,a.spec,a.Amount,cast(Case when isnull(a.Number,'0')='0' THEN '0.0' when isnull(a.SalesAmount,'0')='0' THEN '0.0' else  a.SalesAmount/a.Number END as decimal(10,4)) as prices,a.Number as quantity,a.SalesAmount as summoney,isnull(a.UnitConvert,a.Unit) as Unitunits,
a.qty as num,a.Unit,'' as  Factory,'' as colour,'' company from 
(select c.code,c.name,c.spec,cast(round(b.Number,0) as decimal(18,0)) as qty, e.code as Unit,sum(b.Number) as Number,sum(b.SalesAmount) as SalesAmount,sum(b.Amount) as Amount,
(select top 1 Convertq from stock_unq where code=c.code) as UnitConvert
from FC_CarLoadBill a
left join FC_CarLoadBillDetail b  on a.Id=b.BillId
left join base_good c   on b.GoodId=c.Id
left join base_goodUnit e  on b.UnitId=e.Id
where 1=1
" + wheresqlquery + @"
group by c.code,c.name,c.spec,e.code,cast(round(b.Number,0) as decimal(18,0))
)a 
)x ORDER BY x.code").Tables[0];
        }

        /// <summary>
        /// Builds on the same grouped lines as GetBelratorCarLoadBillBody but takes quantity and
        /// num from the loaded-quantity records instead of the detail rows.
        /// </summary>
        public override DataTable GetBelratorCarLoadBillBodyDetailExcel(string billid, string DBName)
        {

            // Spliced into both the grouped lines and the subquery m, so both read only the same
            // bill.
            string wheresqlquery = "  and b.billid='" + EscapeSqlLiteral(billid) + "'";


            // Subquery m totals FC_CarLoadBillQuantity per good code, unit and conversion factor.
            // num is whole packs: a total Quantity of 25 with Convertq 12 gives FLOOR(25/12) = 2,
            // and Convertq defaults to 1 when null. caramount is the quantity-weighted price
            // rounded to 4 places, or 0 when total quantity is zero. m is joined to the lines on
            // good code, so each matching m row yields one output row.
            return DbHelperODBC.Query(DbHelperODBC.GetConnection(DBName), @"select x.* from (select m.goodid,a.code,a.name,a.spec,a.Amount,cast(Case when isnull(a.Number,'0')='0' THEN '0.0' when isnull(a.SalesAmount,'0')='0' THEN '0.0' else  a.SalesAmount/a.Number END as decimal(10,4)) as prices,m.quantity,a.SalesAmount as summoney,isnull(a.UnitConvert,a.Unit) as Unitunits,
m.num,a.Unit,'' as  Factory,'' as colour,'' company,m.caramount,m.RackRemark from 
(select c.code,c.name,c.spec,cast(round(b.Number,0) as decimal(18,0)) as qty,e.code as Unit,sum(b.Number) as Number,sum(b.SalesAmount) as SalesAmount,sum(b.Amount) as Amount,
(select top 1 Convertq from stock_unq where code=c.code) as UnitConvert
from FC_CarLoadBill a
left join FC_CarLoadBillDetail b  on a.Id=b.BillId
left join base_good c   on b.GoodId=c.Id
left join base_goodUnit e  on b.UnitId=e.Id
where 1=1
" + wheresqlquery + @"
group by c.code,c.name,c.spec,e.code,cast(round(b.Number,0) as decimal(18,0))
)a left join   (select d.goodid,FLOOR(SUM(d.Quantity) / isnull(f.Convertq,1)) as num,
       SUM(d.Quantity) as quantity,
       SUM(d.price * d.Number) amount,sum(d.number) as number,round(case when SUM(Quantity)='0' then '0' 
       else SUM(price*Number)/SUM(Quantity) end,4) as caramount,c.code from FC_CarLoadBill a
                  left join FC_CarLoadBillDetail b on a.Id=b.BillId
                  left join FC_CarLoadBillQuantity d on b.ID = d.detailid
                    left join base_goodUnit e on b.UnitId = e.Id
                    left join base_good  c   on b.GoodId=c.Id
                    left join stock_unq f  on f.goodId=c.id
                    where 1=1
" + wheresqlquery + @"
                    group by c.code,e.code,f.Convertq,d.goodid) m 
on a.code=m.code)x ORDER BY x.code").Tables[0];
        }



        public override DataTable GetBelratorCarLoadBillIndex(Query_CarLoadBillIndex clbi, int page, int pageSize, ref int count, string DBName)
        {
            // Each filter below appends an " and ..." clause to this string, which is used after
            // "where 1=1" and after the count query's join condition.
            string wheresqlquery = "";
            if (clbi.warehouseTypes == WarehouseTypes.仓库)
            {

                // For warehouse users, matches bills in the given depot with outtype 10 or intype
                // 40.
                string[] con = { wheresqlquery, " and ((b.outtype=10 and b.bdepotid='", EscapeSqlLiteral(clbi.dep), "') or (b.intype=40 and b.bdepotid='", EscapeSqlLiteral(clbi.dep), "'))" };
                wheresqlquery = string.Concat(con);

            }
            if (clbi.CarNumber != "")
            {
                wheresqlquery = wheresqlquery + " and  b.CarCode like '%" + EscapeSqlLiteral(clbi.CarNumber) + "%'";
            }
            if (clbi.Btype != "")
            {
                wheresqlquery = wheresqlquery + " and  a.Btype like '%" + EscapeSqlLiteral(clbi.Btype) + "%'";
            }
            if (clbi.Username != "")
            {
                wheresqlquery = wheresqlquery + " and  a.Name like '%" + EscapeSqlLiteral(clbi.Username) + "%'";
            }





            // Status is exactly "2" here, so splitting on '|' yields one element and the clause is
            // " and(b.BillType='2'  ) ".
            if (clbi.Status == "2")

            {
                string dtf = clbi.Status;
                char[] dttf = "|".ToCharArray();
                string[] status = dtf.Split(dttf);
                wheresqlquery = wheresqlquery + " and(";

                foreach (string var in status)
                {
                    string ds = var;
                    wheresqlquery = wheresqlquery + "b.BillType='" + EscapeSqlLiteral(ds) + "' or ";
                }
                // Removes the trailing " or " (4 characters) left by the loop.
                wheresqlquery = wheresqlquery.Substring(0, wheresqlquery.Length - 4);
                wheresqlquery = wheresqlquery + "  ) ";
            }
            if (clbi.Status == "3")

            {
                string dub = clbi.Status;
                char[] duc = "|".ToCharArray();
                string[] status = dub.Split(duc);
                wheresqlquery = wheresqlquery + " and(";

                foreach (string var in status)
                {
                    string ds = var;
                    wheresqlquery = wheresqlquery + "b.BillType='" + EscapeSqlLiteral(ds) + "' or ";
                }
                wheresqlquery = wheresqlquery.Substring(0, wheresqlquery.Length - 4);
                wheresqlquery = wheresqlquery + "  ) ";
            }
            // These three values are fixed literals, so the status is spliced without escaping.
            if (clbi.Status == "SH" || clbi.Status == "Alread" || clbi.Status == "alreadyend")
            {
                string[] sb = { wheresqlquery, " and b.BillType='", clbi.Status, "' " };
                wheresqlquery = string.Concat(sb);
            }
            if (clbi.billno != "")
            {
                wheresqlquery = wheresqlquery + " and  b.BillNo like '%" + EscapeSqlLiteral(clbi.billno) + "%'";
            }
            if (clbi.Id != "")
            {
                wheresqlquery = wheresqlquery + " and  b.Id like '%" + EscapeSqlLiteral(clbi.Id) + "%'";
            }
            if (clbi.begintime != "")
            {
                // Upper bound is midnight starting tomorrow, formatted with the current culture,
                // so the range reaches through today.
                string iii = DateTime.Parse(DateTime.Now.ToShortDateString()).AddDays(1).ToString();
                wheresqlquery = wheresqlquery + " and b.Date BETWEEN '" + EscapeSqlLiteral(clbi.begintime) + "' AND '" + iii + "'";
            }
            // endtime is also used as a lower bound with the same upper bound; when both times are
            // set, both clauses apply and the later date wins.
            if (clbi.endtime != "")
            {
                string iii = DateTime.Parse(DateTime.Now.ToShortDateString()).AddDays(1).ToString();
                wheresqlquery = wheresqlquery + " and b.Date BETWEEN '" + EscapeSqlLiteral(clbi.endtime) + "' AND '" + iii + "'";
            }
            // The count covers only bills whose Id appears in either view and whose BillType is
            // not 'SHN', in addition to the built filters.
            count = (int)DbHelperODBC.GetSingle(DbHelperODBC.GetConnection(DBName), @"select count(b.BillNo) from FC_CarLoadBill b left join base_btype a on a.Code=b.Btype ,
(select billid,sum(num) as sumnum from(
select billid,num from View_BUY_ArrivalSingBills
union all
select billid,num from View_SAL_OutstockingBills) n group by billid) n where b.Id=n.BillId
and b.BillType not in('SHN') " + wheresqlquery + "");


            string data = "";
            // The leading semicolon ends any earlier statement, which a WITH clause needs. Rows
            // are numbered by date, newest first, and page is 1-based: page 3 with pageSize 20
            // keeps rows 41 to 60.
            data = string.Format(@";WITH ts AS(
SELECT  ROW_NUMBER() OVER(ORDER BY b.date desc) AS num,
b.BillType as billtype,b.Id as billid,b.BillNo as billno,a.code as cusCode,a.Name as cusName,b.Date as cusdate,a.TransCode as devobilltype,
b.billtype as cusstatus,b.billtype as instatus,b.Date as outdate,b.carcode as carnumber,b.waiguan as Bvaliate,b.QgDate as bdeliverdate,b.HcDate as bapprove
,b.JcDate as Printdate,b.GcDate as EXWHSdate,b.PosNum as PosNum,b.FrMode as FrMode,int_hs1,int_hs2,c.Name as userName
        FROM  FC_CarLoadBill b  
		left join base_btype a  on a.Code=b.Btype 
		left join sys_user c  on c.code=b.Saleman 
         WHERE 1=1 {0} ) SELECT * FROM ts where num  between(" + page + "-1)*" + pageSize + "+1 and " + page + "*" + pageSize, wheresqlquery);

            return DbHelperODBC.Query(DbHelperODBC.GetConnection(DBName), data).Tables[0];
        }

    }
}
