/*
 * Builds SQL Server query text from caller filters and runs it through DBHelperSQLP, returning
 * DataTables, row counts or booleans. Most text inputs pass through EscapeSql before being
 * concatenated into the SQL, but the filters for GetDataBy and LeavingorRestong are inserted as
 * given. Paged methods keep rows whose SortId lies between page+1 and page+pageSize, so page works
 * as a row offset: page=20 and pageSize=10 select rows 21 to 30. Each paged list has a count
 * method or count query that uses the same filter, so the total matches the pages.
 */
using System;
using System.Linq;
using System.Data;
using Model;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPA8Top_98_3 : DBUtility.WEBEditionName.BaseWEBEditionName
    {
        /// <summary>
        /// virualname is a raw WHERE fragment. If it is blank, it becomes 1=1 so every row matches.
        /// Otherwise it is wrapped in parentheses so that an OR inside it stays separate from the
        /// rest of the clause. A null value throws at Trim.
        /// </summary>
        public override DataTable GetDataBy(string virualname, string DbName)
        {
            //组装查询条件
            if (virualname.Trim().Length == 0)
            {
                virualname = "1=1";
            }
            else
            {
                virualname = "(" + virualname + ")";
            }
            // Every derived oil column checks ATOP != 0 before dividing by it and yields 0 when it
            // is zero. The week label pads WEEK to two digits, so 7 becomes "07" and 12 stays
            // "12". The defined-week column takes the date's week number, subtracts the week of
            // the first day of its month and adds 1. The GROUP BY lists the selected source
            // columns, so identical rows collapse into one.
            string querText = string.Format(@"select a.[DDATE] as 日期, cast(c.YEAR as CHAR(4)) +'-'+ case when c.WEEK >= 0 and c.WEEK < 10 then '0' + cast(c.WEEK as VARCHAR(4)) else cast(c.WEEK as VARCHAR(4)) end as 周,'第'+cast(DATEPART(week,a.[DDATE])-DATEPART(week,DATEADD(day,1-DAY(a.[DDATE]),a.[DDATE]))+1 as CHAR(1))+'周' as 定义周,a.[POSID] as 泊位号,a.[CANID] as 罐号,b.[BZBH] as 班组号,b.[CZDBH] as 机组号,c.[ENCANTYPE] as 罐类型,c.[CANV] as 罐容量,
case when [ATOP] != 0 then ((a.[AZROV]-a.[ATOP])+((a.[AZROV]-a.[ATOP])/a.[ATOP]*(@CT-@BT))-((a.[AZROV]-a.[ATOP])/a.[ATOP]*(@TWINTER-@TSUMMER))) else 0 end as 计算收油量,
a.[AV2] as 上传量,
a.[AZROV] - (a.[AZROV]-a.[ATOP])+case when a.[ATOP] != 0 then ((a.[AZROV]-a.[ATOP])/a.[ATOP]*(@CT-@BT))-((a.[AZROV]-a.[ATOP])/a.[ATOP]*(@TWINTER-@TSUMMER)) else 0 end as 收油误差,
a.[ADIFF] as 上传误差,
case when a.[ATOP] != 0 then ((a.[AZROV]-a.[ATOP])+((a.[AZROV]-a.[ATOP])/a.[ATOP]*(@CT-@BT))-((a.[AZROV]-a.[ATOP])/a.[ATOP]*(@TWINTER-@TSUMMER))) else 0 end - a.[ADIFF] as 自动化系统与人工误差
,a.[ASOURCE] as 来源 from [F00000] a left join [F30400] c on a.[CANID] = c.[CANID] left join [F20202] b on a.[CUSER] = b.[BH] where {0} group by a.[DDATE],c.YEAR,c.WEEK,DATEPART(week,a.[DDATE]),a.[POSID],c.[ENCANTYPE],a.[CANID],c.[CANV],a.[AZROV],a.[ATOP],a.[AV2],a.[ADIFF],b.[BZBH],b.[CZDBH],a.[ASOURCE]", virualname);
            // Only the first result set is returned.
            DataTable dt = DBHelperSQLP.Query(querText, DbName).Tables[0];
            return dt;
        }
        #region 离岗
        /// <summary>
        /// A blank filter defaults to [FZT] = 'True'. The filter is then appended to a single
        /// string of key=value pairs separated by "|!|", and that string is passed whole to
        /// RunProcedureTool. The method returns true only when the call returns a value greater
        /// than zero.
        /// </summary>
        public override bool LeavingorRestong(string Guid, string deleted, string VirualName, string DbName)
        {

            //组装查询条件
            if (VirualName.Trim().Length == 0)
            {
                VirualName = "[FZT] = 'True'";
            }
            else
            {
                VirualName = "(" + VirualName + ")";
            }
            string[] array = { "entity id=BJCUST|!|AEX01=StopTo|!|par=", deleted, "|!|type=test|!|id=", Guid, "|!|BEX01=OK|!|", VirualName, "" };
            string par = string.Concat(array);
            int i = DBHelperSQLP.RunProcedureTool(par, DbName);
            return i > 0;
        }
        #endregion
        #region 取用户信息
        /// <summary>
        /// If a name is given, its LIKE filter replaces the department filter instead of being
        /// combined with it. Example: page=0 and pagesize=10 return SortId 1 to 10.
        /// </summary>
        public override DataTable GetCustomer(string name, int pagesize, int page, string parid, string DBName)
        {
            string where = "";
            if (parid.Trim().Length == 0)
            {
                where = "[Cbjempnon] = 'True'";
            }
            else
            {
                where = "[Cbjempnon] = 'True' and Cpcusdept='" + EscapeSql(parid) + "'";
            }

            if (name.Trim().Length != 0)
            {
                where = @" [Cbjempnon] = 'True' and Cname like '%" + EscapeSql(name) + @"%'";
            }
            string sql = string.Format(@"SELECT  * FROM(
select * from [D00015] where ({0})) a where SortId BETWEEN {1} and {2}", where, (page + 1), (page + pagesize));
            return DBHelperSQLP.Query(sql, DBName).Tables[0];
        }
        #endregion
        #region 所属部门的用户集合
        /// <summary>
        /// where starts empty, so a blank parid adds no department condition. When it is not empty,
        /// the fragment begins with "and" so it can follow the fixed Cbjempnon condition.
        /// </summary>
        public override DataTable GetCustomerAdds(string parid, string DBName)
        {
            string where = "";
            if (parid.Trim().Length != 0)
            {
                // For this department name, formatting with a one-element array containing null
                // produces an empty string. As a result, no department condition is added and
                // every row with Cbjempnon set is returned.
                if (parid == "管理员部门")
                {
                    where = where + string.Format(@"{0}", new object[1]);
                }
                else
                {
                    where = where + @" and Cpcusdept='" + EscapeSql(parid) + @"'";
                }

            }
            string sql = string.Format(@"SELECT * FROM(
select * from [D00015] where [Cbjempnon] = 'TRUE' {0}) a", where);
            return DBHelperSQLP.Query(sql, DBName).Tables[0];
        }
        #endregion
        #region 取用户信息总数
        /// <summary>
        /// Uses the same filter choice as GetCustomer, including the name filter overriding the
        /// department filter, so the count matches that paged list.
        /// </summary>
        public override int GetCustomerCount(string name, string parid, string DBName)
        {
            string where = "";
            if (parid.Trim().Length == 0)
            {
                where = "[Cbjempnon] = 'True'";
            }
            else
            {
                where = "[Cbjempnon] = 'True' and Cpcusdept='" + EscapeSql(parid) + "'";
            }

            if (name.Trim().Length != 0)
            {
                where = @"[Cbjempnon] = 'True' and Cname like '%" + EscapeSql(name) + @"%'";
            }
            string sql = string.Format(@"SELECT count(0) FROM(
select * from [D00015] where ({0})) a", where);
            return Convert.ToInt32(DBHelperSQLP.GetSingle(sql, DBName));
        }
        #endregion
        #region
        /// <summary>
        /// Filters only by department and does not check Cbjempnon, unlike GetCustomer.
        /// </summary>
        public override DataTable GetCustomerBack(int pagesize, int page, string parid, string DBName)
        {
            string sql = string.Format(@"SELECT  * FROM(
select * from [D00015] where [Cpcusdept]='{0}') a where SortId BETWEEN {1} and {2}", EscapeSql(parid), (page + 1), (page + pagesize));
            return DBHelperSQLP.Query(sql, DBName).Tables[0];
        }
        /// <summary>
        /// Counts the same department-only rows that GetCustomerBack pages through.
        /// </summary>
        public override int GetCustomerCountBack(string parid, string DBName)
        {
            string sql = string.Format(@"SELECT count(0) FROM(
select * from [D00015] where [Cpcusdept]='{0}') a ", EscapeSql(parid));
            return Convert.ToInt32(DBHelperSQLP.GetSingle(sql, DBName));
        }
        #endregion

        #region r获取行业类别
        public override DataTable GetIndustryType(string DBName)
        {
            //组装查询条件
            string querText = @"SELECT * FROM F41530";
            return DBHelperSQLP.Query(querText, DBName).Tables[0];
        }
        #endregion

        #region D删除行业
        /// <summary>
        /// Nub is an int, so it is formatted directly without escaping. The method returns true
        /// only if at least one row was deleted.
        /// </summary>
        public override bool DelTrade(int Nub, string DBName)
        {
            //组装查询条件
            string querText = string.Format(@"DELETE [F41530] WHERE [TN] = {0}", Nub);
            return DBHelperSQLP.ExecuteSql(querText, DBName) > 0;
        }
        #endregion
        #region D删除行业
        /// <summary>
        /// Looks up existing rows whose TD equals the given name before inserting.
        /// </summary>
        public override bool AddTrade(string tradeName, string DBName)
        {
            string sql = string.Format(@"SELECT * FROM F41530 WHERE TD = '{0}'", EscapeSql(tradeName));
            DataTable dtTemp = DBHelperSQLP.Query(sql, DBName).Tables[0];
            if (dtTemp != null && dtTemp.Rows.Count > 0)
            {
                // If a match exists, the method returns false unless the matched name is "管理员用户".
                // In that case it runs an UPDATE keyed on that row's TN value and returns whether
                // any row changed.
                if (dtTemp.Rows[0]["TD"].ToString() == "管理员用户")
                {
                    string querText = string.Format(@"UPDATE F41530 SET TD = '{0}' WHERE TD = '{0}'", dtTemp.Rows[0]["TN"]);
                    return DBHelperSQLP.ExecuteSql(querText, DBName) > 0;
                }
                return false;
            }
            //组装查询条件
            string sql2 = string.Format(@"INSERT INTO F41530 VALUES('{0}')", EscapeSql(tradeName));
            return DBHelperSQLP.ExecuteSql(sql2, DBName) > 0;
        }
        #endregion
        #region 获取列表
        /// <summary>
        /// Each optional filter is appended as an "and ..." fragment after the fixed
        /// PAY_TYPE/Cash_Val condition.
        /// </summary>
        public override DataTable GetData(string loginId, string cusname, string nub, int pageSize, int page, ref int count, string DBName)
        {
            //组装查询条件
            string where = "";
            // Excludes operators whose CPCTETRADE, converted to an int, equals loginId. TRY_CAST
            // returns NULL for non-numeric values, so those rows never match the subquery.
            if (loginId.Trim().Length != 0)
            {
                where = where + string.Format("and b.CUSER NOT IN(SELECT Cpcusnub FROM [D00015] WHERE TRY_CAST(CPCTETRADE AS INT) = '{0}')", EscapeSql(loginId.Trim()));
            }
            if (cusname.Trim().Length != 0)
            {
                where = where + " and c.Cname like '%" + EscapeSql(cusname) + "%'";
            }
            if (nub.Trim().Length != 0)
            {
                where = where + "  and b.PosId like '%" + EscapeSql(nub) + "%'";
            }
            // Rows are numbered newest-first by TRDT. The load text multiplies the preset volume
            // by ii4/100 and rounds it to 4 places, labels it by BB1 (0 gives "小油", anything else
            // gives "大油"), and shows BQ2/ii4*100 as the percentage loaded. Card types 1 to 4 have
            // names, and any other value is labelled "实体".
            string querText = string.Format(@"SELECT  * FROM(
SELECT  ROW_NUMBER() OVER(ORDER BY b.TRDT DESC) as SortId,c.Cname as czy,b.PosId 订装站,b.CUSER 操作员,
       '预设'+cast(round(cast(a.PresetVol as decimal)*b.ii4/100.0000,4)as varchar)+'['+case b.BB1 when 0 then '小油' else '大油' end+'] 已加'+cast(round(b.BQ2/b.ii4*100,4)as varchar)+'%' 装车量,
      b.AV2 实发,a.CardNum 卡号,a.CardSeq 卡流,a.CardType ,b.Befor_Val 油量前,b.After_Val 油量后,
      case when a.cardtype=1 then '用户卡' when a.cardtype=2 then '机站卡' when a.cardtype=3 then '调油卡' when a.cardtype=4 then '监控卡' else '实体' end as 卡类型 ,b.TRRNO 交易单号,
                        CONVERT(varchar(100), TRDT, 120) 交易时间,b.TAMT 金额,a.[Balance] 余额 
FROM ERPA8.dbo.TICKSINFO b 
     left join ERPA8.dbo.[D00015] c on  b.CUSER=c.CPCUSNUB 
            left join ERPA8.dbo.OILICROECARD a on a.[CARDNUM] =b.[ICCARDNo]
WHERE (b.PAY_TYPE ='交易' and b.Cash_Val=0) {0} ) a where SortId BETWEEN {1} and {2}", where, (page + 1), (page + pageSize));
            // Uses the same joins and filter as the page query but without ROW_NUMBER, so it
            // counts every matching row.
            string countText = @"SELECT COUNT(0) FROM ERPA8.dbo.TICKSINFO b 
     left join ERPA8.dbo.[D00015] c on  b.CUSER=c.CPCUSNUB 
            left join ERPA8.dbo.OILICROECARD a on a.[CARDNUM] =b.[ICCARDNo]
WHERE (b.PAY_TYPE ='交易' and b.Cash_Val=0) " + where;
            DataTable dtCount = DBHelperSQLP.Query(countText, DBName).Tables[0];
            // The total is written back through the ref parameter before the page query runs.
            count = Convert.ToInt32(dtCount.Rows[0][0].ToString());
            DataTable dt = DBHelperSQLP.Query(querText, DBName).Tables[0];

            return dt;
        }
        #endregion
        #region r获取用户姓名
        /// <summary>
        /// Returns every operator number and name pair, unfiltered.
        /// </summary>
        public override DataTable GetCusName(string DBName)
        {
            //组装查询条件
            string querText = @"SELECT Cpcusnub,Cname FROM [D00015]";
            return DBHelperSQLP.Query(querText, DBName).Tables[0];
        }
        #endregion

    }

}
