/*
 * Finds in-transit transfer shifts and reads one dispatch state value for a bill. The first method
 * builds a WHERE fragment from the request's type and optional filters, each piece starting with "
 * AND " so it can follow the "WHERE 1 = 1" anchor, then runs it as a parameterized query. The
 * second method picks a table and key column by bill type, looks up one bill by code in the named
 * database and returns its Belrator_DispatchAssignmentState.
 */
using System;
using System.Data;
using System.Linq;
using Model;
using Model.JsonClass;
using Newtonsoft.Json;

namespace DBUtility.PhoneInterface
{
    partial class ReportPhoneInterface : BasePhoneInterface
    {
        /// <summary>
        /// 获取在途调拨
        /// </summary>
        public override DataTable GetStockDeliveryOfAreaAllocatedBill(GetStockDeliveryOfAreaAllocatedBillObject m)
        {
            string result = string.Empty;
            string wheresql = string.Empty;

            #region 获取查询条件

            //在途调拨完全明细
            if (m.type == null || m.type.Trim().Length == 0)
            {
                // With no type, the filter is unfinished shifts whose ShiftInId and ShiftOutId
                // both match the request.
                String[] strarr = new String[8];
                strarr[0] = " AND ";
                strarr[1] = "   VIS.ShiftFinished = @ShiftFinished  ";
                strarr[2] = " AND ";
                strarr[3] = "   VIS.ShiftInId = @ShiftInId ";
                strarr[4] = "  ";
                strarr[5] = " AND ";
                strarr[6] = "   VIS.ShiftOutId = @ShiftOutId ";
                strarr[7] = " ";
                wheresql = String.Concat(strarr);
            }
            // 发车
            if (m.type != null && m.type.Trim().Length > 0 && m.type.Trim().Equals("DeliveryVehicle"))
            {
                // DeliveryVehicle matches unfinished shifts by the inbound driver.
                wheresql = wheresql + " AND VIS.ShiftFinished = @ShiftFinished AND ";
                wheresql = wheresql + " VIS.ShiftInDriverId = @ShiftInDriverId ";
            }
            // 卸车
            if (m.type != null && m.type.Trim().Length > 0 && m.type.Trim().Equals("UninstallVehicle"))
            {
                // UninstallVehicle matches unfinished shifts by the outbound driver.
                wheresql = wheresql + " AND VIS.ShiftFinished = @ShiftFinished AND VIS.ShiftOutDriverId = @ShiftOutDriverId ";
            }
            // 装卸车
            if (m.type != null && m.type.Trim().Length > 0 && m.type.Trim().Equals("HandlingOfVehicles"))
            {
                // HandlingOfVehicles matches either driver and has no ShiftFinished condition, so
                // finished shifts are included too.
                wheresql = wheresql + " AND (VIS.ShiftInDriverId = @ShiftInDriverId OR VIS.ShiftOutDriverId = @ShiftOutDriverId ) ";
            }

            #endregion

            #region 模糊查询
            if (!String.IsNullOrWhiteSpace(m.KeyWords))
            {
                // KeyWords is wrapped in % below, so "A12" becomes "%A12%" and matches anywhere in
                // the shift code, barcode or colour code.
                wheresql = wheresql + " AND ( ShiftCode LIKE @KeyWords or ProductBarCode LIKE @KeyWords or ColorTypeCode LIKE @KeyWords ) ";
            }

            if (!String.IsNullOrWhiteSpace(m.ProductBarCode))
            {
                // ProductBarCode and OwnerComName are passed unchanged, so LIKE only does wildcard
                // matching if the caller puts % in the value.
                wheresql = wheresql + " AND ProductBarCode LIKE @ProductBarCode ";
            }

            if (!String.IsNullOrWhiteSpace(m.OwnerComName))
            {
                wheresql = wheresql + " AND OwnerComName LIKE @OwnerComName ";
            }

            // ShiftFinished is fixed to "0", so the "@ShiftFinished" conditions keep only
            // unfinished shifts; unused properties are passed along harmlessly.
            var paramList = new
            {
                ShiftFinished = "0",
                m.ShiftOutId,
                m.ShiftInId,
                m.ShiftInDriverId,
                m.ShiftOutDriverId,
                KeyWords = string.Format("%{0}%", m.KeyWords),
                m.WareHouseId,
                m.ProductBarCode,
                m.OwnerComName,
            };

            #endregion

            // RowNumber counts 1..n within each ShiftCode; OUTER APPLY keeps shifts that have no
            // lock account or dispatch list, with null in those columns.
            result = string.Format(@"
						SELECT 
							ROW_NUMBER() OVER( PARTITION BY ShiftCode ORDER BY ShiftCode  DESC)AS RowNumber,
							[ShiftID],[ShiftCode],[CarInFactory],[CarInFactoryDate],[QCScore],[Remark],[FreightTypeCode]
							,[ShiftFinished],[DeliveryVehicleTotalStockAmount],[DeliveryVehicleTotalContainerCount]
							,[DeliveryVehicleTotalFileCount],[TruckMilesCalculation],[TruckMilesActual],[DispatchLockStock]
							,[SenderRemark],[ReceiverRemark],[ShiftOutId],[ShiftOutName],[ShiftOutOpenSpaceName],[ShiftOutOpenSpaceID],[ShiftOutOpenTime]
							,[ShiftOutCloseTime],[ShiftOutStockPeopleId],[ShiftOutStockTeamId],[ShiftOutStockAreaId],[WareHouseOutId]
							,[WareHouseOutCode],[WareHouseOutName],[ShiftInId],[ShiftInName],[ShiftInOpenSpaceName],[ShiftInOpenSpaceID] ,[ShiftInOpenTime],[ShiftInCloseTime],[ShiftInStockPeopleId] 
							,[ShiftInStockTeamId],[ShiftInStockAreaId],[WareHouseInId],[WareHouseInCode],[WareHouseInName],[ShiftOutFinished]
							,[ShiftInFinished],[ShiftCodeSource],[IsInstead]
							,VIS.[IsClosed],[IsComplateCheck],VIS.[InvalidTime],VIS.[CreateTime],VIS.[ModifiedTime]
							,[IsDeleted],[ProvinceID],[CityID],[StatusID],[OwnerID],[OwnerComName]
							,IsShowFinalEditButton
							,IL.AccountNum
							,DS.Input
							,DS.StockInResult
						FROM dbo.View_ShiftDeliverObject VIS OUTER APPLY (SELECT top 1 AccountNum FROM dbo.View_IsShowLockAccountButton IL WHERE IL.AccountNum != '' AND IL.ShiftCode = VIS.ShiftCode) IL OUTER APPLY(SELECT top 1 Input,StockInResult FROM dbo.WMS_Dispatchlist DW WHERE DW.ShiftId = VIS.ShiftID Order by VIS.CreateTime DESC) DS
                        WHERE 1 = 1  {0} ", wheresql);

            // An unknown type with no keyword, barcode or owner filter leaves wheresql empty, and
            // null is returned instead of querying the whole view.
            if (!String.IsNullOrWhiteSpace(wheresql))
            {
                return DBUtility.DbHelperSQLP.QueryP(result, paramList);
            }
            return null;
        }

        public override string GetBelrator_DispatchAssignmentState(string BillType, string BillCode, string DbName)
        {
            // By default the bill is a shift looked up by ShiftCode; DispatchList switches to
            // WMS_Dispatchlist keyed by IncomingCheckID.
            string po = "ShiftCode";
            string strblindTable = "View_ShiftDeliverObject";
            if (BillType.Equals("DispatchList"))
            {
                po = "IncomingCheckID";
                strblindTable = "WMS_Dispatchlist";
            }
            // Quotes are doubled so the code stays inside the literal, e.g. O'B becomes 'O''B'; a
            // null code searches for an empty string.
            string strSql = string.Format("SELECT * FROM {1} where {2}  = '{3}'", BillType, strblindTable, po, (BillCode ?? string.Empty).Replace("'", "''"));
            DataTable dtDispatchList = DbHelperSQL.CreateDB(DbName).Query(strSql).Tables[0];
            // Only the first matching row is read; no match gives an empty string.
            if (dtDispatchList.Rows.Count > 0)
            {
                return dtDispatchList.Rows[0]["Belrator_DispatchAssignmentState"].ToString();
            }
            else return string.Empty;
        }
    }
}
