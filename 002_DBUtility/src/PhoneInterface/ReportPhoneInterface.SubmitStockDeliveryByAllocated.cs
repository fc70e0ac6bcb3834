/*
 * Submits a delivery for each allocated row of the request and reports an outcome per row. For
 * every row it looks up the commodity by its ID on the database chosen by model.GHID, reads a
 * state column from the first returned row, and then either runs one SQL statement or refuses,
 * depending on that state. Rows are handled independently and in order, so a refused or failed row
 * does not stop later rows. The returned list holds one dictionary per input row, in input order,
 * each carrying a state, a message, the commodity ID and the sales number.
 */
using Support;
using System.Collections.Generic;
using System.Data;

namespace DBUtility.PhoneInterface
{
    internal partial class ReportPhoneInterface : BasePhoneInterface
    {
        #region 提交送货单
        /// <summary>
        /// When model.Rows is empty, no SQL runs and an empty list is returned.
        /// </summary>
        public override List<object> SubmitStockDeliveryByAllocated(Model.JsonClass.SubmitStockDeliveryByAllocatedObject model)
        {
            List<object> endList = new List<object>();

            for (int i = 0; i < model.Rows.Count; i++)
            {
                // A new dictionary is made for each row, so results never share entries; the state
                // and message keys are fetched once per row and used both to read the lookup
                // result and to write the reply.
                Dictionary<string, object> sDic = new Dictionary<string, object>();
                string stateKey = StringTable.GetString(4446565);
                string messageKey = StringTable.GetString(4669435);

                string sql = string.Format(StringTable.GetString(4668993), EscapeSqlText(model.Rows[i].CMCommodityID));
                DataTable dt = Utils.GetDataTableBySQL(model.GHID, sql);
                // Only the first returned row is inspected; when the lookup returns no rows, the
                // outer else branch runs a different statement instead.
                if (dt.Rows.Count > 0)
                {
                    string state = dt.Rows[0][stateKey].ToString();
                    // The state matched here is the same string-table entry that is later written
                    // as the success state.
                    if (state == StringTable.GetString(913))
                    {
                        sql = string.Format(StringTable.GetString(4669123), EscapeSqlText(model.UserID), EscapeSqlText(model.SDID), EscapeSqlText(model.Rows[i].CMCommodityID));
                        // Success is judged only by the affected-row count, so zero affected rows
                        // yields the failure state with its own message.
                        int count = Utils.ExecuteSQL(model.GHID, sql);
                        if (count > 0)
                        {
                            sDic[stateKey] = StringTable.GetString(913);
                            sDic[messageKey] = "";
                        }
                        else
                        {
                            sDic[stateKey] = StringTable.GetString(70850);
                            sDic[messageKey] = StringTable.GetString(4669458);
                        }
                    }
                    else if (state == StringTable.GetString(71442))
                    {
                        // This state and the next one run no SQL and always return the failure
                        // state, each with a different message.
                        sDic[stateKey] = StringTable.GetString(70850);
                        sDic[messageKey] = StringTable.GetString(4669471);
                    }
                    else if (state == StringTable.GetString(498496))
                    {
                        sDic[stateKey] = StringTable.GetString(70850);
                        sDic[messageKey] = StringTable.GetString(4669482);
                    }
                    else
                    {
                        // For any other state, the statement text is built from five pieces, with
                        // SDID and UserID placed straight into the format string; only the
                        // commodity ID fills a format placeholder.
                        string[] parts = new string[5];
                        parts[0] = StringTable.GetString(5958755);
                        parts[1] = EscapeSqlText(model.SDID);
                        parts[2] = StringTable.GetString(190214);
                        parts[3] = EscapeSqlText(model.UserID);
                        parts[4] = StringTable.GetString(5959655);
                        sql = string.Format(string.Concat(parts), EscapeSqlText(model.Rows[i].CMCommodityID));
                        int count = Utils.ExecuteSQL(model.GHID, sql);
                        if (count > 0)
                        {
                            sDic[stateKey] = StringTable.GetString(913);
                            sDic[messageKey] = "";
                        }
                        else
                        {
                            sDic[stateKey] = StringTable.GetString(70850);
                            sDic[messageKey] = StringTable.GetString(4671903);
                        }
                    }
                }
                else
                {
                    // When no record exists, the same five-piece pattern is used with a different
                    // leading piece, and a failure gives the same message as the other-state
                    // branch.
                    string[] parts = new string[5];
                    parts[0] = StringTable.GetString(5961147);
                    parts[1] = EscapeSqlText(model.SDID);
                    parts[2] = StringTable.GetString(190214);
                    parts[3] = EscapeSqlText(model.UserID);
                    parts[4] = StringTable.GetString(5959655);
                    sql = string.Format(string.Concat(parts), EscapeSqlText(model.Rows[i].CMCommodityID));
                    int count = Utils.ExecuteSQL(model.GHID, sql);
                    if (count > 0)
                    {
                        sDic[stateKey] = StringTable.GetString(913);
                        sDic[messageKey] = "";
                    }
                    else
                    {
                        sDic[stateKey] = StringTable.GetString(70850);
                        sDic[messageKey] = StringTable.GetString(4671903);
                    }
                }

                // The commodity ID and sales number are copied from the input row whichever branch
                // ran, so callers can match each result to its row.
                sDic[StringTable.GetString(232795)] = model.Rows[i].CMCommodityID;
                sDic[StringTable.GetString(740713)] = model.Rows[i].SalesNumber;
                endList.Add(sDic);
            }
            return endList;
        }
        #endregion
    }
}
