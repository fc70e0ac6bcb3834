/*
 * Builds an account list report from SQL Server for the ERPA8Top_98_3 edition by composing one
 * large T-SQL batch and running it against the database named by DBName. GetAccountListData first
 * reads the co table to build a comma list of DB codes. It turns the date, user and subject
 * arguments into escaped WHERE fragments and picks session settings from the first co row's DT
 * value. It splices all of these into the batch through string.Format. The batch fills the temp
 * table #ttx through nested cursors and stored procedure calls, and returns its detail rows as a
 * DataTable. GetCheckTableList is a thin helper that prefixes "select" to caller text and returns
 * the first result table.
 */
using System;
using System.Data;
using System.Linq;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// Returns the detail rows of the account report. Every SQL statement here runs through
        /// SQLHelper.Query against DBName, and each caller string is escaped by doubling single
        /// quotes before it is concatenated into SQL text. The date, user and subject filters are
        /// optional: an empty or null argument simply adds no condition. The amounts are produced
        /// inside the batch, not in C#, so any change to the report columns has to be made in the
        /// script text and in whatever reads the returned table.
        /// </summary>
        public override DataTable GetAccountListData(string beginDate, string endDate, string userID, string ktypeID, ref DataTable dtSum, ref int total, int page, int pageSize, string DBName)
        {
            // The first lookup selects co rows whose DT is exactly '102' or contains 106, 107 or
            // 110 anywhere. Because LIKE is used for the last three, a DT such as "106,107" also
            // matches.
            string strCheckSQL = "select [code],[Name],[DB] from co where 1=1 and (DT='102' or DT like '%106%' or DT like '%107%' or DT like '%110%')";
            // Only the first table of the returned set is used. Each query in this method is read
            // the same way.
            DataTable Check_dt = SQLHelper.Query(DBName, strCheckSQL).Tables[0];
            // dbCodes collects DB values as a comma-separated list, for example "X,Y", and it
            // stays empty unless the block below fills it. It later becomes the [DB] IN filter
            // that is spliced into the cursor queries.
            string dbCodes = "";
            if (Check_dt.Rows.Count > 0)
            {
                if (!string.IsNullOrEmpty(Check_dt.Rows[0]["DT"].ToString()))
                {
                    // Turns a comma list into a quoted IN list: "A,B" becomes Code in ('A','B').
                    // Quotes must be doubled before commas are replaced. Otherwise the quotes
                    // added around each item would be doubled as well, and the list would break.
                    // string.Format is called here with no arguments, so the text must not contain
                    // braces.
                    strCheckSQL = string.Format("select [code],[Name],[DB] from co where Code in ('" + Check_dt.Rows[0]["DT"].ToString().Replace("'", "''").Replace(",", "','") + "')");
                    // Check_dt is reused to hold the co rows for the listed codes, replacing the
                    // first lookup's rows.
                    Check_dt = SQLHelper.Query(DBName, strCheckSQL).Tables[0];
                    foreach (DataRow row in Check_dt.Rows)
                    {
                        // Rows with an empty DB value are skipped, so they add no empty item to
                        // the list.
                        if (!string.IsNullOrEmpty(row["DB"].ToString()))
                        {
                            // Each kept code is followed by a comma. For rows with DB "X", "" and
                            // "Y", this builds "X,Y,".
                            dbCodes = dbCodes + row["DB"].ToString() + ",";
                        }
                    }
                    // Removes the trailing comma, so "X,Y," becomes "X,Y". If nothing was
                    // collected, dbCodes stays "".
                    dbCodes = dbCodes.TrimEnd(',');
                }
            }

            // headSQL fills placeholder {0}. In the script that placeholder sits just before the
            // two final selects, not at the top. So these SET options apply only to those selects
            // and to the drop that follows them.
            string headSQL = "set nocount on ";
            // Reads every co row, but only the first row's DT value is used below.
            string coSQL = string.Format("select [code],[Name],[DT] from co");
            DataTable coDT = SQLHelper.Query(DBName, coSQL).Tables[0];
            // "102" is kept only when co has no rows. Otherwise the first row's DT replaces it,
            // whatever that value is.
            string dtType = "102";
            if (coDT.Rows.Count > 0)
            {
                dtType = coDT.Rows[0]["DT"].ToString();
            }
            // periodWhere fills {1}, the filter on cur1's query. yearWhere fills {2}, the filter
            // on cur5's query. Both start empty, so a call with no filters adds no conditions
            // beyond dbWhere.
            string periodWhere = "";
            string yearWhere = "";
            // Uses the same quote-doubling and comma expansion as above. dbCodes "X,Y" becomes "
            // and [DB] in ('X','Y')". An empty dbCodes gives " and [DB] in ('')", which keeps only
            // rows whose DB is an empty string. The fragment fills {3} in both cur1's and cur5's
            // queries.
            string dbWhere = " and [DB] in ('" + dbCodes.Replace("'", "''").Replace(",", "','") + "')";

            //时间
            if (!string.IsNullOrEmpty(beginDate) && !string.IsNullOrEmpty(endDate))
            {
                // A date range is added only when both dates are non-empty. A single bound is
                // ignored. Both bounds are inclusive and compared as quoted strings, so their
                // format must be one that SQL Server can compare against kd.
                periodWhere = periodWhere + " and kd >= '" + beginDate.Replace("'", "''") + "' and kd <= '" + endDate.Replace("'", "''") + "'";
                // yearWhere receives exactly the same date condition as periodWhere. The two lists
                // differ only in which cursor query they are spliced into.
                yearWhere = yearWhere + " and kd >= '" + beginDate.Replace("'", "''") + "' and kd <= '" + endDate.Replace("'", "''") + "'";
            }
            //帐户
            if (!string.IsNullOrEmpty(userID))
            {
                // An ID such as a'b is written as 'a''b', so the embedded quote stays part of the
                // string literal.
                periodWhere = periodWhere + " and 职员 = '" + userID.Replace("'", "''") + "'";
                yearWhere = yearWhere + " and 职员 = '" + userID.Replace("'", "''") + "'";
            }
            //科目
            if (!string.IsNullOrEmpty(ktypeID))
            {
                // The subject filter is added to both fragments in the same way as the user
                // filter.
                periodWhere = periodWhere + " and 科目 = '" + ktypeID.Replace("'", "''") + "'";
                yearWhere = yearWhere + " and 科目 = '" + ktypeID.Replace("'", "''") + "'";
            }
            // DT "102" adds SET ANSI_WARNINGS OFF and "106" adds ON. Any other value leaves only
            // SET NOCOUNT ON, so the setting then stays at whatever the connection already has.
            if (dtType == "102")
            {
                headSQL = headSQL + "set ansi_warnings off ";
            }
            else if (dtType == "106")
            {
                headSQL = headSQL + "set ansi_warnings on ";
            }

            string sql = @"
                if OBJECT_ID('tempdb..#ttx') is not null drop table #ttx
                create table #ttx(客户代码 varchar(20), 客户名 varchar(150),[DB] varchar(20), 科目 varchar(150), 借方本期 decimal(17,2)  default 0 ,贷方本期  decimal(17,2)  default 0, 方向 int default 0, 借方本年累计 decimal(17, 2)  default 0, 贷方本年累计 decimal(17, 2)  default 0, 期初 decimal(17,2) default 0 )
                declare @dz int set @dz = 0
                declare @dz_1 int set @dz_1 = 0
                declare @s int
                declare @s1 int
                declare @s2 int 
                declare @s3 int 
                declare @x varchar(30)
                declare @y varchar(30)
                declare @ye decimal(17,2) set @ye = 0
                declare @jm int set @jm = 0 

                declare cur1 cursor for select DB from co where 1=1 {1} {3} and Code In
                (
                   select C0 from [dbo].fn_getTypeCode(268) 
                   union 
                   select C0 from [dbo].fn_getTypeCode(107)
                   union
                   select C0 from [dbo].fn_getTypeCode(110)
                ) 
                and Var = 3
                open cur1
                fetch next from cur1 into @x
                While @@fetch_status = 0 
                begin
                    if  (0 = (select COUNT(α0) a from fn_getRelative(@x)) )
                    begin 
                        exec mj_balance4_98  @x,1,0,0,0,0,0 
		                exec mj_balance4_98_7 @x,0,0,' ',' ',1,'人员'        
		                exec mj_balance4_98_K1  @x, 0, 0, ' ', ' ' 

                        set @s1 = (select找c from fn_Operate↕(@x, 1))
	                    set @s2 = (select フa from fn_Operate↕(@x, 1))
	                    set @y = (select money from fn_Operate↕(@x, 1))

                        set @s = (select count(1) from fn_Operate↕(@x, 1))
                        while @s > 0
                        begin
                            if EXISTS(  select 客户代码,科目 from #ttx where 客户代码 = ''+cast(@s1 as varchar(10))+'' and 科目 = ''+@s2+'')
                            begin update #ttx set 借方本期 = 借方本期 + @dz where 客户代码 = ''+cast(@s1 as varchar(10))+'' and 科目 = ''+@s2+'' and 借方本期<99999999999.99 and @dz >0 and (select 货款 from fn_Operate↕(@x,1)) = 1
                            end else
                            begin insert #ttx(客户代码, 客户名, [DB], 科目, 借方本期, 贷方本期  ) select @s1, @s2, @x,  (select top 1 name+'('+title+')' from ktype where code = @s2)@dz , 0
                            end
                            fetch next from cur1 into @x
                        end
                    end else
                    begin
                        declare cur2 cursor for select α0 from fn_getRelative(@x)
                        open cur2
                        fetch next from cur2 into @x
                        While @@fetch_status = 0 
                        begin
                            exec mj_balance4_7  @x,1, 0,0, 0,0
		                        exec mj_balance4_98_K1  @x, 0, 0, ' ', ' '

                            set @s1 = (select帐 from fn_Operate↕(@x, 1))
	                        set @s3 = (select 方向 from fn_Operate↕(@x, 1))
	                        set @s2 = (select フa from fn_Operate↕(@x, 1))
	                        set @y = (select money from fn_Operate↕(@x, 1))
                            set @s = (select count(1) from fn_Operate↕(@x, 1))
                            while @s > 0
                            begin
                                if EXISTS(  select 客户代码,科目 from #ttx where 客户代码 = ''+cast(@s1 as varchar(10))+'' and 科目 = ''+@s2+'')
                                begin update #ttx set 贷方本期 = 贷方本期 + @dz_1 where 客户代码 = ''+cast(@s1 as varchar(10))+'' and 科目 = ''+@s2+'' and 贷方本期<99999999999.99 and @dz_1 > 0 and (select 货款 from fn_Operate↕(@x,1)) = 1
                                end else
                                begin insert #ttx(客户代码, 客户名, [DB], 科目, 借方本期, 贷方本期  ) select @s1, @s2, @x , (select top 1 name+'('+title+')' from ktype where code = @s2)  , @dz_1
                                end
                                fetch next from cur2 into @x   
                            end
                        end
                        Close cur2
                    end 
                    fetch next from cur1 into @x
                end
                close cur1

                declare cur3 cursor for
                select C0 from dbo.fn_getTypeCode(410)  
                union 
                select C0 from dbo.fn_getTypeCode(110)  
                open cur3
                fetch next from cur3 into @x
                While @@fetch_status = 0
                begin
                    if ( 0 = (select COUNT(α0) from fn_getRelative(@x)))
                    begin 
                        exec mj_balance4_7_415 @x,1,0,0,0,0
		                exec mj_balance4_98_K1  @x, 0, 0, ' ', ' '

                        set @s1 = (select找  from fn_Operate↕(@x,1) )
	                    set @s3 = (case when round((select 貸方本期 from fn_Operate↕(@x,1) ),2)>=0 then 1 else -1 end)
	                    set @s2 = (select フa from fn_Operate↕(@x,1) )
	                    set @y = (select money from fn_Operate↕(@x,1) )	

                        
                        set @s = (select count(1) from fn_Operate↕(@x, 1))
                        while @s > 0
                        begin
                            if EXISTS(  select 客户代码,科目 from #ttx where 客户代码 = ''+cast(@s1 as varchar(10))+'' and 科目 = ''+@s2+'')
                            begin update #ttx set 借方本期 = 借方本期 + @dz , 方向 = @s3 *case 方向 when 0 then 1 else 方向 end  where 客户代码 = ''+cast(@s1 as varchar(10))+'' and 科目 = ''+@s2+'' and 借方本期<99999999999.99 and (借方本期 + @dz) <99999999999.99 and @dz >0 and (select 貸方本期 from fn_Operate↕(@x,1))  <> 0 and (select 貸方本期 from fn_Operate↕(@x,1)) <> 1
                            end else
                            begin insert #ttx(客户代码, 客户名, [DB], 科目, 借方本期, 贷方本期,方向  ) select @s1, @s2, @x , (select top 1 name+'('+title+')' from ktype where code = @s2)  , @dz ,0, @s3
                            end
                            fetch next from cur3 into @x   
                        end
                    end
                    else
                    begin 
                        declare cur4 cursor for select α0 from fn_getRelative(@x)
                        open cur4
                        fetch next from cur4 into @x
                        While @@fetch_status = 0
                        begin 
                            exec mj_balance4_7_415 @x,1,0,0,0,0
		                        exec mj_balance4_98_K1  @x, 0, 0, ' ', ' '

                            set @s1 = (select 帐  from fn_Operate↕(@x,1) )
	                        set @s3 = (case when round((select 貸方本期 from fn_Operate↕(@x,1) ),2)>=0 then 1 else -1 end)
	                        set @s2 = (select フa from fn_Operate↕(@x,1) )
	                        set @y = (select money from fn_Operate↕(@x,1) )		

                            set @s = (select count(1) from fn_Operate↕(@x, 1))

                            while @s > 0
                            begin 
                                if EXISTS(  select 客户代码,科目 from #ttx where 客户代码 = ''+cast(@s1 as varchar(10))+'' and 科目 = ''+@s2+'')
                                begin update #ttx set 借方本期 = 借方本期 + @dz, 方向 = @s3 *case 方向 when 0 then 1 else 方向 end where 客户代码 = ''+cast(@s1 as varchar(10))+'' and 科目 = ''+@s2+'' and 借方本期<99999999999.99 and (借方本期 + @dz) <99999999999.99 and @dz >0 and (select 貸方本期 from fn_Operate↕(@x,1)) <> 0 and (select 貸方本期 from fn_Operate↕(@x,1)) <> 1
                                end else
                                begin insert #ttx(客户代码, 客户名, [DB], 科目, 借方本期, 贷方本期, 方向   ) select @s1, @s2, @x
                                    , (select top 1 name+'('+title+')' from ktype where code = @s2) , @dz,0,@s3
                                end
                                fetch next from cur4 into @x   
                            end
                        end
                        Close cur4
                    end  
                    fetch next from cur3 into @x
                end
                close cur3  

                update #ttx set  [DB] = T0.[DB], 客户名 = T0.[name] from co as T0 where #ttx.客户代码 = T0.code   
                update #ttx set  科目 = T0.title from #ttx AS ttx, ktype as T0 where ttx.科目 = T0.code

                declare cur5 cursor for select DB from co where 1=1 {2} {3} and Code In
                (
                    select C0 from [dbo].fn_getTypeCode(410) 
                    union 
                    select C0 from [dbo].fn_getTypeCode(141)
                ) 
                and Var = 3
                open cur5
                fetch next from cur5 into @x
                While @@fetch_status = 0 
                begin
                    if ( 0 = (select COUNT(α0) a from fn_getRelative(@x)))
                    begin
                        exec mj_balance41_year  @x, 1,0,0 ,0,0 
		                    exec mj_balance4_98_K1  @x, 0, 0, ' ', ' '

                        set @s1 = (select找c from fn_Operate↕(@x,1))
	                    set @s3 = (case when round((select 貸方本年累計 from fn_Operate↕(@x,1)),2) >=0 then 1 else -1 end )
	                    set @s2 = (select フa from fn_Operate↕(@x,1))
	                    set @y = (select money from fn_Operate↕(@x,1))

                        set @s = (select count(1) from fn_Operate↕(@x, 1))
                        while @s > 0
                        begin
                            if EXISTS(  select 借方本年累计, 客户代码,科目 from #ttx where 客户代码 = ''+cast(@s1 as varchar(10))+'' and 科目 = ''+@s2+'')
                            begin update #ttx set 借方本年累计 = 借方本年累计 + @dz ,方向 = @s3 * case 方向 when 0 then 1 else 方向 end where 客户代码 = ''+cast(@s1 as varchar(10))+'' and 科目 = ''+@s2+'' and 借方本年累计<99999999999.99 and (借方本年累计 + @dz)<99999999999.99 and @dz>0 and round((select 貸方本年累计 from fn_Operate↕(@x,1)),2) <>0 and round((select 貸方本年累计 from fn_Operate↕(@x,1)),2) <>1 
                            end else
                            begin insert #ttx(客户代码, 客户名, [DB], 科目, 借方本期, 贷方本期 , 借方本年累计  ,方向) select @s1, @s2, @x, (select top 1 name+'('+title+')' from ktype where code = @s2), 0 ,0, @dz, @s3
                            end
                            fetch next from cur5 into @x   
                        end
                    end
                    else
                    begin
                        declare cur6 cursor for select α0 from fn_getRelative(@x)
                        open cur6
                        fetch next from cur6 into @x
                        While @@fetch_status = 0 
                        begin
                            exec mj_balance41_year  @x, 1, 0, 0, 0,0
		                        exec mj_balance4_98_K1  @x, 0, 0, ' ', ' '
                        
                            ---set @s1 =  帐  
                            set @s1 = (select 帐 from fn_Operate↕(@x,1))
                            set @s3 = (case when round((select 貸方本年累計 from fn_Operate↕(@x,1) ),2)>=0 then 1 else -1 end)
                            set @s2 = (select フa from fn_Operate↕(@x,1))
                            set @y = (select money from fn_Operate↕(@x,1))
                        
                            set @s = (select count(1) from fn_Operate↕(@x, 1))

                            while @s > 0
                            begin
                                if EXISTS(  select 借方本年累计, 客户代码,科目 from #ttx where 客户代码 = ''+cast(@s1 as varchar(10))+'' and 科目 = ''+@s2+'')
                                begin update #ttx set 借方本年累计 = 借方本年累计 + @dz ,方向 = @s3* case 方向 when 0 then 1 else 方向 end where 客户代码 = ''+cast(@s1 as varchar(10))+'' and 科目 = ''+@s2+'' and 借方本年累计<99999999999.99 and (借方本年累计 + @dz)<99999999999.99 and @dz>0 and round((select 貸方本年累计 from fn_Operate↕(@x,1)),2) <> 0 and round((select 貸方本年累计 from fn_Operate↕(@x,1)),2)<>1 
                                end else
                                begin insert #ttx(客户代码, 客户名, [DB], 科目, 借方本期, 贷方本期 , 借方本年累计  ,方向) select @s1, @s2, @x,(select top 1 name+'('+title+')' from ktype where code = @s2), 0,0,@dz,@s3
                                end
                                fetch next from cur6 into @x   
                            end
                        end
                        close cur6
                    end 
                    fetch next from cur5 into @x
                end
                close cur5

                declare cur7 cursor for
                select C0 from dbo.fn_getTypeCode(410)  
                union 
                select C0 from dbo.fn_getTypeCode(141) 
                open cur7
                fetch next from cur7 into @x
                While @@fetch_status = 0
                begin
                    if ( 0 = (select COUNT(α0) from fn_getRelative(@x)))
                    begin
                        exec mj_balance42_year  @x, 1, 0, 0 ,0,0
		                    exec mj_balance4_98_K1  @x, 0, 0, ' ', ' '

                        set @s1 = (select找c  from fn_Operate↕(@x,1) )
	                    set @s3 = (case when round((select 貸方本年累計 from fn_Operate↕(@x,1) ),2)>=0 then 1 else -1 end)
	                    set @s2 = (select フa from fn_Operate↕(@x,1) )
	                    set @y = (select money from fn_Operate↕(@x,1) )

                        set @s = (select count(1) from fn_Operate↕(@x, 1))
                        while @s > 0
                        begin
                            if EXISTS(  select 借方本年累计, 客户代码,科目 from #ttx where 客户代码 = ''+cast(@s1 as varchar(10))+'' and 科目 = ''+@s2+'')
                            begin update #ttx set 借方本年累计 = 借方本年累计 + @dz ,方向= @s3 * case 方向 when 0 then 1 else 方向 end where 客户代码 = ''+cast(@s1 as varchar(10))+'' and 科目 = ''+@s2+'' and 借方本年累计<99999999999.99 and (借方本年累计 + @dz)<99999999999.99 and @dz>0 and round((select 貸方本年累计 from fn_Operate↕(@x,1)),2) <>0 and round((select 貸方本年累计 from fn_Operate↕(@x,1)),2) <>1 
                            end else
                            begin insert #ttx(客户代码, 客户名, [DB], 科目, 借方本期, 贷方本期 , 借方本年累计  ,方向) select @s1, @s2, @x, (select top 1 name+'('+title+')' from ktype where code = @s2), 0 ,0, @dz, @s3
                            end
                            fetch next from cur7 into @x   
                        end
                    end
                    else
                    begin
                        declare cur8 cursor for select α0 from fn_getRelative(@x)
                        open cur8
                        fetch next from cur8 into @x
                        While @@fetch_status = 0 
                        begin
                            exec mj_balance42_year  @x, 1, 0, 0 ,0,0
		                        exec mj_balance4_98_K1  @x, 0, 0, ' ', ' '
                            
                            ---set @s1 =  帐  
                            set @s1 = (select 帐 from fn_Operate↕(@x,1))
                            set @s3 = (case when round((select 貸方本年累計 from fn_Operate↕(@x,1) ),2) >=0 then 1 else -1 end)
                            set @s2 = (select フa from fn_Operate↕(@x,1))
                            set @y = (select money from fn_Operate↕(@x,1))

                            set @s = (select count(1) from fn_Operate↕(@x, 1))

                            while @s > 0
                            begin
                                if EXISTS(  select 借方本年累计, 客户代码,科目 from #ttx where 客户代码 = ''+cast(@s1 as varchar(10))+'' and 科目 = ''+@s2+'')
                                begin update #ttx set 借方本年累计 = 借方本年累计 + @dz ,方向 = @s3 *case 方向 when 0 then 1 else 方向 end  where 客户代码 = ''+cast(@s1 as varchar(10))+'' and 科目 = ''+@s2+'' and 借方本年累计<99999999999.99 and (借方本年累计 + @dz)<99999999999.99 and @dz>0 and round((select 貸方本年累计 from fn_Operate↕(@x,1)),2) <> 0 and round((select 貸方本年累计 from fn_Operate↕(@x,1)),2) <>1 
                                end else
                                begin insert #ttx(客户代码, 客户名, [DB], 科目, 借方本期, 贷方本期 , 借方本年累计  ,方向) select @s1, @s2, @x,(select top 1 name+'('+title+')' from ktype where code = @s2), 0,0,@dz,@s3
                                end
                                fetch next from cur8 into @x   
                            end
                        end
                        Close cur8
                    end 
                    fetch next from cur7 into @x
                end
                close cur7
                deallocate cur1
                deallocate cur2
                deallocate cur3
                deallocate cur4
                deallocate cur5
                deallocate cur6
                deallocate cur7
                deallocate cur8  


                update #ttx set [DB] = T0.[DB], 客户名 = T0.[name] from co as T0 where #ttx.客户代码 = T0.code  and (select top 1 级次 from co as T1 where  T1.code = #ttx.客户代码) =2
                update #ttx set 科目 = T0.name + '('+T0.title+')' from #ttx as ttx, ktype as T0 where ttx.科目 = T0.code 

                update #ttx set  客户名 = '*未分客*' where 客户代码 = '0' 
                update #ttx set  客户名 = '合计' where 客户代码 = '-1' 


                {0}
                select [DB],客户代码,客户名,科目,借方本期 as '借方金额',贷方本期 as '贷方金额',  case when 借方本年累计 >0 then 方向 when 借方本年累计 = 0 then 0 else 方向*0-1 end  as '方向' ,
                case when (借方本年累计 + 贷方本年累计) <0 then 借方本年累计 when (借方本年累计 + 贷方本年累计) >0 then 贷方本年累计 else (借方本年累计 + 贷方本年累计) end  as '余额'
                from #ttx where 借方本期*贷方本期*借方本年累计*贷方本年累计 <> 0 order by 客户代码

                select c1,c2 =case when sum(借方本期)>0 then '借方' when sum(借方本期) =0  then '' else '贷方' end,sum(借方本期) as '借方金额',sum(贷方本期) as '贷方金额', 
                case when sum(借方本年累计)>0 then 1 when sum(借方本年累计)=0 then 0 else -1 end,sum(余额)
                from 
                (
                    select 客户代码 as c1,客户名 as c2,科目 as c3,借方本期 as '借方本期',贷方本期 as '贷方本期',借方本年累计,贷方本年累计,方向 as c4,case when (借方本年累计 + 贷方本年累计) <0 then 借方本年累计 when(借方本年累计 + 贷方本年累计) >0 then 贷方本年累计 else (借方本年累计 + 贷方本年累计) end as 余额 from #ttx where 借方本期*贷方本期*借方本年累计*贷方本年累计 <> 0
                  ---union all select 0,'合计','科目',sum(借方本期),sum(贷方本期),sum(贷方本年累计),方向  from #ttx
                ) tx
                group by c1,c2 having c1<>'0' and c1<>'-1' 
                union all 
                select '', '合计' ,SUM(借方本期),SUM(贷方本期),sum(余额),sum(借方本年累计) from
                (
                    select 客户代码 as c1,客户名 as c2,科目 as c3,借方本期,贷方本期,借方本年累计,贷方本年累计, case when (借方本年累计 + 贷方本年累计) <0 then 借方本年累计 when(借方本年累计 + 贷方本年累计) >0 then 贷方本年累计 else (借方本年累计 + 贷方本年累计) end as 余额 from #ttx where 借方本期*贷方本期*借方本年累计*贷方本年累计 <> 0
                ) tx 

                drop table #ttx
                ";

            // Placeholder order must match the argument order: headSQL, periodWhere, yearWhere,
            // dbWhere. Each fragment is inserted as raw SQL text, so the quote escaping done above
            // is the only thing that keeps the argument values inside their string literals.
            sql = string.Format(sql, headSQL, periodWhere, yearWhere, dbWhere);

            // Only Tables[0] is taken, which is the per-row detail select with columns [DB], 客户代码,
            // 客户名, 科目, 借方金额, 贷方金额, 方向 and 余额, ordered by 客户代码. The grouped summary produced by the
            // second select is not read here.
            DataTable dtReport = SQLHelper.Query(DBName, sql).Tables[0];
            return dtReport;
        }

        /// <summary>
        /// Runs "select " followed by the caller's text exactly as given and returns the first
        /// result table. For example, "1 as x" runs "select 1 as x". Nothing is escaped, so the
        /// caller must supply complete, valid SQL after the select keyword. Because sql is passed
        /// as a Format argument rather than as the format string, braces inside it are harmless.
        /// </summary>
        public override DataTable GetCheckTableList(string sql, string DBName)
        {
            return SQLHelper.Query(DBName, string.Format("select {0}", sql)).Tables[0];
        }
    }
}
