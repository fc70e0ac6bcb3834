/*
 * Builds and runs MySQL queries for a phone-facing interface that list allocated work-request
 * lines still awaiting delivery and stock delivery bills already issued to a work station. Each
 * public override builds a filter string from its request model, joins it onto a large SELECT over
 * work-request, material, unit, characteristic and task tables, and passes the text to
 * GetDataTable. Values taken from the model go through EscapeSqlMySql before they are placed
 * inside quoted SQL literals.
 */
using Model.JsonClass;
using System;
using System.Data;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 配货单出库与已配货明细接口
    /// </summary>
    internal partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// 获取已出库的配货单信息
        /// </summary>
        /// <returns></returns>
        public override DataTable GetStockDeliveryOfAllocatedBill(GetStockDeliveryOfAllocatedBillObject model, int pageSize, int pageIndex)
        {
            // The filter is built as text and added after the fixed WHERE conditions of the main
            // query, so it stays empty when neither branch below applies.
            string where = "";
            // When the work order code is empty or equals "1616", the fragment-based filter is
            // built. For "1616" the next block also runs, so both filters end up in the query.
            if (StringUtility.IsEmptyNoTrim(model.WorkOrderCode) || model.WorkOrderCode == "1616")
            {
                // These are five SQL fragments. They cover remaining quantity against
                // technologyNumber, a derived line state, a blank work order code, a missing
                // warehouse service type, and line state 2 or 4. In the derived state, state 0
                // becomes 4 when Velocity > 0 with IsPacking not 1, or when there is an active
                // pick quantity; otherwise it stays 0.
                string[] whereTemp ={
                                      "((dtl.Number-dtl.FinishedNumber)<=dtl.technologyNumber"
                                    ,"(case when dtl.State=0 then if(((dtl.Velocity>0 and dtl.IsPacking<>1) or f0.Number >0),4,0) Else dtl.State end)  "
                                    ,"if(" + WorkOrderModel.WorkOrderCode + "=''"
                                    , "whk.Service_Type is null"
                                    , "(dtl.State=2 Or dtl.State=4)"
                                };
                where = WHUtility.GetOrStringFromSqlAndStringArray(whereTemp); 
            }
            // For a non-empty code, rows must match the exact code or contain any part of it. For
            // example, "A/B" gives WorkOrderCode='A/B' OR …LIKE '%A%' OR …LIKE '%B%' inside one
            // parenthesised group.
            if (StringUtility.IsNotEmptyNoTrim(model.WorkOrderCode))
            {
                where += " AND (wrt.WorkOrderCode='" + EscapeSqlMySql(model.WorkOrderCode) + "'";/////只对同一个工单配货()里面为或
                // A code without '/' splits into one piece, so the whole code is matched both
                // exactly and by LIKE.
                var codeSplit = model.WorkOrderCode.Split('/');
                //如果属于多个工单的话,直接拼接sql
                foreach (var x in codeSplit)
                {
                    where += " OR  " + WorkOrderModel.WorkOrderCode + " LIKE '%" + EscapeSqlMySql(x) + "%' ";
                }
                where += ")";
            }
            // The fixed conditions keep requests of type 1 in state 20 and lines not in state 3
            // that still have quantity left. That quantity is Number minus FinishedNumber minus
            // any reserved PDA quantity, taken as 0 when no row with IsUsed=1 exists.
            // StockIdentifier is only echoed back as the StockCode column, and IsCapFlag is always
            // 2.
            string sql = "SELECT Grouping(dtl.WorkReqID) As totalnum ,dtl.WorkReqID,wrt.AuthorizationTime,wrt.WorkOrderCode,wr.WorkshopStockCode,"
                    + "dtl.MaterialID, dtlC.CharacteristicValues, SUM(1) AS Number ,SUM(1) AS finishedNumber,dtl.FinishedNumber AS FinFinishedNumber, "
                    + "dtl.UnitID, m.MnemonicCode,m.MaterialName , me.ChineseEquipCode,me.SpecificationModel,un.UnitName,un.DecimalPlace,2 AS IsCapFlag,'" + EscapeSqlMySql(model.StockIdentifier) + "' AS StockCode,dtl.State AS ReqDtlState,dtl.Velocity,dtl.IsPacking AS IsPacking,IFNULL(f0.Number,0) AS DoingNum  "
                    + " FROM " + WorkReqModel.TableName + " AS wr LEFT JOIN " + WorkReqDtlModel.TableName + " AS dtl ON wr.WorkReqID = dtl.WorkReqID  "
                    + " LEFT JOIN " + WorkReqDtlCModel.TableName + " AS dtlC ON dtl.WorkReqDtlID = dtlC.WorkReqDtlID  "
                    + " LEFT JOIN  " + WorkReqDtlPdaModel.TableName + " AS wdp ON dtl.WorkReqDtlID = wdp.WorkReqDtlID AND wdp.IsUsed=1  "
                    + " LEFT JOIN " + MaterialModel.TableName + " AS m ON dtl.MaterialID = m.MaterialID  "
                    + " LEFT JOIN " + UnitModel.TableName + " AS un ON dtl.UnitID = un.UnitID "
                    + " LEFT JOIN " + SDStockPickModel.TableName + "materials AS f0 ON f0.WorkReqID=wr.WorkReqID AND f0.WorkReqDtlID=dtl.WorkReqDtlID AND f0.`State` in(0,1,2) AND f0.Type IN(6,10) AND f0.ResultState=1 "

                    + " LEFT JOIN " + WorkRegionModel.TableName + " AS wrg ON wr.WorkRegionID = wrg.WorkRegionID "
                    + " LEFT JOIN " + WorkShopModel.TableName + " AS wrp ON wrg.WorkShopID = wrp.WorkShopID "
                    + " LEFT JOIN " + WorkAreaModel.TableName + " AS war ON wrp.WorkAreaID = war.WorkAreaID "
                    + " LEFT JOIN erp_systema_98.`u8_whk` AS whk ON wr.WarehouseID = whk.WHCode "
                    + " LEFT JOIN " + WRTaskModel.TableName + " AS wrt ON wr.WorkReqID=wrt.WorkReqID "
                    + " LEFT JOIN " + WRTaskDtlModel.TableName + " AS wrtd on dtl.WorkReqDtlID=wrtd.WorkReqDtlID "
                    + " LEFT JOIN  " + CharacteristicModel.TableName + " AS me ON dtl.CharacteristicValues = me.CharacteristicValues WHERE wr.WorkReqType=1 "
                    + "AND wr.State=20 AND dtl.State<>3 AND (dtl.Number- dtl.FinishedNumber-IfNull(wdp.ReservedNumber,0))>0  " + where;
            // GetDataTable runs the finished SQL text and returns the rows as they are.
            return GetDataTable(sql);
        }
        /// <summary>
        /// 获取配货单配货中数据(已出库)
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public override DataTable GetStockDeliveryOfDeliveredBill(GetStockDeliveryOfDeliveredBillObject model, int pageSize, int pageIndex)
        {
            #region 设置工单工序工位查询条件
            // The filter may become a list of OR alternatives. It is applied later as a HAVING
            // clause, so the ORs stay apart from the AND terms of WHERE.
            string where = "";
            // The EXISTS alternative is only considered when no work order code is given. It
            // matches bills whose request task links, through the work order note source, to a
            // process source row for the same workshop, station, mode, work centre and line, with
            // State=1.
            if (StringUtility.IsEmptyNoTrim(model.WorkOrderCode))
            {
                string[] whereTemp ={
                                    "EXISTS (SELECT 1 FROM " + SourceModel.TableNameGX + " AS zy"
                                    + " , " + WorkOrderNoteSourceModel.TableName + " AS nz"
                                    + " , " + WorkReqTaskModel.TableName + " AS wrt WHERE " + ErpStockBill.MaterialStockdeliverybillFieldNames.WorkReqID + "=wrt.WorkReqID"
                                    + " AND nz." + WorkOrderNoteSourceModel.WorkOrderCode + "=wrt." + WorkOrderNoteSourceModel.WorkOrderCode
                                    + " AND zy.WorkGroupWork = '" + EscapeSqlMySql(model.WorkshopCode) + "'"//工序
                                    + " AND  zy.WorkStationWork = '" + EscapeSqlMySql(model.WorkStationCode) + "'"
                                    + " AND zy.`ModeName`='" + EscapeSqlMySql(model.ModeName) + "'AND zy.`State`=1 AND zy.WorkCenterWork='" + EscapeSqlMySql(model.WorkCenterCode) + "' AND zy." + WorkOrderLineNoteSourceModel.LineCodeGx + "= '" + EscapeSqlMySql(model.LineCode) + "'"
                                    + " AND nz." + WorkOrderNoteSourceModel.SourceBill + "=zy." + SourceModel.SourceBill
                                    + " AND nz." + WorkOrderNoteSourceModel.SourceType + "=zy.sourcetype)"};
                // Even with an empty work order code, the EXISTS alternative is used only when
                // FlagCount is exactly 2. Any other value leaves the filter empty at this point.
                if(model.FlagCount == 2)
                {
                    where = WHUtility.GetOrStringFromSqlAndStringArray(whereTemp);
                }
            }

            // This alternative is always added, after " OR " when the EXISTS part exists. It keeps
            // request IDs found either among active tasks of this station, line, workshop and work
            // centre, or through the note-source join to process rows for the same mode and
            // location codes.
            if (!String.IsNullOrWhiteSpace(where)) where += " OR ";
                where += "  " + ErpStockBill.MaterialStockdeliverybillFieldNames.WorkReqID + " IN(SELECT DISTINCT  WorkReqID FROM " + WorkReqTaskModel.TableName + " AS wrt WHERE wrt.WorkStationCode ='" + EscapeSqlMySql(model.WorkStationCode) + "' AND wrt." + WorkOrderLineNoteSourceModel.LineCode + "=  '" + EscapeSqlMySql(model.LineCode) + "' AND wrt.WorkShopCode = '" + EscapeSqlMySql(model.WorkshopCode) + "'  AND wrt.State=1 AND wrt.WorkCenterCode='" + EscapeSqlMySql(model.WorkCenterCode) + "'"
                       + " UNION "
                       + " SELECT DISTINCT wrt." + ErpStockBill.MaterialStockdeliverybillFieldNames.WorkReqID + " FROM " + WorkReqTaskModel.TableName
                       + " AS wrt"
                       + " LEFT JOIN " + WorkOrderNoteSourceModel.TableName + " AS nz ON wrt." + WorkOrderNoteSourceModel.WorkOrderCode + "=nz." + WorkOrderNoteSourceModel.WorkOrderCode
                       + " LEFT JOIN " + SourceModel.TableNameGX + " AS zy ON nz." + WorkOrderNoteSourceModel.SourceBill + "=zy." + SourceModel.SourceBill + " AND nz." + WorkOrderNoteSourceModel.SourceType + "=zy.sourcetype "
                       + " WHERE zy.ModeName = '" + EscapeSqlMySql(model.ModeName) + "'"
                       + " AND zy.WorkGroupWork = '" + EscapeSqlMySql(model.WorkshopCode) + "'"
                       + " AND zy.WorkStationWork = '" + EscapeSqlMySql(model.WorkStationCode) + "'"
                       + " AND zy.WorkCenterWork='" + EscapeSqlMySql(model.WorkCenterCode) + "'"
                       + " AND zy.LineCodeGx = '" + EscapeSqlMySql(model.LineCode) + "')";
            
            #endregion
            // The base query takes delivery bill rows for the given outbound warehouse that have a
            // non-empty WorkReqID. It drops any request that still has a pick record with State 0,
            // IsUsed 1, Type 2, 6, 10 or 16 and ResultState 1.
            string sql = "SELECT m.MaterialName,m.MnemonicCode,me.ChineseEquipCode,me.SpecificationModel,"
                         + "s.MaterialID,s.Number,s.UnitID,s.OutWhID,wrt.AuthorizationTime,wrt.WorkOrderCode, s.CharacteristicValues "
                         + "FROM " + ErpStockBill.StockdeliverybillTableName + " AS s LEFT JOIN " + MaterialModel.TableName
                         + " AS m ON s.MaterialID = m.MaterialID  LEFT JOIN " + CharacteristicModel.TableName
                         + " AS me ON s.CharacteristicValues = me.CharacteristicValues LEFT JOIN " + WorkReqTaskModel.TableName + " AS wrt ON s." + ErpStockBill.MaterialStockdeliverybillFieldNames.WorkReqID + "=wrt." + ErpStockBill.MaterialStockdeliverybillFieldNames.WorkReqID + " WHERE s.OutWhID = '" + EscapeSqlMySql(model.OutWhId) +
                         "' AND ((s.WorkReqID <> '' AND s.WorkReqDtlID <> '') OR (s.WorkReqID <> '' AND s.WorkReqDtlID = '' ))"
                         + " AND " + ErpStockBill.MaterialStockdeliverybillFieldNames.WorkReqID + " NOT IN(SELECT " + ErpStockBill.MaterialStockdeliverybillFieldNames.WorkReqID + " FROM " + SDStockPickModel.TableName + " "
                         + " WHERE State = 0 AND IsUsed = 1 AND Type in(2,6,10,16) AND ResultState = 1 GROUP BY " + ErpStockBill.MaterialStockdeliverybillFieldNames.WorkReqID + ")";
            // The warehouse identifier filter is added only when StockIdentifier is non-empty.
            // Otherwise bills from every WhcId are returned.
            if (StringUtility.IsNotEmptyNoTrim(model.StockIdentifier))
                sql += " AND " + ErpStockBill.MaterialStockdeliverybillFieldNames.WhcId + " = '" + EscapeSqlMySql(model.StockIdentifier) + "'";
            if (StringUtility.IsNotEmptyNoTrim(where)) sql += " HAVING " + where;
            return GetDataTable(sql);
        }

        /// <summary>
        /// Backslashes are doubled and single quotes become two quotes, so O'B\ turns into O''B\\.
        /// A null value stays null, and C# string concatenation turns it into an empty literal ''.
        /// </summary>
        private static string EscapeSqlMySql(string value)
        {
            return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
