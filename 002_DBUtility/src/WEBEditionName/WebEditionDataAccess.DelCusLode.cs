/*
 * Builds SQL Server statements as text for customer visits (U_BarVisitingInfo and its
 * U_BarVisitingDetail rows), customer lists and user access rights, and runs them through
 * MSSqlHelper against the database named by DBName. Caller-supplied values pass through
 * EscapeSqlValue before they are spliced between quoted literals, except in UpdateJurisdiction,
 * which runs the caller's text as given. The list methods first run an unpaged query through
 * QueryForCount to fill the ref count. They then run a second, paged form of the same filter and
 * return its DataTable. The write methods return the int from MSSqlHelper.Query, and no state is
 * kept between calls.
 */
using System;
using System.Text;
using System.Data.OleDb;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
using Model;
using System.Data.Odbc;

namespace DBUtility.WEBEditionName
{
    internal partial class WebEditionDataAccess : BaseWEBEditionName
    {
        /// <summary>
        /// 拜访-删除拜访明细规划
        /// </summary>
        /// <param name="num">删除标识 1-删除自己计划外拜访明细 2-删除他人拜访明细</param>
        /// <param name="lodeid">规划id</param>
        public override int DelCusLode(string num, string lodeid, string DBName)
        {
            // The WHERE clause depends on num. With num "1", only detail rows of plan lodeid whose
            // U_OUForm_Id is NULL or empty are removed. With any other non-empty num, such as "2",
            // the first bracket is true and every detail row of that plan is deleted. An empty num
            // makes '' <> '' false, so nothing is deleted.
            var sbList = new StringBuilder();
            string[] pars = new string[7];
            pars[0] = "DELETE FROM U_BarVisitingDetail WHERE ('";
            pars[1] = EscapeSqlValue(num);
            pars[2] = "' <> '1' OR U_OUForm_Id IS NULL OR U_OUForm_ID='') AND U_BarVisitingId='";
            pars[3] = EscapeSqlValue(lodeid);
            pars[4] = "' AND '' <> '";
            pars[5] = EscapeSqlValue(num);
            pars[6] = "'";
            sbList.Append(string.Join("", pars));
            return MSSqlHelper.Query(DBName, sbList.ToString());
        }

        /// <summary>
        /// Returns one page of visits with Tel_Model 1 whose Estate is neither '1' nor '11'. Each
        /// row carries the visit-mode name from T_Skin, the customer name, the employee name and a
        /// detailcount flag. The flag is 1 when the visit has at least one U_BarVisitingDetail row
        /// and 0 otherwise.
        /// </summary>
        public override DataTable GetViewCusBaiFangList(int page, int pagesize, ref int count, string userid, string begindate, string enddate, string DBName)
        {
            string sqlList = string.Empty;
            // An empty userid leaves sqlList empty, so visits of all users are listed. Otherwise
            // sqlList holds an extra AND on U_VisitUser that both queries below reuse.
            if (userid.CSIsNull() == false)
            {
                sqlList = CommonFun.GetSql(sqlList, "and A.U_VisitUser = '", EscapeSqlValue(userid), "' ");
            }
            // U_RealVisitTime is converted with style 20 and compared to begindate and enddate as
            // text, character by character, against the yyyy-mm-dd hh:mi:ss layout, with both ends
            // inclusive. An enddate given as a bare day is a shorter prefix, so it sorts before
            // every time on that same day.
            var sqlStr = CommonFun.GetSql("SELECT (select NAME from T_Skin where id=A.U_VisitMode) as typenums,B.Name,C.Name as EmpName,A.*,(case when D.DetailId>0 then 1 else 0 end) as detailcount from dbo.U_BarVisitingInfo A LEFT JOIN dbo.VIEW_Customer B ON A.U_SupplierId = B.Id LEFT JOIN dbo.VIEW_R_Emp C ON A.U_VisitUser = C.Id left join (select U_BarVisitingId,count(sys_guid) as DetailId from dbo.U_BarVisitingDetail group by U_BarVisitingId) D on A.sys_guid=D.U_BarVisitingId where Tel_Model=1 AND A.Estate <> '1' AND A.Estate <> '11' and (CONVERT(varchar(100), U_RealVisitTime, 20) >= '", EscapeSqlValue(begindate), "' and CONVERT(varchar(100), U_RealVisitTime, 20)<='" + EscapeSqlValue(enddate) + "') ", sqlList);

            // Counts all matching visits before paging, so the total is independent of page and
            // pagesize.
            count = MSSqlHelper.QueryForCount(DBName, sqlStr);

            // page is a row offset, not a page number. With page 20 and pagesize 10, the inner TOP
            // (30) takes the 30 newest rows by modi_date. The middle TOP 10, re-sorted ascending,
            // keeps the oldest 10 of those, which are rows 21 to 30. The outer ORDER BY then puts
            // them back newest first. When fewer than page+pagesize rows exist, the middle step
            // returns the last pagesize rows available.
            string queryString = string.Format("SELECT * FROM (SELECT TOP {0} * FROM (SELECT TOP ({4}+{0}) * FROM (SELECT (select NAME from T_Skin where id=A.U_VisitMode) as typenums,B.Name,C.Name as EmpName,A.*,(case when D.DetailId>0 then 1 else 0 end) as detailcount from dbo.U_BarVisitingInfo A LEFT JOIN dbo.VIEW_Customer B ON A.U_SupplierId = B.Id LEFT JOIN dbo.VIEW_R_Emp C ON A.U_VisitUser = C.Id left join (select U_BarVisitingId,count(sys_guid) as DetailId from dbo.U_BarVisitingDetail group by U_BarVisitingId) D on A.sys_guid=D.U_BarVisitingId where Tel_Model=1 AND A.Estate <> '1' AND A.Estate <> '11' and (CONVERT(varchar(100), U_RealVisitTime, 20) >= '{1}' and CONVERT(varchar(100), U_RealVisitTime, 20)<='{2}') {3}) AS t1 ORDER BY modi_date desc) t2 ORDER BY modi_date ) as t3 ORDER BY modi_date desc ", pagesize, EscapeSqlValue(begindate), EscapeSqlValue(enddate), sqlList, page);
            return MSSqlHelper.QueryForDataTable(DBName, queryString);
        }

        /// <summary>
        /// 拜访-拜访详情页面获取拜访明细
        /// </summary>
        public override DataTable GetVisitDetailList(int page, int pagesize, ref int count, string state, string billid, string DBName)
        {
            // strsql is the unpaged query used only for the count, and countsql is the paged query
            // whose rows are returned. Both are filled by one of four branches chosen by state.
            string strsql = "";
            string countsql = "";
            // state must not be null because Equals is called on it. The three named values differ
            // in the subquery joined as C. That subquery selects planned visits with Tel_Model 1
            // and Estate not '1' or '11', unplanned visits with Tel_Model 1, or planned visits
            // with Tel_Model 2. Any other value uses the simpler query in the last branch.
            if (state.Equals("已完成"))
            {
                // detailstate is 1 when the detail's U_OUForm_Id matches a U_OUForm row with a
                // non-empty Id, and 0 otherwise.
                strsql = CommonFun.GetSql("SELECT A.*,B.U_Prottype,(CASE WHEN (D.Id IS NULL OR D.Id='')then 0eLSE 1 end) as detailstate FROM U_BarVisitingDetail A LEFT JOIN U_ProtocolManage B ON A.U_ProtocolId = B.Id LEFT JOIN ( SELECT R.* FROM U_BarVisitingInfo R LEFT JOIN  dbo.U_BuildOrder T ON R.U_BarVisitingPlanId = T.Id WHERE 1=1 and R.U_BarVisitingPlanId is not null and R.U_BarVisitingPlanId <> '' and Tel_Model=1 AND R.Estate NOT IN ('1', '11') ) C ON A.U_BarVisitingId = C.Id LEFT JOIN U_OUForm D ON A.U_OUForm_Id = D.Id WHERE A.U_BarVisitingId = '", EscapeSqlValue(billid), "'");
                // Uses the same row-offset paging as the visit list, with placeholder {2} as page.
                // So page 0 and pagesize 15 return the 15 newest details by modi_date.
                countsql = string.Format("select * from (SELECT  TOP {0} * FROM (SELECT TOP ({2}+{0}) * FROM (SELECT A.*,B.U_Prottype,(CASE WHEN (D.Id IS NULL OR D.Id='')then 0eLSE 1 end) as detailstate FROM U_BarVisitingDetail A LEFT JOIN U_ProtocolManage B ON A.U_ProtocolId = B.Id LEFT JOIN ( SELECT R.* FROM U_BarVisitingInfo R LEFT JOIN  dbo.U_BuildOrder T ON R.U_BarVisitingPlanId = T.Id WHERE 1=1 and R.U_BarVisitingPlanId is not null and R.U_BarVisitingPlanId <> '' and Tel_Model=1 AND R.Estate NOT IN ('1', '11') ) C ON A.U_BarVisitingId = C.Id LEFT JOIN U_OUForm D ON A.U_OUForm_Id = D.Id WHERE A.U_BarVisitingId = '{1}') as t1 order by modi_date desc) as t2 order by modi_date) as t3 order by modi_date desc", pagesize, EscapeSqlValue(billid), page);
            }
            else if (state.Equals("计划外完成"))
            {
                strsql = CommonFun.GetSql("SELECT A.*,B.U_Prottype,(CASE WHEN (D.Id IS NULL OR D.Id='')then 0eLSE 1 end) as detailstate FROM U_BarVisitingDetail A LEFT JOIN U_ProtocolManage B ON A.U_ProtocolId = B.Id LEFT JOIN ( SELECT R.* FROM U_BarVisitingInfo R LEFT JOIN  dbo.U_BuildOrder T ON R.U_BarVisitingPlanId = T.Id WHERE 1=1 AND (R.U_BarVisitingPlanId IS NULL OR R.U_BarVisitingPlanId = '') and R.Tel_Model=1) C ON A.U_BarVisitingId = C.Id LEFT JOIN U_OUForm D ON A.U_OUForm_Id = D.Id WHERE A.U_BarVisitingId = '", EscapeSqlValue(billid), "'");
                countsql = string.Format("select * from (SELECT  TOP {0} * FROM (SELECT TOP ({2}+{0}) * FROM (SELECT A.*,B.U_Prottype,(CASE WHEN (D.Id IS NULL OR D.Id='')then 0eLSE 1 end) as detailstate FROM U_BarVisitingDetail A LEFT JOIN U_ProtocolManage B ON A.U_ProtocolId = B.Id LEFT JOIN ( SELECT R.* FROM U_BarVisitingInfo R LEFT JOIN  dbo.U_BuildOrder T ON R.U_BarVisitingPlanId = T.Id WHERE 1=1 AND (R.U_BarVisitingPlanId IS NULL OR R.U_BarVisitingPlanId = '') and R.Tel_Model=1) C ON A.U_BarVisitingId = C.Id LEFT JOIN U_OUForm D ON A.U_OUForm_Id = D.Id WHERE A.U_BarVisitingId = '{1}') as t1 order by modi_date desc) as t2 order by modi_date) as t3 order by modi_date desc", pagesize, EscapeSqlValue(billid), page);
            }
            else if (state.Equals("检查结果"))
            {
                strsql = CommonFun.GetSql("SELECT A.*,B.U_Prottype,(CASE WHEN (D.Id IS NULL OR D.Id='')then 0eLSE 1 end) as detailstate FROM U_BarVisitingDetail A LEFT JOIN U_ProtocolManage B ON A.U_ProtocolId = B.Id LEFT JOIN ( SELECT R.* FROM U_BarVisitingInfo R LEFT JOIN  dbo.U_BuildOrder T ON R.U_BarVisitingPlanId = T.Id WHERE 1=1  and R.U_BarVisitingPlanId is not null and R.U_BarVisitingPlanId <> '' and R.Tel_Model=2) C ON A.U_BarVisitingId = C.Id LEFT JOIN U_OUForm D ON A.U_OUForm_Id = D.Id WHERE A.U_BarVisitingId = '", EscapeSqlValue(billid), "'");
                countsql = string.Format("select * from (SELECT  TOP {0} * FROM (SELECT TOP ({2}+{0}) * FROM (SELECT A.*,B.U_Prottype,(CASE WHEN (D.Id IS NULL OR D.Id='')then 0eLSE 1 end) as detailstate FROM U_BarVisitingDetail A LEFT JOIN U_ProtocolManage B ON A.U_ProtocolId = B.Id LEFT JOIN ( SELECT R.* FROM U_BarVisitingInfo R LEFT JOIN  dbo.U_BuildOrder T ON R.U_BarVisitingPlanId = T.Id WHERE 1=1  and R.U_BarVisitingPlanId is not null and R.U_BarVisitingPlanId <> '' and R.Tel_Model=2) C ON A.U_BarVisitingId = C.Id LEFT JOIN U_OUForm D ON A.U_OUForm_Id = D.Id WHERE A.U_BarVisitingId = '{1}') as t1 order by modi_date desc) as t2 order by modi_date) as t3 order by modi_date desc", pagesize, EscapeSqlValue(billid), page);
            }
            else
            {
                // The fallback sorts by Modifydate instead of modi_date, and its paged form on the
                // next line uses that column in every ORDER BY.
                strsql = CommonFun.GetSql("SELECT * FROM ( SELECT t1.*, ( CASE WHEN (t2.Id IS NULL OR t2.Id = '')THEN 0 ELSE 1 END ) AS detailstate FROM ( SELECT A.*, B.U_Prottype FROM U_BarVisitingDetail A LEFT JOIN U_ProtocolManage B ON A.U_ProtocolId = B.Id WHERE A.U_BarVisitingId = '", EscapeSqlValue(billid), "') t1 LEFT JOIN U_OUForm t2 ON t1.U_OUForm_Id = t2.Id ) t3 order by t3.Modifydate desc");
                countsql = string.Format("select * from (SELECT  TOP {0} * FROM (SELECT TOP ({2}+{0}) * FROM ( SELECT t1.*, ( CASE WHEN (t2.Id IS NULL OR t2.Id = '')THEN 0 ELSE 1 END ) AS detailstate FROM ( SELECT A.*, B.U_Prottype FROM U_BarVisitingDetail A LEFT JOIN U_ProtocolManage B ON A.U_ProtocolId = B.Id WHERE A.U_BarVisitingId = '{1}') t1 LEFT JOIN U_OUForm t2 ON t1.U_OUForm_Id = t2.Id ) t3 order by t3.Modifydate desc) as t2 order by Modifydate) as t3 order by Modifydate desc", pagesize, EscapeSqlValue(billid), page);
            }
            // The count comes from strsql while the returned rows come from countsql. Both must
            // keep the same filter for the total to match the pages.
            count = MSSqlHelper.QueryForCount(DBName, strsql);
            return MSSqlHelper.QueryForDataTable(DBName, countsql);
        }

        /// <summary>
        /// 拜访-拜访-计划外拜访
        /// </summary>
        /// <param name="billid">计划拜访单</param>
        /// <param name="strdate">拜访日期</param>
        /// <param name="enddate">结束日期</param>
        /// <param name="etypeid">客户id</param>
        /// <param name="LoginId">登陆人id</param>
        public override int SaveCallPlanning(string billid, string strdate, string enddate, string etypeid, string LoginId, string DBName)
        {
            string num = string.Empty;
            // Reads the highest OrderNoId among this customer's visits whose Estate is not '1'.
            // num keeps that value as read and is written unchanged, not incremented, into the new
            // row.
            string strsql = CommonFun.GetSql("SELECT max(OrderNoId) as O FROM U_BarVisitingInfo WHERE U_SupplierId='", EscapeSqlValue(etypeid), "' AND Estate <>'1'");
            DataTable dt = MSSqlHelper.QueryForDataTable(DBName, strsql);
            if (dt.CSRowsCount() > 0)
            {
                num = CommonFun.CSObjToString(dt.Rows[0]["O"]);
            }
            DateTime dStart = CommonFun.GetDateTime(strdate);//开始时间
            DateTime dEnd = CommonFun.GetDateTime(enddate);  //结束时间
            TimeSpan ts = dEnd.Subtract(dStart);      //求两个时间的差值
            // U_PlanTimeLen counts days inclusively. A start and end on the same day give 0 + 1 =
            // 1, and an end three calendar days after the start gives 4. ts.Days drops partial
            // days, so an 18:00 start with a 09:00 end the next morning (15 hours) also gives 1.
            int Days = ts.Days + 1; //将所要的差值赋值给Days
            string[] pars = new string[15];
            // INSERT ... SELECT with only constants adds exactly one row. It sets visit mode '2',
            // Estate and AppState 'A', Tel_Model '2', real-visit and approve times from the server
            // clock, and billid as U_BarVisitingPlanId. Because Tel_Model is '2',
            // GetViewCusBaiFangList, which filters on Tel_Model=1, does not list these rows.
            pars[0] = "INSERT INTO U_BarVisitingInfo(U_SupplierId,U_VisitMode,OrderNoId,U_PlanVisitTime,U_PlanVisitEndTime,U_PlanTimeLen,U_RealVisitTime,U_VisitUser,Estate,AppState,Tel_Model,ApproveDate,U_BarVisitingPlanId)SELECT '";
            pars[1] = EscapeSqlValue(etypeid);
            pars[2] = "','2','";
            pars[3] = EscapeSqlValue(num);
            pars[4] = "','";
            pars[5] = EscapeSqlValue(strdate);
            pars[6] = "','";
            pars[7] = EscapeSqlValue(enddate);
            pars[8] = "','";
            pars[9] = Days.ToString();
            pars[10] = "',getdate(),'";
            pars[11] = EscapeSqlValue(LoginId);
            pars[12] = "','A','A','2',getdate(),'";
            pars[13] = EscapeSqlValue(billid);
            pars[14] = "'";
            string strBuild = string.Join("", pars);
            return MSSqlHelper.Query(DBName, strBuild);
        }

        /// <summary>
        /// 设置-获取客户列表
        /// </summary>
        /// <param name="page">页数</param>
        /// <param name="pagesize">每页条数</param>
        public override DataTable GetBelratorUser(int page, int pagesize, ref int count, string type, string DBName)
        {
            var sqllist = string.Empty;
            // A type of "已加密" adds a filter for customers with a non-empty Code, and any other
            // value lists them all. type must not be null, since Equals is called on it.
            if (type.Equals("已加密"))
            {
                sqllist = " AND a.Code <> '' ";
            }
            // Only customers whose class is a leaf (IsLast 1) and has IsSuppertBuyer '0', and
            // whose MasterCstId is '0' or empty, are counted and listed.
            string strsql = CommonFun.GetSql("SELECT a.*,c.Name AS areaName FROM view_customer as a left JOIN V_SupplierClass AS b ON a.ClassId=b.Id LEFT JOIN view_region AS c ON a.AreaId = c.id WHERE (b.IsLast = 1 OR b.IsLast ='1') AND b.IsSuppertBuyer = '0' AND a.MasterCstId in ('0','')", sqllist);
            count = MSSqlHelper.QueryForCount(DBName, strsql);
            var sbList = new StringBuilder();
            // Rows are numbered by Modifydate, newest first. TOP (page+pagesize) combined with
            // rownumber3 >= page+1 keeps rows page+1 through page+pagesize. For example, page 20
            // and pagesize 10 give rows 21 to 30. The same paging appears in GetData and
            // GetCallPlanningList.
            sbList.Append(string.Format("SELECT * FROM (SELECT TOP {2} row_number() OVER (ORDER BY a.Modifydate desc) rownumber3,a.*,c.Name AS areaName FROM view_customer as a left JOIN V_SupplierClass AS b ON a.ClassId=b.Id LEFT JOIN view_region AS c ON a.AreaId = c.id WHERE (b.IsLast = 1 OR b.IsLast ='1') AND b.IsSuppertBuyer = '0' AND a.MasterCstId in ('0',''){0}) t WHERE rownumber3 >= {1}", sqllist, page + 1, page + pagesize));
            return MSSqlHelper.QueryForDataTable(DBName, sbList.ToString());
        }

        /// <summary>
        /// 设置-未授权人员列表
        /// </summary>
        public override DataTable GetNotInRights(string loginid, string DBName)
        {
            // Lists T_User rows whose Name is '5', '6' or '7', leaving out the user given by
            // loginid.
            const string strsql = "SELECT * FROM T_User WHERE  Name IN ('5','6','7') AND Id <> '";
            string queryString = CommonFun.GetSql(strsql, EscapeSqlValue(loginid), "'");
            return MSSqlHelper.QueryForDataTable(DBName, queryString);
        }

        /// <summary>
        /// 设置-已授权人员列表
        /// </summary>
        public override DataTable GetData(int page, int pagesize, ref int count, string loginid, string DBName)
        {
            // Joins access rights that have a non-empty RightId to their users, for the same Name
            // values as GetNotInRights and again excluding loginid.
            var strsql = CommonFun.GetSql("SELECT * FROM (SELECT * FROM T_AccessRight A JOIN T_User B ON A.UserId = B.Id where RightId <> '' and Name in ('5','6','7') and A.UserId <> '", EscapeSqlValue(loginid), "') t4  ");
            count = MSSqlHelper.QueryForCount(DBName, strsql);
            var sbList = new StringBuilder();
            // Pages by UserId ascending, so rows belonging to one user sit next to each other in
            // the numbering.
            sbList.Append(string.Format("select * from  (SELECT TOP {2} row_number() OVER (ORDER BY A.UserId) rownumber3,* FROM T_AccessRight A JOIN T_User B ON A.UserId = B.Id where RightId <> '' and Name in ('5','6','7') and A.UserId <> '{0}') t6 WHERE rownumber3 >= {1}", EscapeSqlValue(loginid), page + 1, page + pagesize));
            return MSSqlHelper.QueryForDataTable(DBName, sbList.ToString());
        }

        /// <summary>
        /// 设置-更新权限
        /// </summary>
        public override int UpdateJurisdiction(string loginid, string sqlstr, string DBName)
        {
            // sqlstr is executed exactly as passed, with no EscapeSqlValue step. Any values inside
            // it must already be escaped by whoever built it.
            return MSSqlHelper.Query(DBName, sqlstr);
        }

        /// <summary>
        /// 设置-取消用户权限
        /// </summary>
        public override int DelJurisdiction(string num, string rightid, string DBName)
        {
            var sbList = new StringBuilder();
            string[] pars = new string[5];
            // Both RightId and UserId must match, so only rows pairing that right with that user
            // are removed.
            pars[0] = "DELETE FROM T_AccessRight WHERE RightId='";
            pars[1] = EscapeSqlValue(rightid);
            pars[2] = "' AND UserId='";
            pars[3] = EscapeSqlValue(num);
            pars[4] = "'";
            sbList.Append(string.Join("", pars));
            return MSSqlHelper.Query(DBName, sbList.ToString());
        }

        /// <summary>
        /// 计划拜访-获取计划拜访列表
        /// </summary>
        /// <param name="page">页码</param>
        /// <param name="pagesize">条数</param>
        /// <param name="count">总条数</param>
        /// <param name="loginid">登陆人ID</param>
        /// <param name="date">开始日期</param>
        /// <param name="endDate">结束日期</param>
        public override DataTable GetCallPlanningList(int page, int pagesize, ref int count, string loginid, string date, string endDate, string DBName)
        {
            var sbsql = new StringBuilder();
            // Each filter is optional and added only when its argument is non-empty. The date
            // bounds apply to Modifydate, not to the visit time, and both bounds are inclusive.
            if (loginid.CSIsNull() == false)
            {
                sbsql.Append(CommonFun.GetSql("and U_VisitUser = '", EscapeSqlValue(loginid), "'"));
            }
            if (date.CSIsNull() == false)
            {
                sbsql.Append(CommonFun.GetSql("and Modifydate >='", EscapeSqlValue(date), "'"));
            }
            if (endDate.CSIsNull() == false)
            {
                sbsql.Append(CommonFun.GetSql("and Modifydate <='", EscapeSqlValue(endDate), "'"));
            }

            // Only visits that have a real visit time are counted. The filter text in sbsql is
            // reused unchanged in the paged query below, so the count and the page agree.
            string strsql = CommonFun.GetSql("SELECT * FROM U_BarVisitingInfo WHERE U_RealVisitTime IS NOT NULL ", sbsql);
            count = MSSqlHelper.QueryForCount(DBName, strsql);

            var sbList = new StringBuilder();
            sbList.Append(string.Format("SELECT * FROM (SELECT TOP {2} row_number() OVER (ORDER BY modifydate desc) rownumber3,* FROM U_BarVisitingInfo WHERE U_RealVisitTime IS NOT NULL {0}) t WHERE rownumber3 >= {1}", sbsql, page + 1, page + pagesize));
            return MSSqlHelper.QueryForDataTable(DBName, sbList.ToString());
        }

        /// <summary>
        /// Returns every visit that has a real visit time, newest modification first, without
        /// paging or filters.
        /// </summary>
        public override System.Data.DataTable GetAllCallPlanningList(string DBName)
        {
            var sbList = new StringBuilder();
            sbList.Append("SELECT * FROM U_BarVisitingInfo WHERE U_RealVisitTime IS NOT NULL  order by modifydate desc");
            return MSSqlHelper.QueryForDataTable(DBName, sbList.ToString());
        }

    }
}
