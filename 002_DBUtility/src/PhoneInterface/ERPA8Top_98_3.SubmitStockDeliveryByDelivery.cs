/*
 * Two per-item submission handlers on the same partial class, each returning one dictionary per
 * input item, in input order. The delivery handler builds SQL text from templates with each
 * delivery memo substituted in. It picks a result code and message from the first row of a lookup,
 * or from a count query tied to the local machine. The allocated-user handler chooses a pair of
 * SQL texts from the request's Phone value, then runs a parameterised query for each bill.
 * Depending on that query's first row and the request State, it either reports a result or runs
 * one of two non-query statements. The two methods share no state, and each iteration depends only
 * on its own item and the request fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Model;
using Model.JsonClass;



namespace DBUtility.PhoneInterface
{
    internal partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        #region 交货单提货
        /// <summary>
        /// Each returned dictionary holds ResultCode, ResultMsg, DeliverNote and DeliverCode; an
        /// empty DeliveryList yields an empty list.
        /// </summary>
        public override List<object> SubmitStockDeliveryByDelivery(SubmitStockDeliveryByDeliveryObject model)
        {
            // This instance is replaced at the start of every iteration, so each list entry is its
            // own dictionary and Add never meets a key twice.
            Dictionary<string, object> modelEntry = new Dictionary<string, object>();
            List<object> resultList = new List<object>();

            for (int i = 0; i < model.DeliveryList.Count; i++)
            {
                modelEntry = new Dictionary<string, object>();
                // Doubling single quotes keeps the memo inside a SQL string literal once it is
                // formatted into the template.
                string deliveryCode = StringUtility.FormatString(SQLModeToString.sqlKeyValue0008.ModeDesc, Convert.ToString(model.DeliveryList[i].deliveryMemo).Replace("'", "''"));
                DataTable dt = this.DBObject.ExecuteDataTable(deliveryCode);

                if (dt.Rows.Count > 0)
                {
                    // Only the first row's ResultCode is examined; any further rows are ignored.
                    if (StringUtility.StringEqual(dt.Rows[0]["ResultCode"].ToString(), "3") == true)
                    {
                        // A ResultCode of "3" reports the resultCode0003 value together with its
                        // own message.
                        modelEntry.Add("ResultCode", SQLModeToString.resultCode0003.ModeValue);
                        modelEntry.Add("ResultMsg", SQLModeToString.resultCode0003.ModeDesc);
                    }
                    else if (StringUtility.StringEqual(dt.Rows[0]["ResultCode"].ToString(), "-1") == true)
                    {
                        // "-1" keeps the resultCode0003 value but pairs it with the resultCode0001
                        // message.
                        modelEntry.Add("ResultCode", SQLModeToString.resultCode0003.ModeValue);
                        modelEntry.Add("ResultMsg", SQLModeToString.resultCode0001.ModeDesc);
                    }
                    else
                    {
                        // For any other ResultCode, a second template scoped to LocalMachineCode
                        // and the memo returns an integer that selects the outcome.
                        deliveryCode = StringUtility.FormatString(SQLModeToString.sqlKeyValue0004.ModeDesc, model.LocalMachineCode, Convert.ToString(model.DeliveryList[i].deliveryMemo).Replace("'", "''"));
                        int deliveryAmount = this.DBObject.ExecuteScalarInt(deliveryCode);

                        // Worked example: 101 gives the resultCode0013 value with the
                        // resultCode0006 message; 100 falls to the else branch.
                        if (deliveryAmount > 100)
                        {
                            modelEntry.Add("ResultCode", SQLModeToString.resultCode0013.ModeValue);
                            modelEntry.Add("ResultMsg", SQLModeToString.resultCode0006.ModeDesc);
                        }
                        else
                        {
                            modelEntry.Add("ResultCode", SQLModeToString.resultCode0003.ModeValue);
                            modelEntry.Add("ResultMsg", SQLModeToString.resultCode0005.ModeDesc);
                        }
                    }
                }
                else
                {
                    // Reached when the lookup returns no rows; the same count query runs, but with
                    // a different threshold.
                    deliveryCode = StringUtility.FormatString(SQLModeToString.sqlKeyValue0004.ModeDesc, model.LocalMachineCode, Convert.ToString(model.DeliveryList[i].deliveryMemo).Replace("'", "''"));
                    int deliveryAmount = this.DBObject.ExecuteScalarInt(deliveryCode);

                    // Here 100 already exceeds 99 and yields resultCode0013, whereas the same
                    // count at the branch above yields resultCode0003.
                    if (deliveryAmount > 99)
                    {
                        modelEntry.Add("ResultCode", SQLModeToString.resultCode0013.ModeValue);
                        modelEntry.Add("ResultMsg", SQLModeToString.resultCode0006.ModeDesc);
                    }
                    else
                    {
                        modelEntry.Add("ResultCode", SQLModeToString.resultCode0003.ModeValue);
                        modelEntry.Add("ResultMsg", SQLModeToString.resultCode0005.ModeDesc);
                    }
                }

                // The input memo and code are echoed back, so the caller can match each result to
                // its delivery.
                modelEntry.Add("DeliverNote", model.DeliveryList[i].deliveryMemo);
                modelEntry.Add("DeliverCode", model.DeliveryList[i].deliveryCode);
                resultList.Add(modelEntry);
            }
            return resultList;
        }
        #endregion


        #region 装卸工提货
        /// <summary>
        /// Produces one entry per bill with DeliverNote, DeliverCode, ResultCode and ResultMsg; an
        /// empty BillDataObject yields an empty list.
        /// </summary>
        public override List<Dictionary<string, string>> SubmitStockDeliveryByAllocatedUser(SubmitStockDeliveryByAllocatedUserObject m)
        {
            string currentDeliverAmount = string.Empty;
            string resultCode = string.Empty;
            string resultMsg = string.Empty;
            string getStockDeliveryCode = string.Empty;
            string getStockDay = string.Empty;

            DataTable dataTable = new DataTable();
            SqlParameter[] dataParameter = null;
            List<Dictionary<string, string>> returnValue = new List<Dictionary<string, string>>();
            Dictionary<string, string> dataEntry = null;

            // A Phone value of "1" selects sqlKeyValue0084/0039, and any other value selects
            // sqlKeyValue0083/0028; the choice holds for every bill.
            if (StringUtility.StringEqual(Convert.ToString(m.Phone), "1") == true)
            {
                getStockDeliveryCode = SQLModeToString.sqlKeyValue0084.ModeDesc;
                getStockDay = SQLModeToString.sqlKeyValue0039.ModeDesc;
            }
            else
            {
                getStockDeliveryCode = SQLModeToString.sqlKeyValue0083.ModeDesc;
                getStockDay = SQLModeToString.sqlKeyValue0028.ModeDesc;
            }

            foreach (BillDataObject item in m.BillDataObject)
            {
                // A new array is built for each bill, carrying that bill's user code and type
                // alongside the shared request fields.
                dataParameter = new SqlParameter[8];
                dataParameter[0] = MakeInParam(CommonSQLParameterSet.sqlUserCode, item.userCode);
                dataParameter[1] = MakeInParam(CommonSQLParameterSet.sqlPhone, m.Phone);
                dataParameter[2] = MakeInParam(CommonSQLParameterSet.sqlWorkType, m.WorkType);
                dataParameter[3] = MakeInParam(CommonSQLParameterSet.sqlStockCode, m.StockCode);
                dataParameter[4] = MakeInParam(CommonSQLParameterSet.sqlLocalMachineCode, m.LocalMachineCode);
                // The SQL texts chosen above travel as parameter values here; they are not
                // executed as commands.
                dataParameter[5] = MakeInParam(CommonSQLParameterSet.sqlStockDeliveryCode, getStockDeliveryCode);
                dataParameter[6] = MakeInParam(CommonSQLParameterSet.sqlStockDay, getStockDay);
                dataParameter[7] = MakeInParam("@BillType", item.billType);

                currentDeliverAmount = SQLStringA8Top_98_3_DeliverNoteQuery.SQLQueryNotBatchRemarkByDeliverCode();
                // Only the first result set of the query is read.
                dataTable = this.DBObject.ExecuteDataSet(currentDeliverAmount, dataParameter).Tables[0];

                if (BaseClass.FormatToIntOrLong(dataTable.Rows.Count) > 0)
                {
                    if (StringUtility.StringEqual(dataTable.Rows[0][0].ToString(), SQLModeToString.resultCode0013.ModeValue) == true)
                    {
                        // When the first cell of the first row equals the resultCode0013 value,
                        // the bill is reported as resultCode0003 and nothing is written.
                        resultCode = SQLModeToString.resultCode0003.ModeValue;
                        resultMsg = SQLModeToString.resultCode0003.ModeDesc;
                    }
                    else if (StringUtility.StringEqual(m.State, SQLModeToString.resultCode0013.ModeValue) == true)
                    {
                        // Otherwise, a request State equal to the resultCode0013 value also skips
                        // the write and reports the resultCode0073 message.
                        resultCode = SQLModeToString.resultCode0003.ModeValue;
                        resultMsg = SQLModeToString.resultCode0073.ModeDesc;
                    }
                    else
                    {
                        // In the remaining case, sqlKeyValue0012 runs with the same parameters,
                        // and the bill reports resultCode0013 with an empty message.
                        currentDeliverAmount = SQLModeToString.sqlKeyValue0012.ModeDesc;
                        this.DBObject.ExecuteNonQuery(currentDeliverAmount, dataParameter);
                        resultCode = SQLModeToString.resultCode0013.ModeValue;
                        resultMsg = string.Empty;
                    }
                }
                else
                {
                    // When the query returns no rows, sqlKeyValue0081 runs instead, with the same
                    // success code and empty message.
                    currentDeliverAmount = SQLModeToString.sqlKeyValue0081.ModeDesc;
                    this.DBObject.ExecuteNonQuery(currentDeliverAmount, dataParameter);
                    resultCode = SQLModeToString.resultCode0013.ModeValue;
                    resultMsg = string.Empty;
                }

                dataEntry = new Dictionary<string, string>();
                // The keys match the delivery handler's output, but here DeliverNote carries the
                // user code and DeliverCode carries the bill type.
                dataEntry.Add("DeliverNote", item.userCode);
                dataEntry.Add("DeliverCode", item.billType);
                dataEntry.Add("ResultCode", resultCode);
                dataEntry.Add("ResultMsg", resultMsg);
                returnValue.Add(dataEntry);
            }
            return returnValue;
        }
        #endregion
    }
}
