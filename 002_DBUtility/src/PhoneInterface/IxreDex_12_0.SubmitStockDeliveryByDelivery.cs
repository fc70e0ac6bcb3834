/*
 * Handles warehouse check-in submissions from a handheld device. Each input item is run through
 * SqlHelper stored-procedure calls on the request's connection string, and one dictionary per item
 * is returned with OperationReult, flag, PoDeliveryDetailId and BOX. SubmitStockDeliveryByDelivery
 * looks up a delivery detail and updates it unless the lookup returns a blocking code.
 * SubmitStockDeliveryByAllocatedUser picks an inventory location type and warehouse from the
 * purchase type, then searches inventory and either creates, updates or rejects each box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Data.Common;

using Model;
using Model.JsonClass;
using DBUtility.PhoneInterface;

namespace DBUtility.PhoneInterface
{
    public partial class IxreDex_12_0 : BasePhoneInterface
    {

        /// <summary>
        /// 提交入库明细
        /// </summary>
        public override List<object> SubmitStockDeliveryByDelivery(SubmitStockDeliveryByDeliveryObject model)
        {
            // A new dictionary is made for each item so that entries in the returned list never
            // share keys.
            Dictionary<string, object> keyValuePairs;
            List<object> listss = new List<object>();
            for (int i = 0; i < model.List_CheckInQty.Count; i++)
            {
                keyValuePairs = new Dictionary<string, object>();
                var podeliveryDetails = model.List_CheckInQty[i];
                // The lookup's first row decides the branch; if the procedure returns no rows, the
                // update is attempted directly.
                var dr = SqlHelper.ExecuteSqlReturnTable(model.ConnectionString, "PDT_CheckInQty_SearchPoDeliveryDetail", new SqlParameter[] { new SqlParameter("@PoDeliveryDetailId", podeliveryDetails.PoDeliveryDetailId) });
                if (dr.Rows.Count > 0)
                {
                    // Lookup codes 10001 and 10003 both skip the update and are reported as 10002
                    // with an empty flag.
                    if (dr.Rows[0]["OperationReult"].ToString() == "10001")
                    {
                        keyValuePairs.Add("OperationReult", "10002");
                        keyValuePairs.Add("flag", "");
                    }
                    else if (dr.Rows[0]["OperationReult"].ToString() == "10003")
                    {
                        keyValuePairs.Add("OperationReult", "10002");
                        keyValuePairs.Add("flag", "");
                    }
                    else
                    {
                        // A positive return count is reported as 10000; zero or a negative count
                        // is reported as 10002 with flag SubmitFailed.
                        int count = SqlHelper.ExecuteSqlReturn(model.ConnectionString, "PDT_CheckInQty_UpdatePoDeliveryDetail", new SqlParameter[] { new SqlParameter("@OwnerId", model.OwnerId), new SqlParameter("@PoDeliveryDetailId", podeliveryDetails.PoDeliveryDetailId) });
                        if (count > 0)
                        {
                            keyValuePairs.Add("OperationReult", "10000");
                            keyValuePairs.Add("flag", "");
                        }
                        else
                        {
                            keyValuePairs.Add("OperationReult", "10002");
                            keyValuePairs.Add("flag", "SubmitFailed");
                        }
                    }
                }
                else
                {
                    // This is the same update and result mapping as the branch above, used when
                    // the lookup found nothing.
                    int count = SqlHelper.ExecuteSqlReturn(model.ConnectionString, "PDT_CheckInQty_UpdatePoDeliveryDetail", new SqlParameter[] { new SqlParameter("@OwnerId", model.OwnerId), new SqlParameter("@PoDeliveryDetailId", podeliveryDetails.PoDeliveryDetailId) });
                    if (count > 0)
                    {
                        keyValuePairs.Add("OperationReult", "10000");
                        keyValuePairs.Add("flag", "");
                    }
                    else
                    {
                        keyValuePairs.Add("OperationReult", "10002");
                        keyValuePairs.Add("flag", "SubmitFailed");
                    }
                }
                // Every entry carries the detail id and the box barcode whatever the outcome, so
                // the caller can match results to its input.
                keyValuePairs.Add("PoDeliveryDetailId", podeliveryDetails.PoDeliveryDetailId);
                keyValuePairs.Add("BOX", podeliveryDetails.Barcode);//箱条码
                listss.Add(keyValuePairs);
            }
            // The result has one entry per input item, in input order; an empty input list gives
            // an empty result.
            return listss;
        }



        /// <summary>
        /// 提交入库
        /// </summary>
        public override List<Dictionary<string, string>> SubmitStockDeliveryByAllocatedUser(SubmitStockDeliveryByAllocatedUserObject m)
        {
            string sql = string.Empty;
            string operationReult = string.Empty;
            string flag = string.Empty;
            string reStocktypeid = string.Empty;
            string reStockwarehouseid = string.Empty;
            DataTable dtLocationResult = new DataTable();
            SqlParameter[] para;
            List<Dictionary<string, string>> result_List = new List<Dictionary<string, string>>();
            Dictionary<string, string> data;
            // Convert.ToInt32 throws if PurchaseType is not numeric. Only the retail source maps
            // to the RETAIL location type and Retail warehouse; every other value maps to STORE
            // and B2B.
            if (Convert.ToInt32(m.PurchaseType) == SystemSource.Retail_00)
            {
                reStocktypeid = ((int)InvLocationTypeEnum.RETAIL).ToString();
                reStockwarehouseid = ((int)TypeValueEnum.Retail).ToString();
            }
            else
            {
                reStocktypeid = ((int)InvLocationTypeEnum.STORE).ToString();
                reStockwarehouseid = ((int)TypeValueEnum.B2B).ToString();
            }
            foreach (BillDataObject item in m.BillData)
            {
                // One parameter set per box is passed to whichever of the search, update or create
                // procedures runs, so each call gets the same keys, including the box as @lotnum.
                SqlParameter[] paras = new SqlParameter[]{
                            new SqlParameter("@PoDeliveryDetailId",item.PoDeliveryDetailId),
                            new SqlParameter("@PurchaseType",m.PurchaseType),
                            new SqlParameter("@userId",m.UserId),
                            new SqlParameter("@BuId",m.BuId),
                            new SqlParameter("@OwnerId",m.OwnerId),
                            new SqlParameter("@invLocationTypeId",reStocktypeid),
                            new SqlParameter("@warehouseid",reStockwarehouseid),
                            new SqlParameter("@lotnum",item.BOX)
                        };
                para = paras;
                //查询inv是否存在
                sql = "PDT_CheckInQty_SearchInv";
                dtLocationResult = SqlHelper.ExecuteSqlReturnTable(m.ConnectionString, sql, para);
                if (dtLocationResult.Rows.Count > 0)
                {
                    // Only the first column of the first row is checked. A value of 10000 is
                    // reported as 10002 with an empty flag and nothing is written.
                    if (dtLocationResult.Rows[0][0].ToString() == "10000")
                    {
                        operationReult = "10002";
                        flag = "";
                    }
                    else if (m.CheckFlag == "10000")
                    {
                        operationReult = "10002";
                        flag = "Repeat";
                    }
                    else
                    {
                        // The update's return value is ignored, so this branch always reports
                        // 10000.
                        sql = "PDT_CheckInQty_UpdateInv";
                        SqlHelper.ExecuteSqlReturn(m.ConnectionString, sql, para);
                        operationReult = "10000";
                        flag = string.Empty;
                    }
                }
                else
                {
                    // An empty search result means no inventory record exists, so one is created
                    // and 10000 is reported without checking the return value.
                    sql = "PDT_CheckInQty_CreateInv";
                    SqlHelper.ExecuteSqlReturn(m.ConnectionString, sql, para);
                    operationReult = "10000";
                    flag = string.Empty;
                }
                // operationReult and flag are set in every branch above, so no value carries over
                // from the previous box.
                data = new Dictionary<string, string>();
                data.Add("PoDeliveryDetailId", item.PoDeliveryDetailId);
                data.Add("BOX", item.BOX);//箱条码
                data.Add("OperationReult", operationReult);
                data.Add("flag", flag);
                result_List.Add(data);
            }
            return result_List;
        }


    }
}
