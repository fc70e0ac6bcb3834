/*
 * Submits delivery details for a batch of bills, one bill at a time, and returns one result entry
 * per bill in input order. Each bill is first checked by a lookup against the database named in
 * the request. If the bill is not blocked, a write statement is run for it. Each entry holds
 * BillNumber, Id, an IsHaveError flag written as the text "true" or "false", and an
 * ErrorInformation message. A failed bill does not stop later bills, but no exceptions are caught
 * here.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Model.JsonClass;
using Support;

namespace DBUtility.PhoneInterface
{
    internal partial class ReportPhoneInterface : BasePhoneInterface
    {
        #region 提交出货单派送信息
        /// <summary>
        /// Each entry is a string-keyed dictionary boxed as object. An empty BillList yields an
        /// empty list.
        /// </summary>
        public override List<object> SubmitStockDeliveryByDelivery(SubmitStockDeliveryByDeliveryObject model)
        {
            var result = new List<object>();
            for (int i = 0; i < model.BillList.Count; i++)
            {
                var processData = new Dictionary<string, object>();
                // The lookup text is built by appending the bill number to a string taken from
                // StringTable.
                string sqlCmd = StringTable.GetString(4671920) + model.BillList[i].BillNumber;
                DataTable deliveryDt = DbHelperSQL.GetDbHelper(model.DbName).CreateZTDataTable(sqlCmd, new DataTable());
                if (deliveryDt.Rows.Count > 0)
                {
                    // Only the first row's IsHaveError column is read. "1" blocks the bill as
                    // already collected and "2" blocks it as cancelled. Any other value lets the
                    // update run.
                    if (deliveryDt.Rows[0]["IsHaveError"].ToString()== "1")
                    {
                        processData.Add("IsHaveError", "true");
                        processData.Add("ErrorInformation", "收款单已收款");
                    }
                    else if (deliveryDt.Rows[0]["IsHaveError"].ToString() == "2")
                    {
                        processData.Add("IsHaveError", "true");
                        processData.Add("ErrorInformation", "收款单已取消");
                    }
                    else
                    {
                        sqlCmd = StringTable.GetString(4672052) + model.SalesmanId + model.BillList[i].BillNumber;
                        // A result greater than zero counts as success. Zero or less is reported
                        // as an error with a StringTable message.
                        int flag = DbHelperSQL.GetDbHelper(model.DbName).ExecuteSqlTran(sqlCmd);

                        if (flag > 0)
                        {
                            processData.Add("IsHaveError", "false");
                            processData.Add("ErrorInformation", "");
                        }
                        else
                        {
                            processData.Add("IsHaveError", "true");
                            processData.Add("ErrorInformation", StringTable.GetString(4671903));
                        }
                    } 
                }
                else
                {
                    // With no lookup row, this is the same update and result handling as the
                    // unblocked case above.
                    sqlCmd = StringTable.GetString(4672052) + model.SalesmanId + model.BillList[i].BillNumber;
                    int flag = DbHelperSQL.GetDbHelper(model.DbName).ExecuteSqlTran(sqlCmd);

                    if (flag > 0)
                    {
                        processData.Add("IsHaveError", "false");
                        processData.Add("ErrorInformation", "");
                    }
                    else
                    {
                        processData.Add("IsHaveError", "true");
                        processData.Add("ErrorInformation", StringTable.GetString(4671903));
                    }
                }
                processData.Add("BillNumber", model.BillList[i].BillNumber);
                processData.Add("Id", model.BillList[i].Id);
                result.Add(processData);
            }
            return result;
        }
        #endregion

        #region 提交分配单派送单信息
        public override List<Dictionary<string, string>> SubmitStockDeliveryByAllocatedUser(SubmitStockDeliveryByAllocatedUserObject m)
        {
            // Every loop branch reassigns these holders, so no bill inherits the previous bill's
            // error state.
            string sql = string.Empty;
            string isHaveError = string.Empty;
            string errorInformation = string.Empty;
            string warehouse = string.Empty;
            string gCredit = string.Empty;
            DataTable stockDeliveryDt = new DataTable();
            SqlParameter[] parameters;
            List<Dictionary<string, string>> result = new List<Dictionary<string, string>>();
            Dictionary<string, string> processData;

            // The decrypted owner id picks the warehouse and credit codes: one fixed name gives
            // 0029 and 3, and every other owner gives 0109 and 4. The value passed as @userid is
            // still the encrypted one.
            if (DESEncrypt.Decrypt(m.OwnerUserId) == "Gallazo")
            {
                warehouse = "0029";
                gCredit = "3";
            }
            else
            {
                warehouse = "0109";
                gCredit = "4";
            }
            #region 分配单单据详情处理
            foreach (var billData in m.BillList)
            {
                // A new array is built for each bill, and the same array is handed to both the
                // procedure and the follow-up statement.
                parameters = new[]
                {
                    new SqlParameter("@CODE", billData.BillNumber), 
                    new SqlParameter("@userid", m.OwnerUserId), 
                    new SqlParameter("@stime",  m.LoanDate), 
                    new SqlParameter("@AreaID", m.AreaId), 
                    new SqlParameter("@lxr", m.SalesmanId), 
                    new SqlParameter("@SVWH", warehouse), 
                    new SqlParameter(StringTable.GetString(4378234), gCredit), 
                    new SqlParameter(StringTable.GetString(1182418), billData.Id)
                };

                sql = "P_ADD_sales";
                stockDeliveryDt = DbHelperSQL.GetDbHelper(m.DbName).RunProcedure(sql, parameters).Tables[0];
                if (Convert.ToInt32(stockDeliveryDt.Rows.Count) > 0)
                {
                    // If P_ADD_sales returns any row, a first cell of "false" marks the receipt as
                    // already collected. Otherwise IsForceSubmit is compared to the exact text
                    // "false", and any other value, including null, leads to the forced write.
                    if (stockDeliveryDt.Rows[0][0].ToString() == "false")
                    {
                        isHaveError = "true";
                        errorInformation = "收款单已收款";
                    }
                    else if (m.IsForceSubmit == "false")
                    {
                        isHaveError = "true";
                        errorInformation = StringTable.GetString(4672595);
                    }
                    else
                    {
                        sql = StringTable.GetString(4672624);
                        // The write's return value is ignored, so the bill is reported as
                        // successful regardless of what it returns.
                        DbHelperSQL.GetDbHelper(m.DbName).ExecuteSqlTran(sql, parameters);
                        isHaveError = "false";
                        errorInformation = string.Empty;
                    }
                }
                else
                {
                    // When the procedure returns no rows, a different StringTable statement is run
                    // than on the forced path.
                    sql = StringTable.GetString(4672990);
                    DbHelperSQL.GetDbHelper(m.DbName).ExecuteSqlTran(sql, parameters);
                    isHaveError = "false";
                    errorInformation = string.Empty;
                }
                // A fresh dictionary is created per bill, so the result entries share no state.
                processData = new Dictionary<string, string>();
                processData.Add("BillNumber", billData.BillNumber);
                processData.Add("Id", billData.Id);
                processData.Add("IsHaveError", isHaveError);
                processData.Add("ErrorInformation", errorInformation);
                result.Add(processData);
            }
            #endregion
            return result;
        }
        #endregion
    }
}
