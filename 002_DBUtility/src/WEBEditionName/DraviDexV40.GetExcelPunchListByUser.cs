/*
 * Builds SQL text for attendance and bill data and runs it through CommonDB against the connection
 * that DBName selects. Each method fills its own statement, escaping text values with SqlText and
 * turning integer values into digits with SqlNumber, so the two helpers at the end control every
 * embedded argument. The punch-list export first asks GetExcelPunchList for the day columns, then
 * pivots punch times into those columns. The bill methods list a page of V_Http_Bill together with
 * its total count, delete a bill, or copy template rows into it, giving each copy an id from
 * CreateNewID.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Text;

namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40 : BaseWEBEditionName
    {
        /// <summary>
        /// 导出报表
        /// </summary>
        public override System.Data.DataTable GetExcelPunchListByUser(string aLoginID, string aStrDate, string aEndDate, string aType, string order, string teamid, string DBName)
        {
            // {0} takes sqlorder, {1} takes the user filter, {2} is left empty and {3} takes the
            // table filter, so these builders must be ready before the format at the end.
            string DATE, sqlbody, sqlorder;
            StringBuilder userwhere, tblsqlwhere;
            string beginDate = aStrDate;
            // An empty start date falls back to the current time, so DATE is never empty when it
            // is passed to GetExcelPunchList.
            if (StringUtil.IsEmpty(aStrDate))
            {
                beginDate = DateTime.Now.ToString();
            }

            DateTime date = Public2.MyParseDateTime(beginDate);
            // The custom "y" specifier writes the year modulo 100 without padding, and "M" and "d"
            // also drop leading zeros, so the text has no zero-filled parts.
            DATE = date.ToString("y-M-d");

            sqlorder = "";

            userwhere = new StringBuilder();
            // The user filter always follows "1=1 " in the query, so an empty login adds only
            // spaces and no uid restriction.
            if (StringUtil.IsEmpty(aLoginID))
            {
                userwhere.Append("  ");
            }
            else
            {
                userwhere.Append("  and uid='" + SqlText(aLoginID) + "' ");
            }
            

            tblsqlwhere = new StringBuilder();


            // aType "1" filters by year and month and takes its pivot columns from the QDate rows.
            // aType "0" filters by team and QDate range. Any other value adds no table filter and
            // leaves sqlorder empty.
            if (aType == "1")
            {
                if (StringUtil.IsEmpty(aStrDate) == true)
                {
                }
                else
                {
                    userwhere.Append(" ");
                    // aStrDate needs at least two '-' parts, or ss[1] throws
                    // IndexOutOfRangeException. The first part feeds the year filter and the
                    // second feeds the Month filter.
                    string[] ss = aStrDate.Split(Convert.ToChar("-"));
                    long cc = StringUtil.MyParseInt(ss[0]);
                    long c2 = StringUtil.MyParseInt(ss[1]);
                    // For a start value whose first two parts parse to the numbers n and m, this
                    // appends " and year=n and Month=m ".
                    tblsqlwhere.Append(" and year=" + cc + " and Month=" + c2 + " ");


                }
                sqlorder = "";

                // The returned QDate values become the column names used in the {0} slots of the
                // query. If the table has no rows, sqlorder stays empty.
                DataTable punchTable = this.GetExcelPunchList("", DATE, DBName);
                if (punchTable.Rows.Count > 0)
                {
                    // Three rows with QDate values A, B and C produce "A ,B ,C ".
                    for (int i = 0; i < punchTable.Rows.Count; i += 1)
                    {
                        // QDates are separated by commas, building the column list
                        // that fills {0}.
                        sqlorder = sqlorder + (i == 0 ? "" : ",") + punchTable.Rows[i]["QDate"].ToString() + " ";
                    }
                }
            }
            else if (aType == "0")
            {
                if (StringUtil.IsEmpty(teamid) == false)
                {
                    // SqlNumber throws when teamid is not an integer that fits a long, so this
                    // filter never carries raw text.
                    tblsqlwhere.Append("and Team=" + SqlNumber(teamid));
                }

                // Both bounds give an inclusive QDate range. A start date alone gives a lower
                // bound only. An end date without a start date adds no filter.
                if ((StringUtil.IsEmpty(aStrDate) == false) && (StringUtil.IsEmpty(aEndDate) == false))
                {
                    tblsqlwhere.Append("and QDate>='" + SqlText(aStrDate) + "' and QDate<='" + SqlText(aEndDate) + "'");
                }
                else
                {
                    if (StringUtil.IsEmpty(aStrDate) == false)
                    {
                        tblsqlwhere.Append("and QDate>='" + SqlText(aStrDate) + "'");
                    }
                }
            }

            // The "1=1" and " where 1=1 " prefixes let every filter begin with "and", whether or
            // not any filter was added.
            object[] formatArgs = new object[]
            {
                sqlorder,
                "1=1 " + userwhere.ToString(),
                string.Empty,
                " where 1=1 " + tblsqlwhere.ToString()
            };
            // Each of the three union branches flattens the A, B and C shift columns of the view
            // into rows, tags ymd with an am, pm or om suffix plus DayType, and takes in-time,
            // out-time or overtime-out as Time. {3} filters every branch, and {0} appears three
            // times: in the @Used insert, in the select list and in the pivot column list.
            sqlbody = string.Format("   \r\n declare @Used table(\r\n[UserID] bigint,\r\n[Number] varchar(50),\r\n[Name]  nvarchar(50),\r\n[IDNumber] nvarchar(50),\r\n[Team]  int\r\n)\r\ninsert @Used select  [UserID],Number,Name,IDNumber,Team where {0} order by [UserID]\r\n\r\nSelect {0},[UserID],Number as [卡号],[Name] as [姓名],[IDNumber] as [身份证号],B.TeamName as [班组],[UserID],[Name] from(\r\n\r\n\r\nselect * from @Used as Used where {1}\r\n)  as Used inner join(\r\nselect\r\n[UserID],\r\nMax(case when ymd like '%am' then  ymd end) as TimeIn ,\r\nMax(case when ymd like '%pm' then  ymd end) as TimeOut ,\r\nMax(case when ymd like '%om' then  ymd end) as otTimeOut\r\n{2}\r\nfrom(\r\n\r\nselect [UserID],Number,[Name],Year,QDate,Day,DayType,TeamA as TimeID,INTime as     Time\r\n ,CONVERT(nvarchar(50),Month)+'/'+CONVERT(nvarchar(50),Day)+'am('+DayType  +')'    as ymd\r\nfrom(\r\nselect [UserID],Number,[Name]  ,Year,Month,Day,DayType,INTime,OutTime,OTOutTime,\r\nQDate,Team ,TimeA,TeamA\r\n,ShiftNumber1 as ShiftNumber\r\nfrom [V_CheckInOutEverdayTmp_TalsaTia] \r\n\r\nunion all\r\n\r\nselect [UserID],Number,[Name] ,Year,Month,Day,DayType,INTime,OutTime,OTOutTime,\r\nQDate,Team  ,TimeB ,TeamB\r\n,ShiftNumber2  \r\nfrom [V_CheckInOutEverdayTmp_TalsaTia] \r\n\r\nunion all\r\n\r\nselect [UserID],Number,[Name]  ,Year,Month,Day,DayType,INTime,OutTime,OTOutTime,\r\nQDate,Team  ,TimeC  ,TeamC\r\n,ShiftNumber3  \r\nfrom [V_CheckInOutEverdayTmp_TalsaTia] ) as v1 \r\n{3}\r\nunion all\r\n\r\nselect [UserID],Number,[Name],Year,QDate,Day,DayType,TeamA as TimeID,OutTime as     Time\r\n ,CONVERT(nvarchar(50),Month)+'/'+CONVERT(nvarchar(50),Day)+'pm('+DayType  +')'   as ymd\r\nfrom(\r\nselect [UserID],Number,[Name]  ,Year,Month,Day,DayType,INTime,OutTime,OTOutTime,\r\nQDate,Team ,TimeA,TeamA\r\n,ShiftNumber1 as ShiftNumber\r\nfrom [V_CheckInOutEverdayTmp_TalsaTia] \r\n\r\nunion all\r\n\r\nselect [UserID],Number,[Name] ,Year,Month,Day,DayType,INTime,OutTime,OTOutTime,\r\nQDate,Team  ,TimeB ,TeamB\r\n,ShiftNumber2  \r\nfrom [V_CheckInOutEverdayTmp_TalsaTia] \r\n\r\nunion all\r\n\r\nselect [UserID],Number,[Name]  ,Year,Month,Day,DayType,INTime,OutTime,OTOutTime,\r\nQDate,Team  ,TimeC  ,TeamC\r\n,ShiftNumber3  \r\nfrom [V_CheckInOutEverdayTmp_TalsaTia]\r\n ) as v2 \r\n{3}\r\n\r\n\r\nunion all\r\n\r\nselect [UserID],Number,[Name] ,Year,QDate,Day,DayType,TeamA as TimeID,OTOutTime as     Time\r\n ,CONVERT(nvarchar(50),Month)+'/'+CONVERT(nvarchar(50),Day)+'om('+DayType  +')'     as ymd\r\nfrom(\r\nselect [UserID],Number,[Name]  ,Year,Month,Day,DayType,INTime,OutTime,OTOutTime,\r\nQDate,Team ,TimeA,TeamA\r\n,ShiftNumber1 as ShiftNumber\r\nfrom [V_CheckInOutEverdayTmp_TalsaTia] \r\n\r\nunion all\r\n\r\nselect [UserID],Number,[Name] ,Year,Month,Day,DayType,INTime,OutTime,OTOutTime,\r\nQDate,Team  ,TimeB ,TeamB\r\n,ShiftNumber2  \r\nfrom [V_CheckInOutEverdayTmp_TalsaTia] \r\n\r\nunion all\r\n\r\nselect [UserID],Number,[Name]  ,Year,Month,Day,DayType,INTime,OutTime,OTOutTime,\r\nQDate,Team  ,TimeC  ,TeamC\r\n,ShiftNumber3  \r\nfrom [V_CheckInOutEverdayTmp_TalsaTia] ) as v3 \r\n{3}\r\n\r\n) B on Used.UserID=B.UserID\r\npivot(max(Time) for Yid in({0} ))pt2\r\n inner join TeamInfo as B on B.[ParentID]= pt2.[Team]  \r\norder by pt2.[UserID]"
                , formatArgs);
            // The result is the pivoted table, ordered by UserID and joined to TeamInfo by
            // matching its ParentID to the row's Team.
            return CommonDB.ReturnDataTable(CommonDB.GetDbHelperSQL(DBName), sqlbody);
        }

        /// <summary>
        /// 获取DayType日期类型
        /// </summary>
        public DataTable GETdAY(string TYPE, string month, string DBName)
        {
            // The connection is resolved first, because the SQL below is built without any
            // database access.
            DbHelperSQL dbHelperSQL = CommonDB.GetDbHelperSQL(DBName);
            // TYPE and month are placed inside quoted int declarations, so text that SQL Server
            // cannot convert to int fails when the batch runs. TYPE shifts the month relative to
            // getdate(), while month is only copied into the Month column.
            string[] paras = new string[]
            {
                "declare @type int ='",
                SqlText(TYPE),
                "'\r\ndeclare @month int ='",
                SqlText(month),
                "'\r\ndeclare @day int =DAY(dateadd(dd,-day(dateadd(mm,@type,getdate())),dateadd(mm,@type,getdate()+1)))"
                + "\r\n;with tmd(Month,Day,[Date],W,Type,DayType) as"
                + "\r\n(select @month as Month,1 Day,dateadd(mm,@type,getdate()+1-DatePart(dd,getdate())) as [Date],dbo.F_WeekName(DatePart(weekday,dateadd(mm,@type,getdate()+1-DatePart(dd,getdate())))) as W,[Type] = Case when dbo.F_WeekName(DatePart(weekday,dateadd(mm,@type,getdate()+1-DatePart(dd,getdate())))) = 'Sunday'or dbo.F_WeekName(DatePart(weekday,dateadd(mm,@type,getdate()+1-DatePart(dd,getdate())))) = 'Saturday' then 1 else 0 end"
                + "\r\n,[DayType] = Case when dbo.F_WeekName(DatePart(weekday,dateadd(mm,@type,getdate()+1-DatePart(dd,getdate())))) = 'Sunday'or dbo.F_WeekName(DatePart(weekday,dateadd(mm,@type,getdate()+1-DatePart(dd,getdate())))) = 'Saturday' then '周休日' end from (select '1'Tem) Tem"
                + "\r\nunion all"
                + "\r\nselect @month as Month,Day+1 Day,dateadd(dd,1,[Date]),dbo.F_WeekName(DatePart(weekday,Date+1)),[Type] = Case when dbo.F_WeekName(DatePart(weekday,Date+1)) = 'Sunday'or dbo.F_WeekName(DatePart(weekday,Date+1)) = 'Saturday' then 1 else 0 end ,"
                + "\r\n[DayType] = Case when dbo.F_WeekName(DatePart(weekday,Date+1)) = 'Sunday'or dbo.F_WeekName(DatePart(weekday,Date+1)) = 'Saturday' then '周休日' end from tmd where Day+1 <= @day) select * from tmd ORDER BY Date asc"
            };
            // The recursive CTE starts at the first day of the shifted month and adds one row per
            // day while Day+1 stays within @day. Type is 1 when dbo.F_WeekName returns Saturday or
            // Sunday, otherwise 0, and DayType is null on other days.
            return CommonDB.ReturnDataTable(dbHelperSQL, string.Concat(paras));
        }

        /// <summary>
        /// 获取进出图片
        /// </summary>
        public override System.Data.DataTable GetInOutImg(string loginID, string aQDate, string timeID, string aFlag, string DBName)
        {
            // Only loginID ({0}) and aFlag ({1}) are referenced by the format string. The CTE
            // keeps one row whose uid matches and whose intime contains aFlag, and the select
            // gives the first and second image columns English aliases.
            string sqlText = string.Format("  with t1 as(select top 1 * from dbo.V_BelriDexNOTEBILLRecord where uid ='{0}' and intime like '%{1}%' )"
                + "         select [TimeID],[QDate],[InTime],一号上班像1 as OneTime,一号下班像1 as OneTimeOut,二号上班像1 as TwoTime, 二号下班像1 as TwoTimeOut,"
                + "     三号上班像1 as ThreeTime,三号下班像1 as ThreeTimeOut, 加班上班像1 as OTInTime, 加班下班像1 as OTOutTime,四号上班像1 as FourInTime, 四号下班像1 as FourOutTime,"
                + "     t1.一号上班像2 as OneTime2, t1.一号下班像2 as OneTimeOut2,t1.二号上班像2 as TwoTime2,t1.二号下班像2 as TwoTimeOut2,t1.三号上班像2 as ThreeTime2,t1.三号下班像2 as ThreeTimeOut2,"
                + "    t1.加班上班像2 as OTInTime2 , t1.加班下班像2 as OTOutTime2,t1.四号上班像2 as FourInTime2,t1.四号下班像2 as FourOutTime2 from   t1 ", SqlText(loginID), SqlText(aFlag), SqlText(aQDate), SqlText(timeID));
            return CommonDB.ReturnDataTable(CommonDB.GetDbHelperSQL(DBName), sqlText);
        }

        /// <summary>
        /// 获取唯一ID
        /// </summary>
        public string CreateNewID()
        {
            // Each of the 16 GUID bytes adds a factor from 1 to 256, so the product soon exceeds
            // the long range. In the default unchecked context it wraps around.
            long num = 1L;
            foreach (byte item in Guid.NewGuid().ToByteArray())
            {
                num *= (item + 1);
            }
            // After the current ticks are subtracted, "x" writes a negative long in two's
            // complement, so -1 becomes "ffffffffffffffff".
            return string.Format("{0:x}", num - DateTime.Now.Ticks);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        public override bool delHttpBill(string billid, string DBName)
        {
            string sqlbody = string.Format("delete from V_Http_Bill where billnid = '{0}'", SqlText(billid));
            // True only when at least one row matched billnid.
            return CommonDB.ExecuteSql(CommonDB.GetDbHelperSQL(DBName), sqlbody) > 0;
        }

        /// <summary>
        /// 获取单据index
        /// </summary>
        public override System.Data.DataTable GetHttpBillindex(string btypeid, string date, string endate, string name, int pageSize, int page, ref int count, string DBName)
        {
            // Each filter starts with " and", so any combination can follow "where 1=1" in both
            // the page query and the count query.
            string text = string.Empty;
            if (StringUtil.IsEmpty(btypeid) == false)
            {
                text = text + string.Format(" and btypeid = {0}", SqlNumber(btypeid));
            }
            // The billtime filter needs both dates. BETWEEN includes both ends, and one date on
            // its own adds no filter.
            if (StringUtil.IsEmpty(date) == false && StringUtil.IsEmpty(endate) == false)
            {
                text += string.Format(" AND billtime between '{0}' and '{1}'", SqlText(date), SqlText(endate));
            }
            if (StringUtil.IsEmpty(name) == false)
            {
                text = text + string.Format(" and uname like  '%{0}%'", SqlText(name));
            }
            // page works as a zero-based row offset, not a page number: page 20 with pageSize 10
            // selects RowIndex 21 to 30, newest billtime first.
            string sqlbody = string.Format(" SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY billtime DESC ) AS RowIndex,* FROM  dbo.V_Http_Bill where 1=1 {2} ) as p where p.RowIndex BETWEEN {0} and {1}", page + 1, page + pageSize, text);
            string countSql = string.Format(" select count(*) from dbo.V_Http_Bill where 1=1 {0}", text);
            // The count uses the same filters without paging and is passed back through count,
            // before the page rows are read on a second helper from GetDbHelperSQL.
            count = CommonDB.ExecuteSqlCount(CommonDB.GetDbHelperSQL(DBName), countSql);
            return CommonDB.ReturnDataTable(CommonDB.GetDbHelperSQL(DBName), sqlbody);
        }

        /// <summary>
        /// 复制单据
        /// </summary>
        public override bool CopyHttpbill(string btypeid, string billNid, string DBName)
        {
            string typeList = btypeid;
            // Each comma-separated entry must contain '-'. For example, "1000-x,25-y" yields the
            // type ids "1000" and "25".
            string[] typeIds = typeList.Split(new char[]
            {
                ','
            });
            string unionSql = string.Empty;
            for (int i = 0; i < typeIds.Length; i++)
            {
                // With no '-' in an entry, IndexOf returns -1 and Substring throws
                // ArgumentOutOfRangeException. An empty btypeid splits into one empty entry and
                // throws the same way.
                string typeId = typeIds[i].Substring(0, typeIds[i].IndexOf('-'));
                if (typeId == "1000")
                {
                    // Type "1000" reads its template from V_Http_Bill_12000, and every type reads
                    // only the rows with billnid 0.
                    unionSql += string.Format((i == 0 ? "" : " union all ") + "select * from V_Http_Bill_12000 where billnid = {0}", 0);
                }
                else
                {
                    if (i == 0)
                    {
                        // Closing brackets are doubled so the type id stays inside the bracketed
                        // view name.
                        unionSql += string.Format("select * from [V_Http_Bill_{0}] where billnid = 0", typeId.Replace("]", "]]"));
                    }
                    else
                    {
                        unionSql += string.Format(" union all select * from [V_Http_Bill_{0}] where billnid = 0", typeId.Replace("]", "]]"));
                    }
                }
            }
            // UNION ALL needs all the selected views to return the same column count and
            // compatible types, or the query fails.
            string querySql = string.Format("{0}", unionSql);
            DataTable dataTable = CommonDB.ReturnDataTable(CommonDB.GetDbHelperSQL(DBName), querySql);
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    // Each template row becomes a new V_Http_Bill row with the given billNid, the
                    // row's CONTENT, a fresh CreateNewID value as uid, and the current time
                    // formatted by the thread culture.
                    string sqlbody = string.Format("insert into V_Http_Bill(billnid,CONTENT,uid,servertime)values('{0}','{1}','{2}','{3}')", new object[]
                    {
                    SqlText(billNid),
                    SqlText(Convert.ToString(dataRow["CONTENT"])),
                    this.CreateNewID(),
                    DateTime.Now
                    });
                    CommonDB.ExecuteSql(CommonDB.GetDbHelperSQL(DBName), sqlbody);
                }
            }
            // The result is true whether or not any rows were copied, because the insert counts
            // are not checked.
            return true;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // "it's" becomes "it''s". A null value stays null, and string concatenation then
            // inserts nothing.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 将整数参数转换为SQL数值文本
        /// </summary>
        private static string SqlNumber(string value)
        {
            // NumberStyles.Integer accepts surrounding spaces and a sign, so " +7 " becomes "7".
            // Non-numeric or out-of-range text throws instead of being embedded.
            return long.Parse(value, NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }
    }
}
