/*
 * Builds and runs a paged inventory-warning report. Each row carries an item's stock total, two
 * defect quantities, good quantity and the upper and lower stock limits. The user's depot relation
 * flags and the request's sample and defect choices become SQL fragments. These are spliced into
 * one of six query shapes, picked by whether plan codes are given and by the list type. Only the
 * page bounds go in as SQL parameters; every other filter is formatted into the text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Model.JsonClass;
using System.Data.Common;

namespace DBUtility.PhoneInterface
{
    public partial class IxreDex_12_0 : BasePhoneInterface
    {
        /// <summary>
        /// 统计-库存预警
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public override DataTable GetInventoryWarnReport(GetInventoryWarnReportObject model, int pageSize, int pageIndex)
        {
            // Fills the instance flag fields PNum, BNum, KNum, ANum, SNum and ENum by reference
            // for this user and database; of these, only PNum is read below.
            GetDepotUserRelationNameOfSort(model.ReqDBName, model.ReqUserID, ref PNum, ref BNum, ref KNum, ref ANum, ref SNum, ref ENum);

            // The two fragments fill the {0} and {1} slots of each query as "({0} or {1})", so a
            // row passes if either one holds.
            string whereanbcdstr = "a.PlanTypeName='体验式营销'";
            string whereanbcdstr2 = "a.PlanTypeName='体验式营销'";
            if (model.ReqUserID == "admin")
            {
                if (PNum == "P")
                {
                    whereanbcdstr = "a.PlanTypeName ='体验式营销'";
                    // For the admin user with the P flag, the second fragment also ties the plan
                    // code to the requesting user ID, formatted straight into the SQL text.
                    whereanbcdstr2 = string.Format("a.PlanCode='{0}' and a.PlanTypeName ='体验式营销'", model.ReqUserID);
                }
            }

            // An empty fragment adds no sample filter; a non-empty one starts with " and " so it
            // can be appended after an existing condition.
            string wherestrsp = "";
            // ItemIfSample, and ItemIfDefect on this path, must be non-null, since Equals is
            // called on them. If ItemIfDefect matches neither value, no sample filter is applied.
            if (model.ItemIfSample.Equals("样品"))
            {
                if (model.ItemIfDefect.Equals("良品"))
                {
                    wherestrsp = " and a.ItemIfSample like '%样品%' ";
                }
                if (model.ItemIfDefect.Equals("残品"))
                {
                    wherestrsp = " and a.ItemIfSample not like '%样品%' ";
                }
            }
            else
            {
                // Any other ItemIfSample value keeps only rows whose sample flag is '否' or null.
                wherestrsp = " and (a.ItemIfSample='否' or a.ItemIfSample is null) ";
            }

            string sql = "";
            // Without plan codes, the scope comes from enabled plans or stocktaking entries. With
            // plan codes, GetSqlInCondition builds a condition on a.PlanCode from model.PlanCode
            // instead.
            if (string.IsNullOrEmpty(model.PlanCode))
            {
                // ReqListType must be non-null as well. Values "1" and "2" list plan entry rows;
                // any other value lists commodities.
                if (model.ReqListType.Equals("1"))
                {
                    // Shows one row per distinct plan entry and stock-report match, numbered by
                    // plan code then item code. Only plans that are enabled and have already
                    // started (StartDate <= GETDATE()) are included. The limit subquery groups
                    // a_InventoryWarn by Mov_Code, so the join adds at most one row per item. Page
                    // bounds: pageIndex 3 and pageSize 20 keep rows 41 to 60.
                    sql = string.Format(@" SELECT * FROM(
SELECT row_number() over(order by a.PlanCode,a.Mov_Code) as 序号
,a.Mov_Code as 编码,a.Mov_Name as 名称,a.MOV_Specification as 规格,year(a.PlanStartDate) as 年,a.PlanCode as 活动方案编码
,a.StockQtyAll as 总计,a.DefectBigQty,a.DefectBadQty,a.StockQtyAll-a.DefectBigQty-a.DefectBadQty as 良品数
,w.Max库存量上限,w.Min库存量下限
from
(
SELECT distinct b2.DefectBigQty,b2.DefectBadQty,isnull(b2.现有量, 0) StockQtyAll,a.*
    FROM [dbo].[SalePlan_SalePlan_Entries_second] a
    left join I_BB_BillOfStocktakingReport b2 on b2.IfSample=a.ItemIfSample AND a.Mov_Code = b2.Mov_Code
    left join Base_Commodity bc on bc.Code=a.Mov_Code
    where ({0} or {1}) and a.PlanCode in (
        SELECT code FROM Plan_Plans WHERE DisEnableMark=0 AND StartDate <= GETDATE()
    ) {2}
) a
left join (SELECT Mov_Code,max(Max库存量上限) Max库存量上限,max(Min库存量下限) Min库存量下限 FROM a_InventoryWarn group by Mov_Code) w on w.Mov_Code=a.Mov_Code
) AS t WHERE t.序号 BETWEEN (@pageIndex-1)*@pageSize+1 AND @pageIndex*@pageSize ", whereanbcdstr, whereanbcdstr2, wherestrsp);
                }
                else if (model.ReqListType.Equals("2"))
                {
                    // Same row shape, numbered by item code only. Items are limited to codes that
                    // appear in enabled stocktaking entries rather than in active plans.
                    sql = string.Format(@" SELECT * FROM(
SELECT row_number() over(order by a.Mov_Code) as 序号
,a.Mov_Code as 编码,a.Mov_Name as 名称,a.MOV_Specification as 规格,year(a.PlanStartDate) as 年,a.PlanCode as 活动方案编码
,a.StockQtyAll as 总计,a.DefectBigQty,a.DefectBadQty,a.StockQtyAll-a.DefectBigQty-a.DefectBadQty as 良品数
,w.Max库存量上限,w.Min库存量下限
from
(
SELECT distinct b2.DefectBigQty,b2.DefectBadQty,isnull(b2.现有量, 0) StockQtyAll,a.*
    FROM [dbo].[SalePlan_SalePlan_Entries_second] a
    left join I_BB_BillOfStocktakingReport b2 on b2.IfSample=a.ItemIfSample AND a.Mov_Code = b2.Mov_Code
    left join Base_Commodity bc on bc.Code=a.Mov_Code
    where ({0} or {1}) and a.Mov_Code in (
        select distinct Mov_Code from I_BB_BillOfStocktakingEntries where DisEnableMark=0
    ) {2}
) a
left join (SELECT Mov_Code,max(Max库存量上限) Max库存量上限,max(Min库存量下限) Min库存量下限 FROM a_InventoryWarn group by Mov_Code) w on w.Mov_Code=a.Mov_Code
) AS t WHERE t.序号 BETWEEN (@pageIndex-1)*@pageSize+1 AND @pageIndex*@pageSize ", whereanbcdstr, whereanbcdstr2, wherestrsp);
                }
                else
                {
                    // Starts from enabled Base_Commodity rows whose code appears in a matching
                    // plan entry. ISNULL on each quantity makes a missing stock row read as zero.
                    // The sample filter is rewritten to bc.IfSample because alias a does not exist
                    // at this level.
                    sql = string.Format(@" SELECT * FROM(
SELECT row_number() over(order by bc.Code) as 序号
,bc.Code as 编码,bc.Name as 名称,bc.MOV_Specification as 规格
,isnull(b2.现有量, 0) as 总计,b2.DefectBigQty,b2.DefectBadQty,isnull(b2.现有量, 0)-isnull(b2.DefectBigQty, 0)-isnull(b2.DefectBadQty, 0) as 良品数
,w.Max库存量上限,w.Min库存量下限
from Base_Commodity bc
left join I_BB_BillOfStocktakingReport b2 on b2.Mov_Code = bc.Code
left join (SELECT Mov_Code,max(Max库存量上限) Max库存量上限,max(Min库存量下限) Min库存量下限 FROM a_InventoryWarn group by Mov_Code) w on w.Mov_Code=bc.Code
where bc.DisEnableMark=0 and bc.Code in (
    select a.Mov_Code from [dbo].[SalePlan_SalePlan_Entries_second] a where ({0} or {1})
) {2}
) AS t WHERE t.序号 BETWEEN (@pageIndex-1)*@pageSize+1 AND @pageIndex*@pageSize ", whereanbcdstr, whereanbcdstr2, wherestrsp.Replace("a.ItemIfSample", "bc.IfSample"));
                }
            }
            else
            {
                // The three shapes below mirror those above, with the plan-code condition inserted
                // as slot {2} and the sample filter moved to {3}.
                if (model.ReqListType.Equals("1"))
                {
                    sql = string.Format(@" SELECT * FROM(
SELECT row_number() over(order by a.PlanCode,a.Mov_Code) as 序号
,a.Mov_Code as 编码,a.Mov_Name as 名称,a.MOV_Specification as 规格,year(a.PlanStartDate) as 年,a.PlanCode as 活动方案编码
,a.StockQtyAll as 总计,a.DefectBigQty,a.DefectBadQty,a.StockQtyAll-a.DefectBigQty-a.DefectBadQty as 良品数
,w.Max库存量上限,w.Min库存量下限
from
(
SELECT distinct b2.DefectBigQty,b2.DefectBadQty,isnull(b2.现有量, 0) StockQtyAll,a.*
    FROM [dbo].[SalePlan_SalePlan_Entries_second] a
    left join I_BB_BillOfStocktakingReport b2 on b2.IfSample=a.ItemIfSample AND a.Mov_Code = b2.Mov_Code
    left join Base_Commodity bc on bc.Code=a.Mov_Code
    where ({0} or {1}) and {2} {3}
) a
left join (SELECT Mov_Code,max(Max库存量上限) Max库存量上限,max(Min库存量下限) Min库存量下限 FROM a_InventoryWarn group by Mov_Code) w on w.Mov_Code=a.Mov_Code
) AS t WHERE t.序号 BETWEEN (@pageIndex-1)*@pageSize+1 AND @pageIndex*@pageSize ", whereanbcdstr, whereanbcdstr2, GetSqlInCondition("a.PlanCode", model.PlanCode), wherestrsp);
                }
                else if (model.ReqListType.Equals("2"))
                {
                    // Here the plan-code condition goes inside the stocktaking-entries subquery,
                    // where alias a refers to I_BB_BillOfStocktakingEntries.
                    sql = string.Format(@" SELECT * FROM(
SELECT row_number() over(order by a.Mov_Code) as 序号
,a.Mov_Code as 编码,a.Mov_Name as 名称,a.MOV_Specification as 规格,year(a.PlanStartDate) as 年,a.PlanCode as 活动方案编码
,a.StockQtyAll as 总计,a.DefectBigQty,a.DefectBadQty,a.StockQtyAll-a.DefectBigQty-a.DefectBadQty as 良品数
,w.Max库存量上限,w.Min库存量下限
from
(
SELECT distinct b2.DefectBigQty,b2.DefectBadQty,isnull(b2.现有量, 0) StockQtyAll,a.*
    FROM [dbo].[SalePlan_SalePlan_Entries_second] a
    left join I_BB_BillOfStocktakingReport b2 on b2.IfSample=a.ItemIfSample AND a.Mov_Code = b2.Mov_Code
    left join Base_Commodity bc on bc.Code=a.Mov_Code
    where ({0} or {1}) and a.Mov_Code in (
        select distinct a.Mov_Code from I_BB_BillOfStocktakingEntries a where a.DisEnableMark=0 and {2}
    ) {3}
) a
left join (SELECT Mov_Code,max(Max库存量上限) Max库存量上限,max(Min库存量下限) Min库存量下限 FROM a_InventoryWarn group by Mov_Code) w on w.Mov_Code=a.Mov_Code
) AS t WHERE t.序号 BETWEEN (@pageIndex-1)*@pageSize+1 AND @pageIndex*@pageSize ", whereanbcdstr, whereanbcdstr2, GetSqlInCondition("a.PlanCode", model.PlanCode), wherestrsp);
                }
                else
                {
                    // The plan-code condition narrows the plan entries that decide which commodity
                    // codes are listed.
                    sql = string.Format(@" SELECT * FROM(
SELECT row_number() over(order by bc.Code) as 序号
,bc.Code as 编码,bc.Name as 名称,bc.MOV_Specification as 规格
,isnull(b2.现有量, 0) as 总计,b2.DefectBigQty,b2.DefectBadQty,isnull(b2.现有量, 0)-isnull(b2.DefectBigQty, 0)-isnull(b2.DefectBadQty, 0) as 良品数
,w.Max库存量上限,w.Min库存量下限
from Base_Commodity bc
left join I_BB_BillOfStocktakingReport b2 on b2.Mov_Code = bc.Code
left join (SELECT Mov_Code,max(Max库存量上限) Max库存量上限,max(Min库存量下限) Min库存量下限 FROM a_InventoryWarn group by Mov_Code) w on w.Mov_Code=bc.Code
where bc.DisEnableMark=0 and bc.Code in (
    select a.Mov_Code from [dbo].[SalePlan_SalePlan_Entries_second] a where ({0} or {1}) and {2}
) {3}
) AS t WHERE t.序号 BETWEEN (@pageIndex-1)*@pageSize+1 AND @pageIndex*@pageSize ", whereanbcdstr, whereanbcdstr2, GetSqlInCondition("a.PlanCode", model.PlanCode), wherestrsp.Replace("a.ItemIfSample", "bc.IfSample"));
                }
            }

            DataTable dt = new DataTable();
            Dictionary<string, object> dic = new Dictionary<string, object>();
            dic.Add("@IsSmall", true);
            // These names match the @pageIndex and @pageSize placeholders in the BETWEEN clause of
            // every query shape.
            dic.Add("@pageIndex", pageIndex);
            dic.Add("@pageSize", pageSize);
            // Runs the query against the helper chosen by the request's database name, with the
            // empty table and the parameter dictionary.
            return SQLHelp.QueryForDataTableBegin(GetDbHelper(model.ReqDBName), sql.ToString(), dt, dic);
        }
    }
}
