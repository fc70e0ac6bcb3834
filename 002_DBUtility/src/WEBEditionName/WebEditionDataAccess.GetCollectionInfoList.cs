/*
 * Runs list, insert, update and delete SQL for customer-service plans, customer sign bills and
 * customer follow-up details, against the database that DbHelperSQL.Create selects by DBName. Each
 * public method builds its SQL text with string.Format from its arguments, passing every argument
 * through SqlEscape first. It then runs the text with Query (returning the first table),
 * ExecuteSql or ExecuteScalar. The methods share no state. GetCustomerSignBillImage is the only
 * one that runs two queries: it fills the ref count first and then reads the rows.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Drawing.Imaging;
namespace DBUtility.WEBEditionName
{
    partial class WebEditionDataAccess: BaseWEBEditionName
    {
        /// <summary>
        /// 网单组合列表（必填字段姓名或手机号或客户级别）
        /// </summary>
        /// <param name="fullname"></param>
        /// <param name="loginname"></param>
        /// <param name="usercode"></param>
        /// <returns></returns>
        public override DataTable GetCollectionInfoList(string fullname, string loginname, string usercode, string DBName)
        {
            // Collects filter fragments that each begin with " and"; if it stays empty, no filter
            // is applied. Each non-empty argument adds a LIKE with wildcards on both sides, so
            // loginname "138" matches any mobile number containing 138.
            string strDataQueryL = string.Empty;
            if (!string.IsNullOrEmpty(fullname))
            {
                strDataQueryL += string.Format(" and dl.Customer Like '%{0}%'", SqlEscape(fullname));
            }
            if (!string.IsNullOrEmpty(loginname))
            {
                strDataQueryL += string.Format(" and dl.Mobile Like '%{0}%'", SqlEscape(loginname));
            }
            if (!string.IsNullOrEmpty(usercode))
            {
                strDataQueryL += string.Format(" and dl.Membership Like '%{0}%'", SqlEscape(usercode));
            }
            StringBuilder sbr = new StringBuilder();
            // The same fragment is inserted into all three correlated subqueries. When it is
            // non-empty, it is also placed in an EXISTS clause, so only plans that have a matching
            // Dt_CusRela_ListQ row are listed. With no filters, every plan is returned, newest
            // BillDate first.
            sbr.Append(string.Format(@" select DISTINCT Plan_ID,BillNO,BillDate,PlanNO, (  select Customer  from Dt_CusRela_ListQ dl where dl.Plan_ID=a.Plan_ID {0}) as 主顾姓名,
                                        (select Mobile from Dt_CusRela_ListQ dl where dl.Plan_ID=a.Plan_ID  {0}) as 手机号码,
                                        (  select Membership from Dt_CusRela_ListQ dl where dl.Plan_ID=a.Plan_ID  {0}) as 客户级别,Spell
                                         from [Bill_CusSevCollocation_Plan] a {1} order by BillDate desc    ", strDataQueryL, string.IsNullOrEmpty(strDataQueryL) ? "" : string.Format(" where exists (select 1 from Dt_CusRela_ListQ dl where dl.Plan_ID=a.Plan_ID {0}) ", strDataQueryL)));
            return DbHelperSQL.Create(DBName).Query(sbr.ToString()).Tables[0];
        }
        /// <summary>
        /// 删除网单(注意：删除网单的同时需要，还原组合计划中的未完成状态Noprocess)
        /// </summary>
        /// <param name="nub"></param>
        /// <returns></returns>
        public override int DeleteCollectionInfo(string nub, string DBName)
        {
            // Only sets Noprocess to 0 on Bill_CusSevCollocation_Planing rows with this Plan_ID
            // and returns what ExecuteSql returns.
            string updateProcess = string.Format(@" update Bill_CusSevCollocation_Planing set Noprocess=0 where Plan_ID='{0}' ", SqlEscape(nub));
            return DbHelperSQL.Create(DBName).ExecuteSql(updateProcess);
        }
        /// <summary>
        /// //计划删除
        /// </summary>
        /// <param name="nub"></param>
        /// <returns></returns>
        public override  int DelCollection(string nub, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // Removes the Bill_CusSevCollocation_Plan rows with this Plan_ID; this statement
            // touches no other table.
            strSql.Append(string.Format(@" delete  from Bill_CusSevCollocation_Plan where Plan_ID='{0}' ", SqlEscape(nub)));//删除计划名
            return DbHelperSQL.Create(DBName).ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// 客户签名单列表
        /// </summary>
        /// <param name="btypeid">起始加盟商编号</param>
        /// <param name="etypeid">终止加盟商编号</param>
        /// <param name="begindate">起始日期</param>
        /// <param name="enddate">终止日期</param>
        /// <param name="zero">未签名</param>
        /// <returns></returns>
        public override DataTable GetCustomerSignBillImage(string btypeid, string etypeid, string begindate, string enddate,
                                                  string zero, int page, int pagesize, ref int count, string DBName)
        {
            // Empty fragments drop out of the formatted SQL, so each filter below is optional.
            string strJoinTypeids = "";
            string strwhere = "";
            string strwhereView = "";
            string strwhereView1 = "";
            string stroder = "";
            //门店
            if (!string.IsNullOrEmpty(btypeid))
            {
                // The store join compares ict.typeid only with the argument, not with any column
                // of a.
                strJoinTypeids = string.Format(@" left join icstype ict on ict.typeid ='{0}' ", SqlEscape(btypeid));
            }
            //部门
            if (!string.IsNullOrEmpty(etypeid) && !string.IsNullOrEmpty(strJoinTypeids))
            {
                // The department join refers to ict.id, so it is added only when the store join
                // exists; an etypeid without a btypeid is ignored.
                stroder = string.Format(@" inner join icsemployee ice on ice.typeid='{0}' and ice.employeeid=ict.id ", SqlEscape(etypeid));
            }
            if (!string.IsNullOrEmpty(begindate) && !string.IsNullOrEmpty(enddate))
            {
                // Both dates are needed, and a single date is ignored. The range is inclusive at
                // both ends. It is built twice because only the unsigned-side copy later gets the
                // zero condition.
                string[] strings = new string[] { strwhereView, @" and a.BillTime >= '", SqlEscape(begindate), @"' and a.BillTime <= '", SqlEscape(enddate), @"' " };
                strwhereView = string.Concat(strings);
                string[] strings1 = new string[] { strwhereView1, @" and a.BillTime >= '", SqlEscape(begindate), @"' and a.BillTime <= '", SqlEscape(enddate), @"' " };
                strwhereView1 = string.Concat(strings1);
            }
            // When zero is empty, only unsigned bills whose member has a null or 0 CustomerCount
            // are counted and listed. The signed side is not affected.
            if (string.IsNullOrEmpty(zero))
            {
                strwhereView1 += " and (isnull(ssr.CustomerCount,0)=0) ";
            }
            string strSql = "";
            // Returns one row with two counts: view1 counts unsigned bills (Sign is null) and
            // view2 counts signed ones, as FileEIdCountYet.
            strSql = string.Format(@"select view1.*, view2.FileEIdCount as FileEIdCountYet from( select count(1) as FileEIdCount from (
                                    select a.nub from Bill_CusSev a 
                                   {0}
                                    {1}
                                    left join Dt_Members_R ssr on a.Member=ssr.Members
                                    where a.Sign is null {2}) as view1) view1 ,
                                    (select count(1) as FileEIdCount from (
                                    select  a.nub from Bill_CusSev a 
                                    {0}
                                    {1}
                                    where a.Sign is not null {3}) as view2) view2", strJoinTypeids, stroder, strwhereView1, strwhereView);
            // ExecuteScalar takes the first column of the first row, so count holds the unsigned
            // count only.
            object objcount = DbHelperSQL.Create(DBName).ExecuteScalar(CommandType.Text, strSql);
            // A null result becomes 0.
            count = objcount == null ? 0 : Convert.ToInt32(objcount);
            // Unsigned rows are numbered 1, 2, 3… by BillTime ascending with row_number and carry
            // their Dt_Members_R data. Signed rows all get RowNum 0, CustomRelaListID 0 and
            // CustomerCount 0. The GROUP BY merges rows that the joins duplicate on the unsigned
            // side.
            strSql = string.Format(@" SELECT * from (
                                        select a.nub,a.Member,case when a.Sign is null then  '未签收' else '已签收'  end SignBillImageStatus,a.BillTime,a.BillNO,ict2.fullname,a.BillImageView,a.Sign,
                                        row_number() over(order by a.BillTime asc) as RowNum,ssr.UID as CustomRelaListID,isnull(ssr.CustomerCount,0) as CustomerCount 
                                        from [Bill_CusSev] a 
                                        {0}
                                        {1}
                                        left join [dbo].[ICSType] ict2 on a.Member = ict2.FullName 
                                        left join Dt_Members_R ssr on a.Member=ssr.Members
                                         where a.Sign is null
                                         {2}
                                         GROUP BY a.nub,a.Member,ssr.UID,a.Sign,a.BillTime,a.BillNO,ict2.fullname,a.BillImageView,ssr.UID,ssr.CustomerCount
                                         union all
                                         select  a.nub,a.Member,case when a.Sign is null then  '未签收' else '已签收'  end SignBillImageStatus,a.BillTime,a.BillNO,ict2.fullname,a.BillImageView,a.Sign,0 as RowNum,
                                         0 as CustomRelaListID,0 as CustomerCount  from [Bill_CusSev] a 
                                         {0} {1}
                                          left join [dbo].[ICSType] ict2 on a.Member = ict2.FullName
                                          where a.Sign is not null
                                          {3}
                                        ) as view1 
                                         where 1=1 ", strJoinTypeids, stroder, strwhereView1, strwhereView);
            // If page is 0 or less, all rows are returned. For example, page 3 with pagesize 20
            // keeps RowNum 41 to 60. Signed rows have RowNum 0, so they fall outside every page
            // range and show up only in unpaged results.
            if (page > 0)
            {
                string strwhere1 = string.Format(@" and view1.RowNum between ({0}-1)*{1}+1 and {0}*{1} ", page, pagesize);
                strSql += strwhere1;
            }
            // The ordering is appended after the optional paging condition, so the paged rows also
            // come back by BillTime ascending.
            strwhere = string.Format(@" order by view1.BillTime asc");
            strSql += strwhere;
            
            return DbHelperSQL.Create(DBName).Query(strSql).Tables[0];
        }
        /// <summary>
        /// 新建客户服务计划
        /// </summary>
        /// <param name="billid">网单billid</param>
        /// <param name="etypeid"></param>
        /// <param name="date"></param>
        /// <param name="name"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override int NewSeniorCallPlanning(string billid, string etypeid, string date, string name,string DBName)
        {
            StringBuilder sbr = new StringBuilder();
            // Columns are filled as follows: BillNO from billid, BillDate from etypeid, PlanNO
            // from name, and both Organizer and Spell from date. CheckDate gets
            // DateTime.Now.ToString() in the current culture's format, and the other columns get
            // empty strings.
            sbr.Append(string.Format(@" insert into [Bill_CusSevCollocation_Plan] (BillNO,BillDate,PlanNO,
                                            Organizer,Spell,Organizer2,CommitDate,
                                            Verifier,Verifier2,CheckDate,Memo)values ('{0}',
                                            '{1}','{2}','{3}'
                                            ,'{4}','','','','','{5}','')
                                        ", SqlEscape(billid), SqlEscape(etypeid), SqlEscape(name), SqlEscape(date), SqlEscape(date), DateTime.Now.ToString()));
            return DbHelperSQL.Create(DBName).ExecuteSql(sbr.ToString());
        }
        /// <summary>
        /// 更新客户服务计划
        /// </summary>
        /// <param name="billid"></param>
        /// <param name="etypeid"></param>
        /// <param name="date"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public override int UpdateSeniorCallPlanning(string billid, string etypeid, string date, string name,string DBName)
        {
            StringBuilder sbr = new StringBuilder();
            // Uses the same mapping as the insert: BillDate from etypeid, PlanNO from name, and
            // Organizer and Spell from date. Every row with this BillNO is updated, and Memo is
            // cleared.
            sbr.Append(string.Format(@" Update  [dbo].[Bill_CusSevCollocation_Plan] set 
                                        BillDate='{0}',PlanNO='{1}',Organizer='{2}',
                                        Spell='{3}',
                                        Memo='' where BillNO='{4}'
                                        ", SqlEscape(etypeid), SqlEscape(name), SqlEscape(date), SqlEscape(date), SqlEscape(billid)));
            return DbHelperSQL.Create(DBName).ExecuteSql(sbr.ToString());
        }
        /// <summary>
        /// 查询客户跟进情况
        /// </summary>
        /// <param name="billid">网单id</param>
        /// <param name="customerid">主顾姓名</param>
        /// <returns></returns>
        public override DataTable SelectCustomersByCusId(string billid, string customerid, string DBName)
        {
            StringBuilder sbr = new StringBuilder();
            // The WHERE clause tests A2.BillNo, so A1 rows without a matching A2 row are dropped,
            // as with an inner join.
            sbr.Append(string.Format(@" SELECT ItemContent,ItemAttach,Successful,Reason
                                       from dbo.[Bill_CusSev_DetailF] as A1  
                                       LEFT JOIN dbo.[Bill_CusSev_DetailT]
                                       as A2 on A1.Nub = A2.Nub
                                       WHERE A2.BillNo='{0}' and A1.Customer='{1}'
                                       ", SqlEscape(billid), SqlEscape(customerid)));
            return DbHelperSQL.Create(DBName).Query(sbr.ToString()).Tables[0];
        }

        /// <summary>
        /// Doubles each single quote so a value stays inside its quoted literal, for example
        /// O'Brien becomes O''Brien. Null comes back as null, and string.Format writes it as an
        /// empty string, so the query then compares against ''.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
