/*
 * Builds T-SQL text for rights copying, limit rules and price groups, and runs it against the
 * database chosen by DBName through DbHelperSQL.GetConnectionString. Caller strings go through
 * EscapeSql before they are spliced into the SQL, while int paging values are formatted in
 * directly. The paged readers make two round trips: a count query fills the ref count, then a page
 * query reads the same table-valued function with the same argument. Writers report success as an
 * affected or inserted row count above zero. The class holds no state between calls, so the
 * methods can be called in any order.
 */
using System;
using System.Text;
using System.Data;
using DBUtility;

namespace DBUtility.WEBEditionName
{
   internal partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
   {
       /// <summary>
       /// Sends one batch of several UPDATE statements in a single ExecuteSql call and returns its
       /// result. The first statement copies PowValue from the FormID -1 rows into rows with a
       /// negative PowValue, EntryType 1, Module and Entry -1, and AccLimit other than 2. The later
       /// statements re-point ids through fn_GetTopLimit. In their CASE, fn_IsLimitIDTopLimit
       /// receives the row's own id only when fn_GetLimitIDByAccID or fn_GetLimitIDByTypeID returns
       /// an empty string for FromID; otherwise it receives 0.
       /// </summary>
       public override int CopyWLTBasicRights(string _LoginID, string FromID, string DBName)
       {
           StringBuilder strSQL = new StringBuilder();
           // Both values are escaped once here and reused in every statement of the batch.
           string loginID = EscapeSql(_LoginID);
           string fromID = EscapeSql(FromID);
           strSQL.Append(@"UPDATE [WEntryFormLimit] SET PowValue=T.PowValue,ResponseUserID='" + loginID + @"'
								FROM (SELECT PowValue FROM [WEntryFormLimit] 
									WHERE FormID=-1 AND [dbo].[fn_IsAccLimit]('" + loginID + @"',[AccLimit])=True 
									AND [dbo].[fn_IsLimitIDTopLimit]('" + loginID + @"',[LimitId]) = True) T
								WHERE [WEntryFormLimit].FormID = -1 AND [WEntryFormLimit].PowValue <0 
									AND [dbo].[fn_IsAccLimit]('" + loginID + @"',[WEntryFormLimit].[AccLimit])=True
									AND [WEntryFormLimit].AccLimit <> 2 
									AND  [dbo].[fn_IsLimitIDTopLimit]('" + loginID + @"', [WEntryFormLimit].LimitId) = True 
									AND [WEntryFormLimit].EntryType = 1
									AND [WEntryFormLimit].Module = -1 AND [WEntryFormLimit].Entry =-1
                                --------------复制单据权限:权限类型(8)、单据权限模块(-1代表所有模块)-------
								UPDATE [WEntryFormLimit] 
								SET LimitId = V3.[dbo].fn_GetTopLimit('" + loginID + @"', [LimitId])
								WHERE EntryType = 0 AND Module = -1 AND Entry = -1 
								AND [dbo].[fn_IsLimitIDTopLimit]('" + loginID + @"', LimitId) = True
								-----------------复制科目权限1权限类型----------------
								------------权限值=1-----------
								UPDATE [weditionname]
								SET AccID = V3.[dbo].fn_GetTopLimit([AccID]) 
								WHERE PriceName = '***' AND PowValue=1 
								AND [dbo].[fn_IsLimitIDTopLimit]('" + loginID + @"', CASE [dbo].[fn_GetLimitIDByAccID]('" + fromID + @"', AccID) WHEN '' THEN [AccID] ELSE 0 END) = True
								-------------权限值=0-----------
								UPDATE [weditionname]
								SET AccID = V3.[dbo].fn_GetTopLimit([AccID])
								WHERE PowValue=0 
								AND V3.[dbo].fn_IsLimitIDTopLimit('" + loginID + @"', CASE [dbo].[fn_GetLimitIDByAccID]('" + fromID + @"', AccID) WHEN '' THEN [AccID] ELSE 0 END) = True
                                -----------------复制项目权限:权限类型(4)、权限项目-----------------
								UPDATE [wpowerpriceset]
								SET iD = V3.[dbo].fn_GetTopLimit([iD]) 
								WHERE PowValue=0 AND [dbo].[fn_IsLimitIDTopLimit]('" + loginID + @"', CASE [dbo].[fn_GetLimitIDByTypeID]('" + fromID + @"', [iD], 4) WHEN '' THEN [iD] ELSE 0 END) = True
                                ----------------复制收费项目权限:权限类型(5)、权限项目-----------------
								UPDATE [wpowerpriceset]
								SET iD = V3.[dbo].fn_GetTopLimit([iD]) 
								WHERE PowerMode=0 AND [dbo].[fn_IsLimitIDTopLimit]('" + loginID + @"', CASE [dbo].[fn_GetLimitIDByTypeID]('" + fromID + @"', [iD], 5) WHEN '' THEN [iD] ELSE 0 END) = True
                                ------------------复制项目要素权限:权限类型(6)、要素类型(暂时限制只限制项目模块5、客户模块7)、要素权限项目-------
								UPDATE [wdataprivate] 
								SET DetailID =V3.[dbo].fn_GetTopLimit([DetailID])
								WHERE LimitType=6 AND ModelID=5 AND AccLimit=0 
								AND [dbo].[fn_IsLimitIDTopLimit]('" + loginID + @"', CASE [dbo].[fn_GetLimitIDByTypeID]('" + fromID + @"', [DetailID], 6) WHEN '' THEN [DetailID] ELSE 0 END) = True
                                --------------复制商品要素权限:权限类型(6)、要素类型(1商品、2品牌、3商品类别)-----------
								UPDATE [wdataprivate] 
								SET DetailID = V3.[dbo].fn_GetTopLimit([DetailID])
								WHERE LimitType =6 AND ModelID IN (1,2,3) AND AccLimit=0 
								AND [dbo].[fn_IsLimitIDTopLimit]('" + loginID + @"', CASE [dbo].[fn_GetLimitIDByTypeID]('" + fromID + @"', [DetailID], 6) WHEN '' THEN [DetailID] ELSE 0 END) = True
                                ----------------复制客户要素权限:权限类型(6)、要素类型(4客户、6个人往来)-------
								UPDATE [wdataprivate] 
								SET DetailID = V3.[dbo].fn_GetTopLimit([DetailID])
								WHERE LimitType =6 AND ModelID IN(4,6) AND AccLimit=0 
								AND [dbo].[fn_IsLimitIDTopLimit]('" + loginID + @"', CASE [dbo].[fn_GetLimitIDByTypeID]('" + fromID + @"', [DetailID], 6) WHEN '' THEN [DetailID] ELSE 0 END) = True ");
           return DbHelperSQL.ExecuteSql(DbHelperSQL.GetConnectionString(DBName), strSQL.ToString());
       }

       /// <summary>
       /// Runs the same PowValue copy as the first statement of CopyWLTBasicRights, but only on
       /// rows whose FormID equals FromID and whose UpdateDate is not later than now. The cutoff
       /// uses the application server's clock, formatted as yyyy-MM-dd HH:mm:ss.
       /// </summary>
       public override int UpdateWLTPriceRights(string _LoginID, string FromID, string DBName)
       {
           StringBuilder strSQL = new StringBuilder();
           strSQL.Append(@"UPDATE [WEntryFormLimit] SET PowValue=T.PowValue,ResponseUserID='" + EscapeSql(_LoginID) + @"'
							FROM (SELECT PowValue FROM [WEntryFormLimit] 
							WHERE FormID=-1 AND [dbo].[fn_IsAccLimit]('" + EscapeSql(_LoginID) + @"',[AccLimit])=True) T
							WHERE [WEntryFormLimit].PowValue <0 AND [WEntryFormLimit].AccLimit <> 2
							AND [WEntryFormLimit].EntryType = 1 AND [WEntryFormLimit].Module = -1 AND [WEntryFormLimit].Entry =-1
							AND [WEntryFormLimit].UpdateDate <= '" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + @"'
							AND [WEntryFormLimit].FormID = '" + EscapeSql(FromID) + "'");
           return DbHelperSQL.ExecuteSql(DbHelperSQL.GetConnectionString(DBName), strSQL.ToString());
       }
       //限额设置
       public override DataTable GetLimitGroupSet(int pagesize, int page, string LimitId, ref int count, string DBName)
       {
           //获取符合限额的条数
           string strSQL = string.Format(@"SELECT count(*) FROM (SELECT * FROM V3.[dbo].[fn_limetGroupLimitSet]('{0}')
                                 )temp", EscapeSql(LimitId));
           // Counts every row that fn_limetGroupLimitSet returns for LimitId, with no paging
           // applied.
           count = (int)DbHelperSQL.GetSingle(DbHelperSQL.GetConnectionString(DBName), strSQL);

           // Here page is a row offset, not a page index. For example, page=20 and pagesize=10
           // skip 20 rules ordered by Sort. Every row whose 规则编号 is among the next 10 is then
           // returned, re-sorted by LimitType, so a rule number that appears in several rows
           // brings all of them.
           strSQL = string.Format(@"
            select * from 
            (
                SELECT 
                LimitType,
                规则类型, 
                限制率,
                Sort,
                规则编号
                FROM (SELECT * FROM V3.[dbo].[fn_limetGroupLimitSet]('{0}')
                 ) Tp 
            ) temp
            Where 规则编号 in (SELECT  规则编号 FROM (SELECT * FROM V3.[dbo].[fn_limetGroupLimitSet]('{0}')
            ) Temp
            ORDER BY  Sort  
            OFFSET {1} ROW FETCH NEXT {2}  ROW ONLY)
            ORDER BY LimitType 
            ", EscapeSql(LimitId), page, pagesize);
           // Only the first result set of the query is returned.
           return DbHelperSQL.Query(DbHelperSQL.GetConnectionString(DBName), strSQL).Tables[0];
       }

       //树查询
       public override DataTable GetTreeTabel(string DBName, string sql)
       {
           // Runs the caller's SQL text exactly as given and returns its first result table.
           return DbHelperSQL.Query(DbHelperSQL.GetConnectionString(DBName), sql).Tables[0];
       }

       /// <summary>
       /// sort is the argument to fn_limetGroupLimitSet, and LimitId is a '#'-separated list of
       /// values. Because the count is taken after the CROSS APPLY split, a rule whose LimitName
       /// yields several matching values is counted once per match.
       /// </summary>
       public override DataTable GetBelrator_UserLimitType(string sort, string DBName, ref int count, int pagesize, int page, string LimitId)
       {
           string strSQL = @"SELECT COUNT(1) 
	            FROM (SELECT * FROM V3.[dbo].[fn_limetGroupLimitSet]('" + EscapeSql(sort) + @"')
                  ) a LEFT JOIN (SELECT LimitNumber, LimitName, LimitID, Sort FROM V3.[dbo].wuserlimit WHERE 1 = 1) w 
	            ON a.规则编号 = w.LimitNumber 
	            CROSS APPLY (BELRATOR_DESTOPV3_L.dbo.SplitString(ISNULL(w.LimitName, ''), '#',0)) 
	            AS b WHERE b.value IN(SELECT value FROM BELRATOR_DESTOPV3_L.dbo.fn_SplitString('" + EscapeSql(LimitId) + "', '#',0))";
        
         count=(int)DbHelperSQL.GetSingle(DbHelperSQL.GetConnectionString(DBName),strSQL);
       

               // The rows are numbered by a.Sort and filtered with BETWEEN page+1 AND
               // page+pagesize, so page is a zero-based row offset. For example, page=0 and
               // pagesize=10 give rows 1 to 10, and page=10 gives rows 11 to 20.
               strSQL = string.Format(@"SELECT * FROM ( 
	            SELECT ROW_NUMBER() over(ORDER BY a.Sort) as rows,
	            a.Id,
	            a.Sort,
	            规则类型,
	            限制率,
	            规则编号 
	            FROM (SELECT * FROM V3.[dbo].[fn_limetGroupLimitSet]('{0}')
                  ) a LEFT JOIN 
	            (SELECT LimitNumber, LimitName, LimitID, Sort FROM V3.[dbo].wuserlimit WHERE 1 = 1) w 
	            ON a.规则编号 = w.LimitNumber CROSS APPLY (BELRATOR_DESTOPV3_L.dbo.SplitString(ISNULL(w.LimitName, ''), '#',0)) AS b
	            WHERE b.value IN(SELECT value FROM BELRATOR_DESTOPV3_L.dbo.fn_SplitString('{3}', '#',0))
	            )Temp WHERE rows BETWEEN {1} AND {2} ", EscapeSql(sort), page + 1, page + pagesize, EscapeSql(LimitId));
               return DbHelperSQL.Query(DbHelperSQL.GetConnectionString(DBName), strSQL).Tables[0];
       }
       //修改
       public override bool UpdateLimitGroupSet(string LimitValue, string LimitId, string Sort, string LimitType, string DBName)
       {
           // Updates every row whose Sort equals the given value, and LimitId is written to
           // LimitEncoding. Returns true when at least one row changed.
           string strSQL = string.Format(@"
                    UPDATE _sys.底层限额金额表xxx SET 限制率 = '{0}',LimitEncoding = '{1}',LimitType = '{3}' WHERE Sort = '{2}'", EscapeSql(LimitValue), EscapeSql(LimitId), EscapeSql(Sort), EscapeSql(LimitType));
           return  DbHelperSQL.ExecuteSql(DbHelperSQL.GetConnectionString(DBName), strSQL)>0;
       }
       //批量修改限额
       public override bool UpdateLimitGroupSetList(string LimitValue, string LimitId, string LimitType, string DBName)
       {
           // Replaces every "g01" in the escaped LimitType with "g02", then quotes the whole
           // string for the IN list. For example, "g01" becomes 'g02', giving Sort in ('g02').
           string str = EscapeSql(LimitType).Replace("g01", "g02");
           str = "'" + str + "'";
           string strSQL = string.Format(@"
                    UPDATE _sys.底层限额金额表xxx SET 限制率 ='{0}' WHERE LimitType in(SELECT Id FROM _sys.底层限额类型表xxx WHERE LimitEncoding = '{1}' AND Sort in ({2}))"
                    , EscapeSql(LimitValue), EscapeSql(LimitId), str);

           return DbHelperSQL.ExecuteSql(DbHelperSQL.GetConnectionString(DBName), strSQL)>0;
       }

       //价格组权限//获取所有价格组
       public override DataTable GetPtypeGroup(int pagesize, int page, ref int count, string DBName)
       {
            // The count covers every group that fn_ptypeGruopSet returns.
            string strSQL = @"SELECT count(1)  FROM (SELECT * FROM V3.[dbo].[fn_ptypeGruopSet])temp";
            count = (int)DbHelperSQL.GetSingle(DbHelperSQL.GetConnectionString(DBName), strSQL);
            // Row numbers ascend by 组编号, but the rows are read in descending order, so with page=0
            // the highest-numbered groups come first. As elsewhere, page is a row offset.
            strSQL = string.Format(@" Select ROW_NUMBER() over(ORDER BY 组编号) as rows,组编号,组名称,组描述,执行时间 from (SELECT * FROM V3.[dbo].[fn_ptypeGruopSet])s order by rows desc offset {0} row fetch next {1} row only", page, pagesize);
           return DbHelperSQL.Query(DbHelperSQL.GetConnectionString(DBName), strSQL).Tables[0];
       }

       //价格组查看
       public override DataTable GetPtypeGroupSet(string PtypeCode, int pagesize, int page, ref int count, string DBName)
       {
           // The reported count is one less than the number of rows that fn_ptypeGroupSetContent
           // returns for the code.
           string strSQL = string.Format(@"SELECT count(1)-1 FROM  (SELECT * FROM [dbo].[fn_ptypeGroupSetContent]('{0}') T )temp", EscapeSql(PtypeCode));
           count = (int)DbHelperSQL.GetSingle(DbHelperSQL.GetConnectionString(DBName), strSQL);

            // rows1 sets the display order. Codes 01, 05, 06 and 07 keep their own value, 08 maps
            // to 0, 09 to 4 and 02 to 5. Codes 03 and 04 map by 规则类型 to 9–12 and 13–16. Any
            // unmatched 规则类型 gives NULL, which SQL Server sorts first in ascending order.
            // ROW_NUMBER over rows1 then pages with OFFSET page rows.
            strSQL = string.Format(@" Select ROW_NUMBER() over(ORDER BY rows1 asc) as rows,组编号,价格组编号,价格组名称,价格组描述,执行时间,规则类型 from 
            (SELECT case  when 价格组编号='01' or 价格组编号='05' or 价格组编号='06' or 价格组编号='07' or 价格组编号='08' then (case when 价格组编号='08' then 0 else 价格组编号 end)
            when 价格组编号='09' then '4' when 价格组编号='02' then '5' 
          when 价格组编号='03' then (case when 规则类型='每单优惠' then '9' when 规则类型='每次收费优惠' then '10' when 规则类型='累计收费节余' then '11' when 规则类型='累计收费优惠' then '12' end)
            when 价格组编号='04' then (case when 规则类型='每种商品优惠1元内' then '13' when 规则类型='每种商品优惠1元外' then '14' when 规则类型='累计购买节余' then '15' 
          when 规则类型='累计购买提点' then '16' end)  end as rows1, 组编号,价格组编号,价格组名称,价格组描述,执行时间,规则类型
            FROM  (SELECT top 100 Percent * FROM [dbo].[fn_ptypeGroupSetContent]('{2}') T )as 组 where 组编号='{2}' 
            ORDER BY 组编号 ASC) tempt
            order by rows asc offset {0} row fetch next {1} row only", page, pagesize, EscapeSql(PtypeCode));
           return DbHelperSQL.Query(DbHelperSQL.GetConnectionString(DBName), strSQL).Tables[0];
       }

       //添加
       public override bool InsertCheckPtypeCode(string ptypeCode, string ptypeName, string DBName)
       {
           // Fixes Proc to '61', stores ptypeCode in CreaterNO and ptypeName in VNO, and stores
           // CreateRegDate as text using CONVERT style 121. The trailing SELECT @@ROWCOUNT runs in
           // the same batch, so GetSingle reads the number of rows the INSERT added.
           string strSQL = @"INSERT INTO [V3].[dbo].[wpaschk]([Proc],[CreaterNO],[CreateRegDate],[VNO])
                    select '61',N'" + EscapeSql(ptypeCode) + @"',convert(nvarchar(50),GETDATE(),121),'" + EscapeSql(ptypeName) + @"'
                    SELECT @@ROWCOUNT";
           // True when the INSERT added at least one row.
           return (int)DbHelperSQL.GetSingle(DbHelperSQL.GetConnectionString(DBName), strSQL) > 0;
       }
       //价格组（添加）
       public override bool AddPtypeGroup(string ptypeCode, string ptypeName, string comment, string DBName)
       {
           // The placeholders map as follows: {0} is CheckID from ptypeCode, {1} is Vno from
           // ptypeName, {2} is Proc 61 without quotes, {3} is the comment, and {4} is
           // CreateRegDate. CreateRegDate comes from DateTime.Now.ToString(), so its format
           // follows the current culture rather than style 121. Both the creator and the checker
           // are fixed to 'sys'.
           string strSQL = string.Format(@"INSERT INTO [V3].[dbo].[wpaschk](CheckID,[Proc],[CreaterNO],[CreateRegDate],[CheckerNo],[Vno],[Comment])
                    VALUES('{0}',{2},'sys','{4}','sys','{1}','{3}')"
                   , EscapeSql(ptypeCode), EscapeSql(ptypeName), 61, EscapeSql(comment), DateTime.Now.ToString());
           // True when ExecuteSql reports at least one affected row.
           return DbHelperSQL.ExecuteSql(DbHelperSQL.GetConnectionString(DBName), strSQL) > 0;
       }

   }
}
