/*
 * Builds and runs SQL that totals dispatch-bill detail rows per BCODE value, with weights, counts,
 * run and wait figures, and ratios guarded against division by zero. Both methods first get a
 * filter fragment from GetCarLoadBtype_Summary_CriteriaSQL and splice it into the query text, then
 * run it against the database named by DBName through DbHelperSQL. GetCarLoadMapBtypeTableSummary
 * returns one page of groups and writes the total group count through its ref parameter.
 * GetCarLoadMapBtypeListSummary returns every group in one query, also requires FlowState above
 * zero, and adds some U8-side and fume-feed columns.
 */
using System;
using System.Data;
using System.Linq;
using static Model.Web_Query;

namespace DBUtility.WEBEditionName
{
   public partial class DraviDexV40:BaseWEBEditionName
    {
          #region 装车 - Btype基础表汇总查询
        /// <summary>
        /// 装车 - Btype基础表汇总查询
        /// </summary>
        /// <param name="clbs"></param>
        /// <param name="DispatchBillType"></param>
        /// <param name="count"></param>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetCarLoadMapBtypeTableSummary(Query_CarLoadBtypeSummary clbs, string DispatchBillType, ref int count, int page, int pageSize, string DBName)
        {
            string BtypeName = "";
            string BtypeModel = "IQPTopClient";
            string BtypeCode = "";

            if (DispatchBillType.Equals(DispatchType.SaleOut.ToString()))
            {
                BtypeName = "U8Client";
                BtypeModel = "IU8Client";
                BtypeCode = "cCusCode";
            }
            else if (DispatchBillType.Equals(DispatchType.SaleReceive.ToString()))
            {
                BtypeName = "U8Client";
                BtypeModel = "IU8Client";
                BtypeCode = "cCusCode";
            }
            else
            {
                BtypeName = "DraviDexClient";
                BtypeModel = "IQPTopClient";
                BtypeCode = "BCODE";
            }


            string strCriteria4Sort = "";
            string strG = "";
            // The helper returns the WHERE fragment and fills the sort and grouping fragments
            // through its ref parameters. The returned text is pasted straight after the join
            // conditions, so it is raw SQL that must read as a continuation of those conditions.
            string strCriteria = GetCarLoadBtype_Summary_CriteriaSQL(clbs, DispatchBillType, ref strCriteria4Sort, ref strG, DBName);
            // The inner query collapses the matching rows to one row per BCODE and the outer query
            // counts those rows, so the count is the number of groups, not the number of bills;
            // {1} is always filled with "BCODE".
            string strSql = string.Format(@"select  Count(1) from ( SELECT Bd.{1} ,Sum(1) from CLOUD_DispatchBill as Ms,CLOUD_BDispatchBill_DraviDex as Bd  
                                                Where  Bd.YN=1 and Ms.YN=1 and 
                                                    Ms.ID = Bd.DispatchBillMID {0}   Group By Bd.{1}  ) as g", strCriteria, "BCODE");
            // The caller gets the total group count through the ref parameter, for example to work
            // out the number of pages, while the returned table holds only the current page.
            count = Convert.ToInt32(DBUtility.DbHelperSQL.GetSingle(DBName, strSql));

            // Paging uses TOP with NOT IN: the inner list holds the first (page - 1) * pageSize
            // BCODE keys in BCODE order, and the outer TOP takes up to pageSize of the remaining
            // groups. For example, page 3 with pageSize 20 excludes the first 40 keys and returns
            // at most the next 20. On page 1 the inner query is TOP 0, so nothing is excluded.
            // Each ratio such as TheReceiveRate falls back to 0 when its divisor sum is not above
            // zero, which keeps empty or zero-weight groups from causing a divide error. TheOutOil
            // counts rows with a car weight above zero and an oil number of zero. The sort and
            // grouping fragments from the helper are appended after the outer WHERE, so they set
            // the order of the returned page.
            strSql = "select top " + pageSize.ToString() + @" * from
                                            (Select Bd.BCODE as gUnitKey,Bd.BCODE as iCustomer,
                                                    sum(TheCarBillNum) as TheCarBillNum,
                                                    sum(TheCarWeight) as TheCarWeight,
                                                    sum(TheOilNumber) as TheOilNumber,
                                                    sum(1) as TheCarNum,
                                                    case when sum(TheCarWeight)>0 then sum(TheOilNumber)/sum(TheCarWeight) else 0 end   as TheHeatRate,
                                                    sum(1) as TheCarLoadNum,
                                                    Sum(TheDispatchWeight) as TheDispatchWeight,
                                                    sum(TheCarWeight)-Sum(TheDispatchWeight) AS TheReceiveDiff,
                                                    ( case when (sum(TheDispatchWeight)>0) then Sum(TheCarWeight)/sum(TheDispatchWeight) else 0 end ) as TheReceiveRate,
                                                    sum(TheCarWeight) as TheReceiveWeight,
                                                    sum(1) as TheReceiveNum,
                                                    sum(TheWeight) as TheDischargeWeight,
                                                    sum(1) as TheDischargeNum,
                                                    sum(TheWeight)-sum(TheCarWeight) AS TheReceiveDischargeDiff,
                                                    ( case when (sum(TheCarWeight) > 0) THEN Sum(TheWeight)/Sum(TheCarWeight) ELSE 0 END ) as TheReceiveDischargeRate,
                                                    sum(0) as TheFumeFeedMap,
                                                    sum(0) as TheFumeFeedReal,
                                                    sum(0) as TheFumeFeedDiff,
                                                    sum(TheReceiveNum) AS TheReceiveDischargeNum,
                                                    sum(TheDischargeRunNum) as TheDischargeRunNum,
                                                    sum(TheDischargeRunMins) as TheDischargeRunMins,
                                                    sum(TheDischargeFarNum)  as TheDischargeFarNum,
                                                    sum(TheDischargeFarMinutes) as TheDischargeFarMinutes,
                                                    sum(TheEnterFactoryWait)  as TheEnterFactoryWait,
                                                    case when (sum(TheCarWeight)>0) then sum(TheLHWeight) else 0 end AS  TheLHWeight,
                                                    case when (sum(TheCarWeight)>0) then sum(TheQDDWeight) else 0 end AS  TheQDDWeight,
                                                    ( case when (sum(TheCarWeight)>0) then sum(TheLHWeight)/sum(TheCarWeight) else 0 end ) as TheLHRate,
                                                    ( case when (sum(TheCarWeight)>0) then sum(TheQDDWeight)/sum(TheCarWeight) else 0 end ) as TheQDDRate,
                                                    sum(TheLHNum) as TheLHNum,
                                                    sum(TheLHNum) as TheQDDNum,
                                                    sum(0) as TheOutputValue,
                                                    sum(0) AS TheProductionRate,
                                                    sum(TheReceiveRunNum) as TheReceiveRunNum,
                                                    sum(TheReceiveRunMinutes) as TheReceiveRunMinutes,
                                                    Sum(TheReceiveFarNum) as TheReceiveFarNum,
                                                    Sum(TheReceiveFarMinutes) as TheReceiveFarMinutes,
                                                    Sum(1) AS TheReceiveDischargeCarNum,
                                                    sum(TheDischargeRunNum) AS TheReceiveDischargeRunNum,
                                                    sum(TheDischargeRunMins) AS TheReceiveDischargeRunMins,
                                                    sum(case when (TheCarWeight>0 and TheOilNumber=0) then 1 else 0 end) as TheOutOil
                                                    ,Count(1) as Num  from CLOUD_DispatchBill as Ms 
                                                        Left join  CLOUD_BDispatchBill_DraviDex as Bd on Ms.ID = Bd.DispatchBillMID 
                                                        Left join CLOUD_BDispatchBill_U8 as BdU8 on Ms.ID = BdU8.DispatchBillMID 
                                                        Where Ms.yn=1 and Bd.yn=1 " + strCriteria + @"
                                                        Group By Bd.BCODE ) as r 
                                        where r.gUnitKey not in 
                                                (Select top " + ((page - 1) * pageSize).ToString() + @" Bd.BCODE  from CLOUD_DispatchBill as Ms 
                                                        Left join  CLOUD_BDispatchBill_DraviDex as Bd on Ms.ID = Bd.DispatchBillMID 
                                                        Left join CLOUD_BDispatchBill_U8 as BdU8 on Ms.ID = BdU8.DispatchBillMID 
                                                        Where Ms.yn=1 and Bd.yn=1 " + strCriteria + @"
                                                        Group By Bd.BCODE order by Bd.BCODE ) 
                                        " + strCriteria4Sort + " " + strG + " ";

            // Only the first result table is returned, which holds the page rows built by the
            // query above.
            return DBUtility.DbHelperSQL.Query(DBName, strSql).Tables[0];
        
        }
        #endregion

         #region 装车 - Btype基础表汇总列表查询
        /// <summary>
        /// 装车 - Btype基础表汇总列表查询
        /// </summary>
        /// <param name="clbs"></param>
        /// <param name="DispatchBillType"></param>
        /// <param name="count"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetCarLoadMapBtypeListSummary(Query_CarLoadBtypeSummary clbs, string DispatchBillType, ref int count,string DBName)
        {
            // These start empty and are passed by ref, so the helper can fill them.
            string strCriteria4Sort = "";
            string strG = "";
            // The same helper and arguments as in the paged method give the same filter text, so
            // both methods group the same set of bills apart from the extra FlowState condition
            // below.
            string strCriteria = GetCarLoadBtype_Summary_CriteriaSQL(clbs, DispatchBillType, ref strCriteria4Sort, ref strG, DBName);

            // All BCODE groups come back in one result with no TOP or NOT IN paging. TheFumeFeed
            // adds a value per row only when the correlated subquery finds the same bill with
            // CarInEntMethod '1'. Inside that branch, method 1 maps to 90, 2 to 25 and 3 to 15.
            // Because the branch is entered only for method 1, each matching row adds 90 and every
            // other row adds 0; for example, rows with methods 1, 2 and 1 give 180. u8kh takes the
            // largest kh value in the group, and ser is the constant '1' on every row.
            // Ms.FlowState>0 limits this list to bills with a positive flow state, a condition the
            // paged query does not use.
            string strSql = string.Format(@"
                 SELECT Bd.{1} as gUnitKey,Bd.{1} as iCustomer ,Sum(TheCarBillNum) as TheCarBillNum,Sum(TheCarWeight) as TheCarWeight ,Sum(TheOilNumber) as TheOilNumber,Sum(1) as TheCarNum
				    ,case when sum(TheCarWeight)>0 then sum(TheOilNumber)/sum(TheCarWeight) else 0 end   as TheHeatRate
					,Sum(1) as TheCarLoadNum ,Sum(TheDispatchWeight) as TheDispatchWeight, Sum(TheCarWeight)-Sum(TheDispatchWeight) AS TheReceiveDiff
				    ,( case when (sum(TheDispatchWeight)>0) then Sum(TheCarWeight)/sum(TheDispatchWeight) else 0 end ) as TheReceiveRate, Sum(TheCarWeight) as TheReceiveWeight,Sum(1) as TheReceiveNum
				    ,Sum(TheWeight) AS TheDischargeWeight,Sum(1) as TheDischargeNum, Sum(TheWeight)-Sum(TheCarWeight) AS TheReceiveDischargeDiff
				    ,( case when (sum(TheCarWeight)>0) THEN Sum(TheWeight)/Sum(TheCarWeight) else 0 end) as TheReceiveDischargeRate,Sum(Case when (SELECT 1 AS Expr1 FROM dbo.CLOUD_DispatchBill WHERE (ID = Ms.ID) AND (CarInEntMethod = '1')) = 1  THEN (Case when Ms.CarInEntMethod=1 then 90 ELSE case when (Ms.CarInEntMethod=2) then 25 ELSE  case when Ms.CarInEntMethod=3 then 15 ELSE 0 END  END   )  Else 0 End) as TheFumeFeed
				    ,Sum(TheReceiveNum) AS TheReceiveDischargeNum,Sum(TheDischargeRunNum) AS TheDischargeRunNum,Sum(TheDischargeRunMins) AS TheDischargeRunMins
				    ,Sum(TheDischargeFarNum) AS TheDischargeFarNum,Sum(TheDischargeFarMinutes) AS TheDischargeFarMinutes,Sum(TheEnterFactoryWait) AS TheEnterFactoryWait
				    ,case when (sum(TheCarWeight)>0) then sum(TheLHWeight) else 0 end  AS TheLHWeight,0 AS TheQDDWeight ,( case when (sum(TheCarWeight)>0) then sum(TheLHWeight)/Sum(TheCarWeight) else 0 end ) as TheLHRate
				    ,( case when (sum(TheCarWeight)>0) then Sum(TheQDDWeight)/Sum(TheCarWeight) else 0 end ) as TheQDDRate, Sum(0) as TheLHNum,Sum(0) as TheQDDNum
				    ,Sum(0) as TheOutputValue ,Sum(0) AS TheProductionRate
				    ,Sum(TheReceiveRunNum) AS TheReceiveRunNum,Sum(TheReceiveRunMinutes) AS TheReceiveRunMinutes	,Sum(TheReceiveFarNum) AS TheReceiveFarNum,Sum(TheReceiveFarMinutes) AS TheReceiveFarMinutes
				    ,Sum(1) AS TheReceiveDischargeCarNum,Sum(TheDischargeRunNum) AS TheReceiveDischargeRunNum,Sum(TheDischargeRunMins) AS TheReceiveDischargeRunMins ,max(kh) as u8kh  , sum(0) as u8jhs, sum(0) as u8dhs,0 as u8jhzs ,0 as u8dhzs
				    ,sum(case when (TheCarWeight>0 and TheOilNumber=0) then 1 else 0 end) as TheOutOil
                    ,'1' as ser
					 from CLOUD_DispatchBill as Ms  
						Left join  CLOUD_BDispatchBill_DraviDex as Bd on (Ms.ID = Bd.DispatchBillMID )
                        Left join CLOUD_BDispatchBill_U8 as Bdu8 on Ms.ID = Bdu8.DispatchBillMID 
						Where  Bd.YN=1 and      Ms.yn=1 and  Ms.FlowState>0 {0} Group By Bd.{1} ", strCriteria, "BCODE");

            // The first table of the result is returned as is, so its columns are the aliases
            // named in the SELECT above.
            return DBUtility.DbHelperSQL.Query(DBName, strSql).Tables[0];
        }
        #endregion
    }
}
