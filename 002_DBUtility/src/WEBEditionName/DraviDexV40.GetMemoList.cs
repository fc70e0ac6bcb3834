/*
 * Builds SQL Server paging queries for memo, contact-note, schedule and mail lists in the database
 * named by DBName. Each method returns one page as a DataTable and writes a row count into the ref
 * parameter. Filters are added as " and ..." clauses after a "where 1=1" base, so each clause can
 * be appended without checking whether it is the first. In the memo and schedule lists, one clause
 * string feeds both the count query and the page query. Paging drops earlier rows with an "ID not
 * in (select top N ID ...)" subquery, and both levels sort by ID descending.
 */
using System;
using System.Data;
using System.Linq;
namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40 : BaseWEBEditionName
    {
        public override DataTable GetMemoList(int page, int pagesize, ref int count, string begindate, string enddate, string userid, string fullname, string state, string typeid, string DBName)
        {
            var sqlwhere = "";
            // The date filter is added only when both ends are given. With just one end, no date
            // filter applies, and both bounds are inclusive.
            if ((!string.IsNullOrEmpty(begindate) && !string.IsNullOrEmpty(enddate)))
            {
                var arr = new string[6];
                arr[0] = sqlwhere;
                arr[1] = " and [信息时间] >= '";
                // Each text filter value goes through EscapeSqlValue before it is placed between
                // single quotes.
                arr[2] = EscapeSqlValue(begindate);
                arr[3] = "' and [信息时间] <= '";
                arr[4] = EscapeSqlValue(enddate);
                arr[5] = "'";
                sqlwhere = string.Concat(arr);
            }
            if ((!string.IsNullOrEmpty(userid)))
            {
                sqlwhere = string.Concat(sqlwhere, " and [操作人员] =  '", EscapeSqlValue(userid), "'");
            }
            if ((!string.IsNullOrEmpty(fullname)))
            {
                sqlwhere = string.Concat(sqlwhere, " and [姓名]	= '", EscapeSqlValue(fullname), "'");
            }
            if ((!string.IsNullOrEmpty(state)))
            {
                // Only the exact text 待办 maps to 状态 = 0. Any other non-empty state selects 状态 = 1,
                // and an empty state adds no filter.
                if ((state.Equals("待办")))
                {
                    sqlwhere = string.Concat(sqlwhere, " and 状态 = 0");
                }
                else
                {
                    sqlwhere = string.Concat(sqlwhere, " and 状态 = 1");
                }
            }
            int typeValue;
            // A typeid that does not parse as an integer is silently ignored. The parsed number is
            // inserted unquoted because 记录类型 is compared as a number.
            if ((!string.IsNullOrEmpty(typeid)) && int.TryParse(typeid, out typeValue))
            {
                sqlwhere = string.Concat(sqlwhere, " and [记录类型] = ", typeValue);
            }
            count = (int)DbHelperSQL.GetInstance(DBName).GetSingle(string.Format("select count(ID) from V_ToDoMemoer where 1=1{0}", sqlwhere));
            // For example, page 3 with pagesize 20 excludes the 40 highest IDs and returns the
            // next 20, highest first. Page 1 gives "top 0" in the subquery, so nothing is
            // excluded.
            return DbHelperSQL.GetInstance(DBName).Query(string.Format("select top {0} * from V_ToDoMemoer where 1=1{1} and ID not in (select top {2} ID from V_ToDoMemoer where 1=1{1} order by ID desc) order by ID desc", pagesize, sqlwhere, (page - 1) * pagesize)).Tables[0];
        }
        public override DataTable GetCusNoteList(int page, int pagesize, ref int count, string customerid, string DBName)
        {
            // Only rows for this customer with DataAuthority = 0 are counted and listed.
            count = (int)DbHelperSQL.GetInstance(DBName).GetSingle(string.Format("select COUNT(ID) from V_LinkMan where CustomerID = '{0}' And DataAuthority = 0 ", EscapeSqlValue(customerid)));
            return DbHelperSQL.GetInstance(DBName).Query(string.Format("select top {0} * from V_LinkMan where CustomerID = '{1}' And DataAuthority = 0 and ID not in (select top {2} ID from V_LinkMan where CustomerID = '{1}' And DataAuthority = 0 order by ID desc) order by ID desc", pagesize, EscapeSqlValue(customerid), page)).Tables[0];
        }
        public override DataTable GetScheduleList(int page, int pagesize, ref int count, string begindate, string enddate, string userid, string fullname, string DBName)
        {
            string sqlWhere = "";
            // The filters mirror GetMemoList, but the dates use 记录时间, the user uses 创建人, and there
            // are no state or type filters.
            if ((!string.IsNullOrEmpty(begindate) && !string.IsNullOrEmpty(enddate)))
            {
                string[] SqlArray = new string[6];
                SqlArray[0] = sqlWhere;
                SqlArray[1] = " and [记录时间] >= '";
                SqlArray[2] = EscapeSqlValue(begindate);
                SqlArray[3] = "' and [记录时间] <= '";
                SqlArray[4] = EscapeSqlValue(enddate);
                SqlArray[5] = "'";
                sqlWhere = string.Concat(SqlArray);
            }
            if ((!string.IsNullOrEmpty(userid)))
            {
                string[] strArray4 = new string[4];
                strArray4[0] = sqlWhere;
                strArray4[1] = " and [创建人] = '";
                strArray4[2] = EscapeSqlValue(userid);
                strArray4[3] = "'";
                sqlWhere = string.Concat(strArray4);
            }
            if ((!string.IsNullOrEmpty(fullname)))
            {
                string[] strArray3 = new string[4];
                strArray3[0] = sqlWhere;
                strArray3[1] = " and [姓名] = '";
                strArray3[2] = EscapeSqlValue(fullname);
                strArray3[3] = "'";
                sqlWhere = string.Concat(strArray3);
            }
            count = (int)DbHelperSQL.GetInstance(DBName).GetSingle(string.Format("select count(ID) from CT_Schedule where 1=1{0}", sqlWhere));
            // This skips (page - 1) * pagesize rows, using the same clause string as the count
            // above.
            return DbHelperSQL.GetInstance(DBName).Query(string.Format("select top {0} * from CT_Schedule where 1=1{1} and ID not in (select top {2} ID from CT_Schedule where 1=1{1} order by ID desc) order by ID desc", pagesize, sqlWhere, (page - 1) * pagesize)).Tables[0];
        }
        public override DataTable GetMailList(int page, int pagesize, ref int count, string where, string DBName)
        {
            count = (int)DbHelperSQL.GetInstance(DBName).GetSingle("select count(id) from T_newMail");
            DbHelperSQL Instance = DbHelperSQL.GetInstance(DBName);
            // The query is built in pieces, and the caller's where text follows "where 1=1" in
            // both the outer query and the subquery.
            string[] strArray = new string[5];
            strArray[0] = "select top ";
            strArray[1] = pagesize.ToString();
            strArray[2] = "  * from T_newMail where 1=1" + where + " and ID not in (select top ";
            strArray[3] = page.ToString();
            strArray[4] = " ID id from T_newMail where 1=1" + where + " order by ID desc) order by ID desc";
            return Instance.Query(string.Concat(strArray)).Tables[0];
        }
    }
}
