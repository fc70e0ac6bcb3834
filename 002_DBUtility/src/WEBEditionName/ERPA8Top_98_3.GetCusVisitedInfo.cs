/*
 * Builds and runs two SQL Server reports for the partial class. GetCusVisitedInfo lists every
 * customer with its latest DSMIssue row and its largest one-day return total since a given date.
 * GetAccountList reads the account list first. It turns the first account's comma-separated name
 * into per-group quoted value lists, then formats those lists, the caller's SQL text and an
 * optional date filter into one large report query. Both methods open a new DbHelperSQL on the
 * named database and return only the first result table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// 获取客户最后拜访记录
        /// </summary>
        public override DataTable GetCusVisitedInfo(string billdate, string DBName)
        {
            // The lnk CTE keeps only DSMIssue rows on or after billdate, and both outer applies
            // read from it. Outer apply keeps customers with no such rows: their Last* columns
            // come back null and MonthTotalAmount becomes 0. The first apply takes the newest row
            // per customer. OverDays is measured from the billdate argument to the server's
            // current date, so it is the same for every row. The second apply sums SumBackAmount
            // per BillDate and keeps the largest daily sum. A null billdate becomes an empty
            // string, and each quote in it is doubled.
            string sql = string.Format(@"with lnk as (
                                  select * from DSMIssue where BillDate>='{0}'
                                   ) 

                                   select c.CustomerCode,c.Name
                                     ,isnull(o.TotalAmount,0) as MonthTotalAmount 
                                     ,g.* from dbo.Customer c
                                     outer apply 
                                    (select top 1 ISNULL(b.AccountCode,'') as LastAccountCode ,ISNULL(b.BillDate,'') as LastBillDate,ISNULL(b.ItemType,'') as LastItemType,datediff(day,'{0}',getdate()) as OverDays
                                       from lnk b where b.Customer=c.CustomerCode  order by BillDate desc) g
                                    outer apply (select top 1  a.TotalAmount from 
                                    (select SUM(b.SumBackAmount) as TotalAmount from lnk b where b.Customer=c.CustomerCode group by b.BillDate) a order by a.TotalAmount desc) o", (billdate ?? "").Replace("'", "''"));
            // Query returns a DataSet, and only its first table is handed back.
            return new DbHelperSQL(DBName).Query(sql).Tables[0];
        }
        /// <summary>
        /// 查询账户列表
        /// </summary>
        /// <param name="beginDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        public override DataTable GetAccountList(string sql, string beginDate, string endDate, string DBName)
        {
            // The filter is added only when both dates are given; if either is null or empty, no
            // date limit applies. Both bounds are strict, so rows dated exactly on beginDate or
            // endDate are excluded. Quotes in either date are doubled.
            string whereTime = (string.IsNullOrEmpty(beginDate) || string.IsNullOrEmpty(endDate)) ? "" : string.Format(@" and billdate>'{0}' and billdate<'{1}'", beginDate.Replace("'", "''"), endDate.Replace("'", "''"));
            // This selects accounts whose code appears in any subject-code column of a voucher
            // with a non-empty ptype. The union all can repeat codes, but IN makes the repeats
            // harmless. Because the result is ordered by AccountCode, row 0 below is the account
            // with the lowest code.
            DataTable dt = new DbHelperSQL(DBName).Query(@"select * from AccountInfo where accountcode in (
               select distinct subjectCode3 from VOUCHER  where ptype is not null and ptype!=''
                union all 
              select distinct SUBJECTCODE1 from voucher where ptype is not null and ptype!='' and SUBJECTCODE1!=''
               union all 
              select distinct SUBJECTCODE2 from voucher where ptype is not null and ptype!='' and SUBJECTCODE2!=''
               union all 
              select distinct SUBJECTCODE3 from voucher where ptype is not null and ptype!='' and SUBJECTCODE3!=''
               union all 
              select distinct SUBJECTCODE4 from voucher where ptype is not null and ptype!='' and SUBJECTCODE4!='') order by AccountCode").Tables[0];
            
            // The person* strings start as fixed values. If dt is empty or its first name is
            // empty, they reach the report query unchanged.
            string personSql = "";
            string personPh = "ph";
            string personODPh = "OD_250250250D_74D_250d_0Ph";
            string personOD = "OD_250250250D_74D_250000d";
            string personSPh = "O_250250250D_74D_250d_0Ph";
            string personSOD = "O_250250250D_74D_250000d";
            string personCph = "C_250250250D_74D_250d_0Ph";
            string personCOD = "C_250250250D_74D_250000d";
            string personAph = "a_250250250D_74D_250d_0Ph";
            string personAOD = "a_250250250D_74D_250000d";
            if (dt.Rows.Count > 0)
            {
                // Only the first account's name is read. It is lower-cased before being split on
                // commas.
                personSql = dt.Rows[0]["name"].ToString().ToLower();
                // Split always returns at least one element, so nameList.Count is at least 1 even
                // for an empty name.
                List<string> nameList = personSql.Split(',').ToList();
                List<string> phList, odPhList, odList, sPhList, sOdList, cPhList, cOdList, aPhList, aOdList;
                for (int i = 0; i < nameList.Count; i += 1)
                {
                    // Each name is wrapped in single quotes so that, once joined, the names can be
                    // placed directly into SQL IN or equality text.
                    nameList[i] = "'" + nameList[i] + "'";
                }
                // None of the fixed strings contains a comma, so each of these lists holds just
                // that one string.
                phList = personPh.Split(',').ToList();
                odPhList = personODPh.Split(',').ToList();
                odList = personOD.Split(',').ToList();
                sPhList = personSPh.Split(',').ToList();
                sOdList = personSOD.Split(',').ToList();
                cPhList = personCph.Split(',').ToList();
                cOdList = personCOD.Split(',').ToList();
                aPhList = personAph.Split(',').ToList();
                aOdList = personAOD.Split(',').ToList();
                // The Count test always passes after Split, so the real guard is that the first
                // account's name is not empty.
                if (nameList.Count > 0 && !string.IsNullOrEmpty(personSql))
                {
                    // Intersect keeps the entries of nameList that also appear in the group list,
                    // in nameList order and without duplicates, using ordinal case-sensitive
                    // comparison.
                    List<string> personList = nameList.Intersect(phList).ToList();
                    // Matches are joined with "', '". When nothing matches, the value becomes the
                    // quoted literal '123456' so the SQL still gets a value. Example: a single
                    // match "'x'" gives "'x'". The same pattern repeats for each of the eight
                    // groups below.
                    personPh = string.Join("', '", personList) == "" ? "'123456'" : string.Join("', '", personList);

                    personList = nameList.Intersect(odPhList).ToList();
                    personODPh = string.Join("', '", personList) == "" ? "'123456'" : string.Join("', '", personList);

                    personList = nameList.Intersect(odList).ToList();
                    personOD = string.Join("', '", personList) == "" ? "'123456'" : string.Join("', '", personList);

                    personList = nameList.Intersect(sPhList).ToList();
                    personSPh = string.Join("', '", personList) == "" ? "'123456'" : string.Join("', '", personList);

                    personList = nameList.Intersect(sOdList).ToList();
                    personSOD = string.Join("', '", personList) == "" ? "'123456'" : string.Join("', '", personList);

                    personList = nameList.Intersect(cPhList).ToList();
                    personCph = string.Join("', '", personList) == "" ? "'123456'" : string.Join("', '", personList);

                    personList = nameList.Intersect(cOdList).ToList();
                    personCOD = string.Join("', '", personList) == "" ? "'123456'" : string.Join("', '", personList);

                    personList = nameList.Intersect(aPhList).ToList();
                    personAph = string.Join("', '", personList) == "" ? "'123456'" : string.Join("', '", personList);

                    personList = nameList.Intersect(aOdList).ToList();
                    personAOD = string.Join("', '", personList) == "" ? "'123456'" : string.Join("', '", personList);
                }
            }

            // The report query runs on its own helper instance for the same database.
            DbHelperSQL dbHelper = new DbHelperSQL(DBName);
            // The lnk CTE gathers vouchers with AccountCode '1-1-002' and a non-empty ptype. It
            // stacks SubjectCode1 to SubjectCode4 as accountcode, then totals Debit from
            // OccurrenceNumber2 and Credit from OccurrenceNumber1 per code. For each block of
            // outer applies, Phase counts lnk rows, FinalDate takes the newest BillDate formatted
            // as yyyy-mm-dd (style 23), and OverDueDays counts days from that date to today.
            // Parcent is FLOOR(Credit/Debit*100) as an int and is 0 when Debit is 0. For example,
            // Credit 3000 and Debit 1000 give 300, so values above 100 mean credit exceeded debit.
            // Only accounts whose code appears among the non-empty val values that dbo.splitStr
            // returns for the '/'-separated text are kept.
            string cmdText = @"with lnk as (select f.accountcode ,SUM(f.Debit)as Debit 
                             ,SUM(f.Credit) as Credit from
                             (select SubjectCode1 as accountcode,SUM(ISNULL(OccurrenceNumber2,0)) as Debit
                              ,SUM(ISNULL(OccurrenceNumber1,0)) as Credit from Voucher 
                               where AccountCode='1-1-002' and ptype is not null and ptype!=''
                           group by accountcode{0}
                            union all 
                            select SubjectCode2 as accountcode,SUM(ISNULL(OccurrenceNumber2,0)) as Debit,SUM(ISNULL(OccurrenceNumber1,0)) as Credit from Voucher 
                               where AccountCode='1-1-002' and ptype is not null and ptype!=''
                             group by accountcode                                                       {0}
                            union all 
                           select SubjectCode3 as accountcode,SUM(ISNULL(OccurrenceNumber2,0)) as Debit,SUM(ISNULL(OccurrenceNumber1,0)) as Credit from Voucher 
                              where AccountCode='1-1-002' and ptype is not null and ptype!=''
                               group by accountcode                                                        {0}
                            union all 
                             select SubjectCode4 as accountcode,SUM(ISNULL(OccurrenceNumber2,0)) as Debit,SUM(ISNULL(OccurrenceNumber1,0)) as Credit from Voucher 
                               where AccountCode='1-1-002' and ptype is not null and ptype!=''
                               group by accountcode)f group by accountcode)
                               
                                select a.accountcode,a.name,{1}Phase,{2}Parcent,{3}FinalDate,{4}OverDueDays,
                                {5}Phase,{6}Parcent,{7}FinalDate,{8}OverDueDays,
                                {9}Phase,{10}Parcent,{11}FinalDate,{12}OverDueDays,
                                {13}Phase,{14}Parcent,{15}FinalDate,{16}OverDueDays
                                from accountinfo a 
                                outer apply (select top 1 convert(varchar,BillDate,23) as FinalDate from lnk where AccountCode={17} order by BillDate desc)finalDate
                                outer apply 
                                (select top 1 DATEDIFF(day,convert(varchar,BillDate,23),getdate()) as OverDueDays from lnk where AccountCode={17} order by BillDate desc)days
                                outer apply (select count(1) as Phase from lnk where AccountCode={17})Phase
                                outer apply (select case when Debit!=0 then
                                convert(int,FLOOR(Credit/debit*100)) else 0 end as Parcent from
                                (select sum(Debit) as Debit,SUM(Credit) as Credit from lnk where accountcode={17}
                                )Parcent) Parcent
                                outer apply (select top 1 convert(varchar,BillDate,23) as FinalDate from lnk where AccountCode={18} order by BillDate desc)finalDateph
                                outer apply 
                                (select top 1 DATEDIFF(day,convert(varchar,BillDate,23),getdate()) as OverDueDays from lnk where AccountCode={18} order by BillDate desc)daysph
                                outer apply (select count(1) as Phase from lnk where AccountCode={18})Phaseph
                                outer apply (select case when Debit!=0 then
                                convert(int,FLOOR(Credit/debit*100)) else 0 end as Parcent from
                                (select sum(Debit) as Debit,SUM(Credit) as Credit from lnk where accountcode={18}
                                )Parcent) Parcentph
                                outer apply (select top 1 convert(varchar,BillDate,23) as FinalDate from lnk where AccountCode={19} order by BillDate desc)finalDateod
                                outer apply 
                                (select top 1 DATEDIFF(day,convert(varchar,BillDate,23),getdate()) as OverDueDays from lnk where AccountCode={19} order by BillDate desc)daysod
                                outer apply (select count(1) as Phase from lnk where AccountCode={19})Phaseod
                                outer apply (select case when Debit!=0 then
                                convert(int,FLOOR(Credit/debit*100)) else 0 end as Parcent from
                                (select sum(Debit) as Debit,SUM(Credit) as Credit from lnk where accountcode={19}
                                )Parcent) Parcentod
                                outer apply (select top 1 convert(varchar,BillDate,23) as FinalDate from lnk where AccountCode={20} order by BillDate desc)finalDateodph
                                outer apply 
                                (select top 1 DATEDIFF(day,convert(varchar,BillDate,23),getdate()) as OverDueDays from lnk where AccountCode={20} order by BillDate desc)daysodph
                                outer apply (select count(1) as Phase from lnk where AccountCode={20})Phaseodph
                                outer apply (select case when Debit!=0 then
                                convert(int,FLOOR(Credit/debit*100)) else 0 end as Parcent from
                                (select sum(Debit) as Debit,SUM(Credit) as Credit from lnk where accountcode={20}
                                )Parcent) Parcentodph
                                where accountcode  in (select val from dbo.splitStr('{21}','/') where val!='')";
            // The format values are, in order: the caller's sql text, the nine quoted person
            // lists, and the date filter.
            object[] padding = new object[] { sql, personPh, personODPh, personOD, personSPh, personSOD, personCph, personCOD, personAph, personAOD, whereTime };
            // The placeholders are filled with string.Format, the query is run, and its first
            // result table is returned.
            return dbHelper.Query(string.Format(cmdText, padding)).Tables[0];
        }
    }
}
