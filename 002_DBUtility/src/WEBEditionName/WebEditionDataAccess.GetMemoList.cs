/*
 * Serves paged list queries for memos, customer interview notes, work-log plans and messages by
 * building a SQL filter string from the caller's arguments and passing it to two queries on the
 * database helper returned for DBName. Each method first runs a count query and then a page query
 * with the same filter, so the count reflects the rows the page is drawn from. The page query
 * numbers the rows with ROW_NUMBER ordered by id and takes up to pagesize rows numbered above
 * pagesize*page. Non-blank inputs go through EscapeSqlLiteral or Lookups.FilterAppender before
 * they reach the query text.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using DBUtility;
namespace DBUtility.WEBEditionName
{
    partial class WebEditionDataAccess:BaseWEBEditionName
    {
        /// <summary>
        /// Fills count with the filtered total and returns one page of MEMO rows; page is
        /// zero-based, so page 0 takes row numbers 1 to pagesize.
        /// </summary>
        public override DataTable GetMemoList(int page, int pagesize, ref int count, string begindate, string enddate, string userid, string fullname, string state, string typeid, string DBName)
        {
            // The filter starts empty, and each non-blank argument adds its piece in order: date
            // range, user, name, state, type.
            string where = "";
            // The date piece is added only when both bounds are non-blank; a single bound adds
            // nothing.
            if (!string.IsNullOrWhiteSpace(begindate) && !string.IsNullOrWhiteSpace(enddate))
            {
                string[] array = new string[6];
                array[0] = where;
                array[1] = "CreateTime";
                array[2] = EscapeSqlLiteral(begindate);
                array[3] = "<=";
                array[4] = EscapeSqlLiteral(enddate);
                array[5] = "";
                where = string.Concat(array);

            }

            if (!string.IsNullOrWhiteSpace(userid))
            {
                where = Lookups.FilterAppender.AppendCondition(where, "UserID", userid, "");
            }
            if (!string.IsNullOrWhiteSpace(fullname))
            {
                where = Lookups.FilterAppender.AppendCondition(where, "FullName", fullname, "");
            }

            // A non-blank state appends a processresult comparison; a blank state leaves that
            // column out of the filter.
            if (!string.IsNullOrWhiteSpace(state))
            {
                if (state == "")
                {
                    where = string.Concat(where, "processresult<>''");
                }
                else
                {
                    where = string.Concat(where, "processresult=''");
                }
            }
            if (!string.IsNullOrWhiteSpace(typeid))
            {
                where = Lookups.FilterAppender.AppendCondition(where, "auditpersonoridee", typeid, "");
            }
            // The scalar result of the count query is cast to int and handed back through the ref
            // parameter.
            count = (int)Lookups.ProcedureCaller.ExecuteScalar(Lookups.ConnectionFactory.GetDbHelper(DBName), string.Format(@"select count(1) from memo where {0}", where));
            // With pagesize 10 and page 2, the subquery keeps ids whose row number is above 20,
            // and top 10 takes at most ten of them.
            return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), string.Format(@"select top {0} * from MEMO where  id in  (select id from (select ROW_NUMBER() OVER(order by id) as ROW_NUMBER,* from MEMO where  {1}) b where ROW_NUMBER>({0})*{2})", pagesize, where, page)).Tables[0];
        }

        /// <summary>
        /// Pages the interview rows linked to one customer number through interview_customer, with
        /// the same count-then-page pattern.
        /// </summary>
        public override DataTable GetCusNoteList(int page, int pagesize, ref int count, string customerid, string DBName)
        {
            // The customer id is passed through EscapeSqlLiteral before it is quoted into the
            // text.
            count = (int)Lookups.ProcedureCaller.ExecuteScalar(Lookups.ConnectionFactory.GetDbHelper(DBName), string.Format(@"select count(*) FROM interview where   index_number in(select index_number from interview_customer where customerno='{0}')", EscapeSqlLiteral(customerid)));
            // The inner query numbers only the id column, since the outer query reloads full rows
            // by id.
            return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), string.Format(@"select top {0} * from interview where  id in(
select id from (SELECT ROW_NUMBER() OVER(order by id) as ROW_NUMBER,id FROM interview where   index_number in(select index_number from interview_customer where customerno='{1}'))b where  ROW_NUMBER>({0})*{2} )", pagesize, EscapeSqlLiteral(customerid), page)).Tables[0];
        }

        /// <summary>
        /// Builds a filter on update date, updating user and name in the same way as GetMemoList,
        /// then pages vw_work_log_plan.
        /// </summary>
        public override DataTable GetScheduleList(int page, int pagesize, ref int count, string begindate, string enddate, string userid, string fullname, string DBName)
        {
            string where = "";
            if (!string.IsNullOrWhiteSpace(begindate) && !string.IsNullOrWhiteSpace(enddate))
            {
                string[] array2 = new string[6];
                array2[0] = where;
                array2[1] = "UPDATEDATE";
                array2[2] = EscapeSqlLiteral(begindate);
                array2[3] = "<=";
                array2[4] = EscapeSqlLiteral(enddate);
                array2[5] = "";
                where = string.Concat(array2);

            }

            if (!string.IsNullOrWhiteSpace(userid))
            {
                where = Lookups.FilterAppender.AppendCondition(where, "UPDATEUSERID", userid, "");
            }
            if (!string.IsNullOrWhiteSpace(fullname))
            {
                where = Lookups.FilterAppender.AppendCondition(where, "FullName", fullname, "");
            }
            // The count and the page below both read vw_work_log_plan with the same filter string.
            count = (int)Lookups.ProcedureCaller.ExecuteScalar(Lookups.ConnectionFactory.GetDbHelper(DBName), string.Format(@"select count(1) from vw_work_log_plan where {0}", where));
            return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), string.Format(@"select top {0} * from vw_work_log_plan where  id in  (select id from (select ROW_NUMBER() OVER(order by id) as ROW_NUMBER,* from vw_work_log_plan where  {1}) b where ROW_NUMBER>({0})*{2})", pagesize, where, page)).Tables[0];
        }

        /// <summary>
        /// Here where is a single search keyword, not a ready-made condition.
        /// </summary>
        public override DataTable GetMailList(int page, int pagesize, ref int count, string where, string DBName)
        {

            string w = "";
            // A blank keyword leaves w empty, so both queries get no keyword text.
            if (!string.IsNullOrWhiteSpace(where))
            {
                // The keyword is escaped once and the escaped value is placed three times in the
                // condition.
                string keyword = EscapeSqlLiteral(where);
                string[] array2 = new string[7];
                array2[0] = "BizTable";
                array2[1] = keyword;
                array2[2] = "";
                array2[3] = keyword;
                array2[4] = "";
                array2[5] = keyword;
                array2[6] = "Certificate";
                w = string.Concat(array2);
            }

            count = (int)Lookups.ProcedureCaller.ExecuteScalar(Lookups.ConnectionFactory.GetDbHelper(DBName), string.Format(@"select count(1) from Message where {0}", w));
            // Same paging as the other methods, with the message filter w.
            return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), string.Format(@"select top {0} * from Message where  id in  (select id from (select ROW_NUMBER() OVER(order by id) as ROW_NUMBER,* from Message where  {1}) b where ROW_NUMBER>({0})*{2})", pagesize, w, page)).Tables[0];

        }


    }
}
