/*
 * Builds SQL text for paged reads of memo records, customer visit notes, schedules and mail,
 * returning one page as a DataTable and the total row count through the ref count parameter. Most
 * methods collect filter clauses that each begin with " and ", append them to a fixed base
 * condition, run a count query, then run a ROW_NUMBER() query ordered by id descending and keep
 * only the rows inside the page window. GetMemoList treats page as 1-based while the other methods
 * treat it as 0-based. DBName is passed to DbHelperSQL.CreateDB for each query.
 */
using System;
using System.Data;

namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {

        public override DataTable GetMemoList(int page, int pagesize, ref int count, string begindate, string enddate, string userid, string fullname, string state, string typeid, string DBName)
        {
            // The filter starts empty and each non-blank argument appends one clause, so the
            // result can follow "where 1=1" directly; blank or whitespace arguments add nothing.
            string where = "";
            if (!string.IsNullOrWhiteSpace(begindate))
            {
                where = string.Format("{0} and memoDate>='{1}'", where, EscapeSqlLiteral(begindate));
            }

            if (!string.IsNullOrWhiteSpace(enddate))
            {
                where = string.Format("{0} and memoDate<='{1}'", where, EscapeSqlLiteral(enddate));
            }


            // Both userid and fullname narrow memoAssigner through a subquery on T_UserInfo that
            // yields fullname values; when both are given, both subqueries must match.
            if (!string.IsNullOrWhiteSpace(userid))
            {
                where = string.Format("{0}{1}where userid='{2}') ", where, @" and memoAssigner in ( select fullname from T_UserInfo ", EscapeSqlLiteral(userid));
            }

            if (!string.IsNullOrWhiteSpace(fullname))
            {
                where = string.Format("{0}{1}where fullname='{2}')", where, @" and memoAssigner in ( select fullname from T_UserInfo ", EscapeSqlLiteral(fullname));
            }

            if (!string.IsNullOrWhiteSpace(state))
            {
                // Any non-blank state other than exactly "Y" (case-sensitive) filters on 'N'.
                if (state.Equals("Y"))
                {
                    where = string.Format("{0} and memoState='{1}'", where, "Y");
                }
                else
                {
                    where = string.Format("{0} and memoState='{1}'", where, "N");
                }
            }

            // typeid is compared with the number of memo records per memoInitiator, so only
            // initiators with exactly that many records pass.
            if (!string.IsNullOrWhiteSpace(typeid))
            {
                where = string.Format("{0}{1}having count(memoInitiator)='{2}')", where, @" and memoInitiator in ( select memoInitiator from  T_MemoRecord group by memoInitiator ", EscapeSqlLiteral(typeid));
            }
            count = DbHelperSQL.CreateDB(DBName).GetCount(string.Format("{0}{1}", "select * from  T_MemoRecord where 1=1", where));
            // The window is 1-based: page 2 with pagesize 10 keeps rownumber 11 through 20.
            return DbHelperSQL.CreateDB(DBName).Query(string.Format("{0}{1}) as t where rownumber>({2}-1)*{3} and rownumber<={2}*{3}", "select * from (select row_number()over (order by recordId desc) as rownumber, * from  T_MemoRecord where 1=1", where, page, pagesize)).Tables[0];
        }
        public override DataTable GetCusNoteList(int page, int pagesize, ref int count, string customerid, string DBName)
        {

            // Both queries are limited to '[拜访记录]' records for the given customer.
            count = DbHelperSQL.CreateDB(DBName).GetCount($"select * from T_MemoRecord where memoTypeName='[拜访记录]' and customerId='{EscapeSqlLiteral(customerid)}'");
            // The window is 0-based here: page 0 with pagesize 10 keeps rows 1 to 10, and page 2
            // keeps rows 21 to 30.
            return DbHelperSQL.CreateDB(DBName).Query($"select * from (select row_number()over (order by recordId desc) as rownumber, * from T_MemoRecord where memoTypeName='[拜访记录]' and customerId='{EscapeSqlLiteral(customerid)}' ) as t where rownumber>{page}*{pagesize} and rownumber<=({page}+1)*{pagesize}").Tables[0];

        }
        public override DataTable GetScheduleList(int page, int pagesize, ref int count, string begindate, string enddate, string userid, string fullname, string DBName)
        {
            string where = "";
            if (!string.IsNullOrWhiteSpace(begindate))
            {
                where = string.Format("{0} and memoDate>='{1}'", where, EscapeSqlLiteral(begindate));
            }

            if (!string.IsNullOrWhiteSpace(enddate))
            {
                where = string.Format("{0} and memoDate<='{1}'", where, EscapeSqlLiteral(enddate));
            }

            // Unlike GetMemoList, userid and fullname are compared directly with columns of
            // T_MemoRecord rather than through T_UserInfo.
            if (!string.IsNullOrWhiteSpace(userid))
            {
                where = where + " and userid='" + EscapeSqlLiteral(userid) + "'";
            }

            if (!string.IsNullOrWhiteSpace(fullname))
            {
                where = where + " and fullname='" + EscapeSqlLiteral(fullname) + "'";
            }
            // Only '[日程安排]' records are counted and listed, with the same 0-based window as
            // GetCusNoteList.
            count = DbHelperSQL.CreateDB(DBName).GetCount("select * from T_MemoRecord  where memoTypeName='[日程安排]'" + @where);

            return DbHelperSQL.CreateDB(DBName).Query("select * from (select row_number()over (order by recordId desc) as rownumber, * FROM  T_MemoRecord where memoTypeName='[日程安排]'" +
                   @where + ") as t where rownumber>" + page + "*" +
                   pagesize + " and rownumber<=(" + page + "+1)*" + pagesize).Tables[0];
        }
        public override DataTable GetMailList(int page, int pagesize, ref int count, string where, string DBName)
        {
            // A non-blank where string serves both as the raw condition and as the UserName in the
            // T_MailFavorites subquery, so SIDs in that favorites list are excluded.
            if (!string.IsNullOrWhiteSpace(where))
            {
                @where = "where " + where + " and SID not in ( select SID from T_MailFavorites where UserName ='" + where + "') ";
            }
            count = DbHelperSQL.CreateDB(DBName).GetCount("select * from T_mail twhere " + where);
            // Only the Sender column is returned, taken from distinct SID, Recver, Sender rows
            // numbered by SID descending within a 0-based window.
            return DbHelperSQL.CreateDB(DBName).Query("select Sender from  (select row_number() over(order by SID desc) as rownumber,* from (SELECT DISTINCT" + @" SID,Recver,Sender from T_mail " + @where
                    + " )as fe ) as t where rownumber > " + page +  "*" + pagesize + " and rownumber <= (" + page + "+1)*" + pagesize).Tables[0];

        }
    }
}
