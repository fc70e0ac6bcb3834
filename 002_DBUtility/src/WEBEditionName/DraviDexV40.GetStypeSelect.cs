/*
 * Runs a set of DraviDexV40 query overrides. Each one gets a helper for the named database from
 * DBHelperDBName, builds SQL text, and returns either the first table of the result or a row
 * count. Caller strings go through SqlEscapeMySql before they are spliced into quoted SQL
 * literals. The two paged lookups share one pattern. An optional filter string is appended both to
 * an inner "top page" subquery of IDs to skip and to the outer "top pageSize" query, and both sort
 * the same way so the skipped rows line up with the page. GetBossOneTable builds one row of
 * aggregates from audited bill details through string.Format placeholders.
 */
#pragma warning disable
using System;
using System.Data;
using System.Data.SqlClient;
using DBUtility;
namespace DBUtility.WEBEditionName
{
	/// <summary>
	/// QPTop业务
	/// </summary>
	public partial class DraviDexV40 : BaseWEBEditionName
	{
/// <summary>
/// 获取客户类型列表
/// </summary>
/// <param name="DBName">数据库名</param>
/// <returns></returns>
		public override DataTable GetStypeSelect(string DBName)
		{
			// Only types with IFUseSType=1 are returned, in FullNumber order. TypeName comes from
			// the DataSources row with DSID=100 whose ParentID equals FSourceTypeid. Because the
			// join is a left join, TypeName is null when no such row exists.
			return DBHelperDBName(DBName).ExecuteDataSet(@"select SType.Number Code,SType.Name,ds.Name TypeName from SType
left join DataSources ds on SType.FSourceTypeid=ds.ParentID and ds.DSID=100 where IFUseSType=1 order by SType.FullNumber").Tables[0];
		}
        /// <summary>
        /// 获取员工指标的多维度查询信息
        /// </summary>
        /// <param name="page">页数</param>
        /// <param name="pageSize">每页多少条数据</param>
        /// <param name="count">总条数</param>
        /// <returns></returns>
        public override DataTable GetTaskScheduleEmployeeTarget(string DBName, int page, int pageSize, ref int count, Model.Web_Query.Query_TaskSchedule qt)
		{
            // Holds extra conditions, each starting with " and ". The same text is appended to
            // both the skip subquery and the outer query below, so the two stay filtered alike.
            string where = "";
            // The start date gets " 00:00:00" appended, so it covers the whole first day. For
            // example, "2020-01-05" becomes ts.AddTime>= '2020-01-05 00:00:00'.
            if (!string.IsNullOrEmpty(qt.StartDate))
            {
                where = where + @" and ts.AddTime>= '" + SqlEscapeMySql(qt.StartDate) + " 00:00:00'";
            }
            // The end date gets " 23:59:59" appended, so rows from any time on the last day are
            // included.
            if (!string.IsNullOrEmpty(qt.EndDate))
            {
                where = where + @" and ts.AddTime<= '" + SqlEscapeMySql(qt.EndDate) + " 23:59:59'";
            }
            // Fills the ref count from a query over rows with ISStatus=100. This runs before the
            // page itself is fetched.
            count = DBHelperDBName(DBName).ExecuteDataSet(
                        @"select count(IID) from taskschedule ts where ts.ISStatus=100 "
                ).Tables[0].Rows.Count;
            // A second helper for the same database is obtained for the page query.
            DbHelperSQL dbc = DBHelperDBName(DBName);
            // Here page is a row offset, not a page number. The inner query picks the first page
            // IDs by AddTime descending, and the outer query takes the next pageSize rows that are
            // not among them. For example, page=40 and pageSize=20 return rows 41 to 60 in AddTime
            // order.
            return dbc.ExecuteDataSet("select top " + pageSize.ToString()
                + @" IID,ts.FullNumber as TNumber,ts.BTypeFullNumber as Code,si.Name as SchemeName,pe.Name as PeriodName,ts.Name 
from taskschedule ts
left join Scheme si on si.ISStatus=100 and si.ID=ts.FSchemeID
left join Period pe on pe.ID=ts.Periodid
where ts.ISStatus=100 and ts.IID not in (select top " + page.ToString()
                + " IID from taskschedule ts where ts.ISStatus=100 " + where
                + " order by ts.AddTime desc) " + where
                + " order by ts.AddTime desc").Tables[0];
        }


/// <summary>
/// 获取员工类型的复选框联动
/// </summary>
/// <param name="DBName">数据库名</param>
/// <param name="STypeID">客户类型</param>
/// <returns></returns>
		public override DataTable GetEmployeeCheckBoxGroup(string DBName,string STypeID)
		{
			// Returns every row of EmployeeType_View, ordered by FullNumber so parents sort ahead
			// of the rows numbered under them.
			return DBHelperDBName(DBName).ExecuteDataSet(@"select ID,FullName,ParentID,FullNumber,Name,Number,addTime,FStatus from EmployeeType_View order by FullNumber").Tables[0];
		}


 /// <summary>
/// 获取上传图片的分页信息
/// </summary>
/// <param name="page">页数</param>
/// <param name="pageSize">每页多少条数据</param>
/// <param name="count">总条数</param>
/// <returns></returns>
		public override DataTable GetUploadImages(Model.Web_Query.Query_UploadImages qu, int page, int pageSize, ref int count, string DBName)
		{
			// Collects the conditions that are shared by the count query, the skip subquery and
			// the outer page query.
			string where = "";
            // The UpdateTime range is applied only when both dates are given; a single date adds
            // no condition. The values are compared exactly as passed, with no time of day
            // appended.
            if (!string.IsNullOrEmpty(qu.StartDate) && !string.IsNullOrEmpty(qu.EndDate))
            {
                where = where + @" and UpdateTime >= '" + SqlEscapeMySql(qu.StartDate) + "' and UpdateTime <= '" + SqlEscapeMySql(qu.EndDate) + "'";
            }
            // InputUserNumber is a comma-separated list, and each entry becomes a
            // Validation(Numbers, ...) > 0 test.
            if (!string.IsNullOrEmpty(qu.InputUserNumber))
            {
                // Splitting keeps empty entries, so "A,,B" yields three tests, the middle one on
                // an empty string.
                string[] Numbers = qu.InputUserNumber.Split(new char[] { ',' });
                // The loop chains the tests into one clause. "A,B" produces " and
                // Validation(Numbers, 'A')> 0 or Validation(Numbers, 'B')> 0 )".
                for (int i = 0; i < Numbers.Length; i++)
                {
                    // The first entry joins the existing conditions with "and", and every later
                    // entry is joined with "or".
                    if (i == 0)
                    {
                        where += @" and Validation(Numbers, '" + SqlEscapeMySql(Numbers[i]) + "')> 0";
                    }
                    else
                    {
                        where += @" or Validation(Numbers, '" + SqlEscapeMySql(Numbers[i]) + "')> 0";
                    }
                    // After the last entry, " )" is appended to the clause.
                    if (i == Numbers.Length - 1)
                    {
                        where += @" )";
                    }
                }
            }
            // The user name is matched exactly, not with a pattern.
            if (!string.IsNullOrEmpty(qu.InputUserName))
            {
                where += @" and InputUserName = '" + SqlEscapeMySql(qu.InputUserName) + "'";
            }
            // A lock condition is always added, so results hold either locked rows (ISLock=1) or
            // unlocked rows (ISLock=0), never both. Convert.ToBoolean decides which, based on
            // qu.ISLock.
            if (Convert.ToBoolean(qu.ISLock))
            {
                where += @" and ISLock=1";
            }
            else
            {
                where += @" and ISLock=0";
            }

			// The ref count comes from a count query that uses the same filter as the page.
			count = DBHelperDBName( DBName).ExecuteDataSet(@"select count(ID) from Burn_uploadimagesallot where ISStatus=100 " + where).Tables[0].Rows.Count;

                // A second helper for the same database runs the page query.
                DbHelperSQL dbc = DBHelperDBName( DBName);
			// Uses the same skip-by-subquery paging as the task schedule lookup, with page as the
			// number of rows to skip. Both levels sort by CreateTime descending so the skipped IDs
			// match the rows before the page.
			return dbc.ExecuteDataSet("select top " + pageSize.ToString()
                + @" * from Burn_uploadimagesallot where ISStatus=100 and ID not in (select top " + page.ToString()
                + " ID from Burn_uploadimagesallot where ISStatus=100 " + where
                + " order by CreateTime DESC) " + where
                + " order by CreateTime DESC").Tables[0];
		}

/// <summary>
/// 通过客户编号/名称获取客户
/// </summary>
/// <param name="name_code">客户编号或名称</param>
/// <param name="DBName">数据库名</param>
/// <returns></returns>
		public override DataTable GetBtypeByCodeOrName(string name_code, string DBName)
		{
			// One escaped input is compared with both BTypeNumber and BTypeName, so a code and a
			// name share one search box.
			DbHelperSQL dbc=DBHelperDBName( DBName);

            // Both comparisons are exact equality, so one input can return several rows if it
            // matches the number of one record and the name of another.
            return dbc.ExecuteDataSet(@"Select *
from BTypeAttach where (BTypeNumber='" + SqlEscapeMySql(name_code) + "' or BTypeName='" + SqlEscapeMySql(name_code) + "')").Tables[0];
		}

        //获取老板一栏的数据结构

	    public override DataTable GetBossOneTable(string beginDate, string endDate, string STypeID, string OperatorID, string DBName)
        {
            // The SQL below uses string.Format placeholders: {0} is the begin date, {1} the end
            // date, {2} the STypeID prefix and {3} the OperatorID. Each date test takes the form
            // IF('x' <> '', cond, 'x' = ''), which is true when the date is empty, so an empty
            // date removes that bound. Money columns are divided by 10000 and converted to
            // decimal(20,4). Columns ending in Arr are percentages, such as part*100/SUM(SaleNum).
            // Only rows with SaleNum>0 enter the grouped sums, and they are split by the three
            // flag combinations and by Price above or at most StandbyPrice.
            DbHelperSQL dbc = DBHelperDBName(DBName);
            //查询语句
            var sql = @" select
		(select count(id) from billdetail where ISDealBillUIID='{3}') as Reseller,
		(select count(sa.id) from Sale sa where sa.BetePrint is not null and sa.BTypeFullNumber like concat('{3}','%')
		and (IF('{0}' <> '', sa.AddTime>='{0}', '{0}' ='') and IF('{1}' <> '', sa.AddTime<='{1}', '{1}' =''))
		)+ SUM(SaleNum) as Transactional,
		SUM(SaleNum) as Sales1,
		SUM(DSaleNum) as Attachments,
		CONVERT(SUM( Price* SaleNum)/10000,decimal(20,4)) as Sales,
		CONVERT(SUM( StandbyPrice* SaleNum)/10000,decimal(20,4)) as BGPrice,
		CONVERT(SUM(AreaArriveTotalQty*Price/10000),decimal(20,4)) as ArriveTotal,
		CONVERT(ABS(SUM(AreaReturnTotalQty*Price)/10000),decimal(20,4)) as ReturnTotal,
		CONVERT(SUM(AreaFactory*SaleNum)/10000,decimal(20,4)) as Initial,
		CONVERT(ABS(SUM(ReturnAreaFactory*SaleNum)/10000),decimal(20,4)) as ReturnInitial,
		CONVERT(SUM(AreaStore*SaleNum)/10000+ SUM(AreaOut*SaleNum)/10000,decimal(20,4)) as OutStorage,
		CONVERT(ABS(SUM(ReturnAreaStore*SaleNum)/10000+ SUM(ReturnAreaOut*SaleNum)/10000),decimal(20,4)) as OutReturnStorage,

		SUM(IF(IsSAreaFactoryOber=1.0 && IsAreaOtherreaFactory=1.0 && IsAreaStoreAreaOut=1.0  && SaleNum>0 && Price>StandbyPrice ,SaleNum,0)) as 'nGaugeCustomerOrder',
		SUM(IF(IsSAreaFactoryOber=1.0 && IsAreaOtherreaFactory=1.0 && IsAreaStoreAreaOut=1.0  && SaleNum>0 && Price>StandbyPrice ,SaleNum,0)) * 100 /SUM(SaleNum) as 'nGaugeCustomerOrderArr',
		CONVERT(SUM(IF(IsSAreaFactoryOber=1.0 && IsAreaOtherreaFactory=1.0 && IsAreaStoreAreaOut=1.0  && SaleNum>0 && Price>StandbyPrice , Price* SaleNum,0))/10000,decimal(20,4)) 'nGaugeCustomerOrderTotal',
		CONVERT(SUM(IF(IsSAreaFactoryOber=1.0 && IsAreaOtherreaFactory=1.0 && IsAreaStoreAreaOut=1.0  && SaleNum>0 && Price>StandbyPrice , Price* SaleNum,0))/10000,decimal(20,4))/
		CONVERT(SUM( Price* SaleNum)/10000,decimal(20,4)) * 100 AS 'nGaugeCustomerOrderTotalArr', 
		SUM(IF(IsSAreaFactoryOber=1.0 && IsAreaOtherreaFactory=1.0 && IsAreaStoreAreaOut=1.0  && SaleNum>0 && Price>StandbyPrice , SaleNum*StandbyPrice,0))/10000 as 'nGaugeCustomerOrderBGTotal',

        SUM(IF(IsSAreaFactoryOber=1.0 && IsAreaOtherreaFactory=1.0 && IsAreaStoreAreaOut=0  && SaleNum>0 && Price>StandbyPrice ,SaleNum,0)) as 'nGaugeThisArea',
		SUM(IF(IsSAreaFactoryOber=1.0 && IsAreaOtherreaFactory=1.0 && IsAreaStoreAreaOut=0  && SaleNum>0 && Price>StandbyPrice ,SaleNum,0))*100/SUM(SaleNum) as 'nGaugeThisAreaArr',
		CONVERT(SUM(IF(IsSAreaFactoryOber=1.0 && IsAreaOtherreaFactory=1.0 && IsAreaStoreAreaOut=0  && SaleNum>0 && Price>StandbyPrice ,Price* SaleNum,0))/10000,decimal(20,4))  as 'nGaugeThisAreaTotal',
		CONVERT(SUM(IF(IsSAreaFactoryOber=1.0 && IsAreaOtherreaFactory=1.0 && IsAreaStoreAreaOut=0  && SaleNum>0 && Price>StandbyPrice ,Price* SaleNum,0))/10000,decimal(20,4))/ CONVERT(SUM( Price* SaleNum)/10000,decimal(20,4))*100 as 'nGaugeThisAreaTotalArr', 
		SUM(IF(IsSAreaFactoryOber=1.0 && IsAreaOtherreaFactory=1.0 && IsAreaStoreAreaOut=0  && SaleNum>0 && Price>StandbyPrice , SaleNum*StandbyPrice,0))/10000 as 'nGaugeThisAreaBGTotal',

        SUM(IF(IsSAreaFactoryOber=1.0 && IsAreaOtherreaFactory=0 && IsAreaStoreAreaOut=0  && SaleNum>0  && Price>StandbyPrice ,SaleNum,0)) as 'nGaugeOtherArea',
		SUM(IF(IsSAreaFactoryOber=1.0 && IsAreaOtherreaFactory=0 && IsAreaStoreAreaOut=0  && SaleNum>0  && Price>StandbyPrice ,SaleNum,0))*100/SUM(SaleNum) as 'nGaugeOtherAreaArr',
        CONVERT(SUM(IF(IsSAreaFactoryOber=1.0 && IsAreaOtherreaFactory=0 && IsAreaStoreAreaOut=0  && SaleNum>0 && Price>StandbyPrice ,Price* SaleNum,0))/10000,decimal(20,4)) as 'nGaugeOtherAreaTotal',
		CONVERT(SUM(IF(IsSAreaFactoryOber=1.0 && IsAreaOtherreaFactory=0 && IsAreaStoreAreaOut=0  && SaleNum>0 && Price>StandbyPrice ,Price* SaleNum,0))/10000,decimal(20,4))/
		CONVERT(SUM( Price* SaleNum)/10000,decimal(20,4))*100 as 'nGaugeOtherAreaTotalArr', 
		SUM(IF(IsSAreaFactoryOber=1.0 && IsAreaOtherreaFactory=0 && IsAreaStoreAreaOut=0  && SaleNum>0 && Price>StandbyPrice , SaleNum*StandbyPrice,0))/10000 as 'nGaugeOtherAreaBGTotal',

		SUM(IF(IsSAreaFactoryOber=0  && IsAreaOtherreaFactory=0 && IsAreaStoreAreaOut=0  && SaleNum>0   && Price>StandbyPrice ,SaleNum,0)) as 'EofOtherArea',
		SUM(IF(IsSAreaFactoryOber=0  && IsAreaOtherreaFactory=0 && IsAreaStoreAreaOut=0  && SaleNum>0   && Price>StandbyPrice ,SaleNum,0))*100/SUM(SaleNum) as 'EofOtherAreaArr',
        CONVERT(SUM(IF(IsSAreaFactoryOber=0  && IsAreaOtherreaFactory=0 && IsAreaStoreAreaOut=0  && SaleNum>0  && Price>StandbyPrice ,Price* SaleNum,0))/10000,decimal(20,4)) as 'EofOtherAreaTotal',
		CONVERT(SUM(IF(IsSAreaFactoryOber=0  && IsAreaOtherreaFactory=0 && IsAreaStoreAreaOut=0  && SaleNum>0  && Price>StandbyPrice ,Price* SaleNum,0))/10000,decimal(20,4))/
		CONVERT(SUM( Price* SaleNum)/10000,decimal(20,4))*100 as 'EofOtherAreaTotalArr', 
		SUM(IF(IsSAreaFactoryOber=0  && IsAreaOtherreaFactory=0 && IsAreaStoreAreaOut=0  && SaleNum>0   && Price>StandbyPrice , SaleNum*StandbyPrice,0))/10000 as 'EofOtherAreaBGTotal',

        SUM(IF(IsSAreaFactoryOber=1.0 && IsAreaOtherreaFactory=1.0 && IsAreaStoreAreaOut=1.0  && SaleNum>0 && Price<=StandbyPrice ,SaleNum,0)) as 'nRefuseGaugeCustomerOrder',
		SUM(IF(IsSAreaFactoryOber=1.0 && IsAreaOtherreaFactory=1.0 && IsAreaStoreAreaOut=1.0  && SaleNum>0 && Price<=StandbyPrice ,SaleNum,0))*100/SUM(SaleNum) as 'nRefuseGaugeCustomerOrderArr',
		CONVERT(SUM(IF(IsSAreaFactoryOber=1.0 && IsAreaOtherreaFactory=1.0 && IsAreaStoreAreaOut=1.0  && SaleNum>0 && Price<=StandbyPrice , Price* SaleNum,0))/10000,decimal(20,4))  as 'nRefuseGaugeCustomerOrderTotal',
		CONVERT(SUM(IF(IsSAreaFactoryOber=1.0 && IsAreaOtherreaFactory=1.0 && IsAreaStoreAreaOut=1.0  && SaleNum>0 && Price<=StandbyPrice , Price* SaleNum,0))/10000,decimal(20,4))/
		CONVERT(SUM( Price* SaleNum)/10000,decimal(20,4))*100 as 'nRefuseGaugeCustomerOrderTotalArr', 
		SUM(IF(IsSAreaFactoryOber=1.0 && IsAreaOtherreaFactory=1.0 && IsAreaStoreAreaOut=1.0  && SaleNum>0 && Price<=StandbyPrice ,  SaleNum*StandbyPrice,0))/10000 as 'nRefuseGaugeCustomerOrderBGTotal',

		SUM(IF(IsSAreaFactoryOber=1.0 && IsAreaOtherreaFactory=1.0 && IsAreaStoreAreaOut=0  && SaleNum>0 && Price<=StandbyPrice ,SaleNum,0)) as 'nRefuseGaugeThisArea',
		SUM(IF(IsSAreaFactoryOber=1.0 && IsAreaOtherreaFactory=1.0 && IsAreaStoreAreaOut=0  && SaleNum>0 && Price<=StandbyPrice ,SaleNum,0))*100/SUM(SaleNum) as 'nRefuseGaugeThisAreaArr',
		CONVERT(SUM(IF(IsSAreaFactoryOber=1.0 && IsAreaOtherreaFactory=1.0 && IsAreaStoreAreaOut=0  && SaleNum>0 && Price<=StandbyPrice ,Price* SaleNum,0))/10000,decimal(20,4)) as 'nRefuseGaugeThisAreaTotal',
		CONVERT(SUM(IF(IsSAreaFactoryOber=1.0 && IsAreaOtherreaFactory=1.0 && IsAreaStoreAreaOut=0  && SaleNum>0 && Price<=StandbyPrice ,Price* SaleNum,0))/10000,decimal(20,4))/
		CONVERT(SUM( Price* SaleNum)/10000,decimal(20,4))*100 as 'nRefuseGaugeThisAreaTotalArr', 
		SUM(IF(IsSAreaFactoryOber=1.0 && IsAreaOtherreaFactory=1.0 && IsAreaStoreAreaOut=0  && SaleNum>0 && Price<=StandbyPrice , SaleNum*StandbyPrice,0))/10000 as 'nRefuseGaugeThisAreaBGTotal',

        SUM(IF(IsSAreaFactoryOber=1.0 && IsAreaOtherreaFactory=0 && IsAreaStoreAreaOut=0  && SaleNum>0 && Price<=StandbyPrice ,SaleNum,0))*100/SUM(SaleNum) as 'nRefuseGaugeOtherAreaArr',
        SUM(IF(IsSAreaFactoryOber=1.0 && IsAreaOtherreaFactory=0 && IsAreaStoreAreaOut=0  && SaleNum>0 && Price<=StandbyPrice ,SaleNum,0)) as 'nRefuseGaugeOtherArea',
        CONVERT(SUM(IF(IsSAreaFactoryOber=1.0 && IsAreaOtherreaFactory=0 && IsAreaStoreAreaOut=0  && SaleNum>0 && Price<=StandbyPrice ,Price* SaleNum,0))/10000,decimal(20,4)) as 'nRefuseGaugeOtherAreaTotal',
		CONVERT(SUM(IF(IsSAreaFactoryOber=1.0 && IsAreaOtherreaFactory=0 && IsAreaStoreAreaOut=0  && SaleNum>0 && Price<=StandbyPrice ,Price* SaleNum,0))/10000,decimal(20,4))/
		CONVERT(SUM( Price* SaleNum)/10000,decimal(20,4))*100 as 'nRefuseGaugeOtherAreaTotalArr', 
		SUM(IF(IsSAreaFactoryOber=1.0 && IsAreaOtherreaFactory=0 && IsAreaStoreAreaOut=0  && SaleNum>0 && Price<=StandbyPrice , SaleNum*StandbyPrice,0))/10000 as 'nRefuseGaugeOtherAreaBGTotal',

		SUM(IF(IsSAreaFactoryOber=0  && IsAreaOtherreaFactory=0 && IsAreaStoreAreaOut=0  && SaleNum>0 && Price<=StandbyPrice ,SaleNum,0))*100/SUM(SaleNum) as 'nRefuseEofOtherAreaArr',
		SUM(IF(IsSAreaFactoryOber=0  && IsAreaOtherreaFactory=0 && IsAreaStoreAreaOut=0  && SaleNum>0 && Price<=StandbyPrice ,SaleNum,0)) as 'nRefuseEofOtherArea',
        CONVERT(SUM(IF(IsSAreaFactoryOber=0  && IsAreaOtherreaFactory=0 && IsAreaStoreAreaOut=0  && SaleNum>0 && Price<=StandbyPrice ,Price* SaleNum,0))/10000,decimal(20,4)) as 'nRefuseEofOtherAreaTotal',
		CONVERT(SUM(IF(IsSAreaFactoryOber=0  && IsAreaOtherreaFactory=0 && IsAreaStoreAreaOut=0  && SaleNum>0 && Price<=StandbyPrice ,Price* SaleNum,0))/10000,decimal(20,4))/
		CONVERT(SUM(Price* SaleNum)/10000,decimal(20,4))*100 as 'nRefuseEofOtherAreaTotalArr', 
		SUM(IF(IsSAreaFactoryOber=0  && IsAreaOtherreaFactory=0 && IsAreaStoreAreaOut=0  && SaleNum>0 && Price<=StandbyPrice , SaleNum*StandbyPrice,0))/10000 as 'nRefuseEofOtherAreaBGTotal'

		from billdetail 
		Inner Join bill on bill.iid = billdetail.baseiid
		where  (IF('{0}' <> '', bill.BillDate>='{0}', '{0}' ='') and IF('{1}' <> '', bill.BillDate<='{1}', '{1}' =''))
		and bill.STypeFullNumber like concat('{2}','%') and bill.ISPredetermine=0 and IFNULL(bill.ISDealBillUIID,'')='' and bill.ISVerify=1 and bill.CheckStatus='Audited' 
		";
            // All four arguments are escaped before substitution, because each one lands inside a
            // quoted literal in the SQL. The result is a single aggregate row. When no bill rows
            // match, MySQL returns NULL for the SUM-based columns.
            return dbc.ExecuteDataSet(string.Format(sql, SqlEscapeMySql(beginDate), SqlEscapeMySql(endDate), SqlEscapeMySql(STypeID), SqlEscapeMySql(OperatorID))).Tables[0];
        }

	    /// <summary>
	    /// Counts the customers added on the given calendar day.
	    /// </summary>
	    public override int GetNewCustomerCount(string date, string DBName)
	    {
	        // The helper is opened for the database named by DBName.
	        DbHelperSQL dbc = DBHelperDBName(DBName);
            #region SQL语句

            // The day is bounded from 00:00:00 to 23:59:59 using Convert.ToDateTime. For example,
            // "2021-03-02 15:00" gives '2021-03-02 00:00:00' to '2021-03-02 23:59:59'. Text that
            // cannot be parsed throws FormatException. Only rows with DataStatus=100 are counted.
            var sql = @"SELECT
                        bt.IID,bt.FullNumber,IF(fi.AttachmentCount IS NULL,0,fi.AttachmentCount) AttachmentCount,bt.Name,bt.NodeType,bt.Number,date_format(bt.addtime,'%Y-%m-%d') AddTime,date_format(bt.UpdateTime,'%Y-%m-%d') UpdateTime,bt.ISStatus FStatus,
	                    bt.CreateDate,bt.Address,bt.BESOperatorType,bt.BesOperator,bt.Contacter,bt.ShortName,bt.Fax,bt.EMail, bt.NetSite,bt.MQ,bt.RegistDate,bt.RegistMoney,
	                    bt.InputUser,bt.FOperatorTypeID,bt.OperatorID,bt.FProvince,bt.FCity,bt.HouseProperty,bt.Mobile,bt.TaxId,bt.Tel,bt.Remark,bt.FLevelID,bt.Source,bt.AddTime,bt.FProductNumberAttach,bt.FSTypeNumberAttach,
						bt.ParentID,bt.FPriceGradeID,bt.ISMgrBuild,bt.FArea,bt.EBalance,bt.FAnnotherAmount,bt.ISLock,bt.ISOnline,bt.AuditStatus,bt.AuditorName,bt.AuditDate,bt.AuditorID,bt.STypeFullNumber,bt.FCompareNumber,bt.TaskScheduleCustomerTempID,
                        IF(bt.NodeType=0,bt.ParentID,CONCAT(bt.ParentID,',',bt.IID)) FullID,
                        IF(bt.NodeType=0,CONCAT(bt.Name),CONCAT(bt.Name,'(',bt.Number,')')) FullName
                        
            FROM Vw_BtypeDept_Employeetype bt
            left join `file` fi on fi.BusinessUIID=bt.IID and fi.Validflag=1 and EntityGUID = '0ab0be3f-9099-479d-86a9-a9ca95444cba'

            WHERE  bt.DataStatus=100 and bt.AddTime >= '"
                + Convert.ToDateTime(date).ToString("yyyy-MM-dd 00:00:00")
                + "' and bt.AddTime <= '"
                + Convert.ToDateTime(date).ToString("yyyy-MM-dd 23:59:59")
                + "'";

            #endregion
	        // The count is taken from the rows of the returned table. The selected columns
	        // themselves are not used.
	        return dbc.ExecuteDataSet(sql).Tables[0].Rows.Count;
	    }

	    /// <summary>
	    /// Prepares a value to sit inside a single-quoted SQL literal. Every caller in this class
	    /// wraps the result in quotes.
	    /// </summary>
	    private static string SqlEscapeMySql(string value)
	    {
	        // A null value is returned as null. Otherwise each backslash is doubled, and then each
	        // single quote is doubled. For example, O'Hara\x becomes O''Hara\\x.
	        return value == null ? value : value.Replace("\\", "\\\\").Replace("'", "''");
	    }
	}
}
