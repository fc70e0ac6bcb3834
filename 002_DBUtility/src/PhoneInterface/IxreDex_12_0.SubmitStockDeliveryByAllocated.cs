/*
 * For each receipt item, looks the item's inventory code up in the account's database and uses the
 * status code that comes back to choose between two update statements or a rejection. Each item
 * gets its own result dictionary, added to the returned list in input order. Every dictionary
 * holds "code" and "value", followed by the item's inventory and warehouse codes. All queries and
 * updates go through GetDbHelper(model.AccountCode), one call per statement.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Web.Security;
using System.Web;

using Newtonsoft.Json;
using Model;

namespace DBUtility.PhoneInterface
{
    public partial class IxreDex_12_0 : BasePhoneInterface
    {
        /// <summary>
        /// Each result is a Dictionary&lt;string, object&gt; returned as an object; an empty item
        /// list returns an empty list.
        /// </summary>
        public override List<object> SubmitStockDeliveryByAllocated(Model.JsonClass.SubmitStockDeliveryByAllocatedObject model)
        {
            List<object> allErplist = new List<object>();
            for (int i = 0; i < model.ListReceiptItemList.Count; i++)
            {
                // A new dictionary for each item; each path adds "code" and "value" exactly once,
                // so the later Add calls never meet a duplicate key.
                Dictionary<string, object> retParam = new Dictionary<string, object>();
                string strSql = string.Format("UNREADABLE_SQL_1", model.ListReceiptItemList[i].cInvCode);

                // No parameters are passed, because every value is formatted straight into the SQL
                // text.
                DataTable istData = GetDbHelper(model.AccountCode).QuerySQL(strSql, new List<SqlParameter>());

                // Only the first row's "code" column is read; when no row comes back, the else
                // branch below runs the same update as an unrecognised status.
                if (istData.Rows.Count > 0)
                {
                    if (istData.Rows[0]["code"].ToString() == PDAReplayFlag.Success)
                    {
                        // A success status selects this update, which is formatted with user,
                        // position and inventory code as {0}, {1} and {2}.
                        strSql = string.Format("UNREADABLE_SQL_2", model.cUser, model.cPosition, model.ListReceiptItemList[i].cInvCode);
                        int iCount = GetDbHelper(model.AccountCode).ExecuteSQL(strSql);
                        // One or more affected rows counts as success; zero rows returns Fails
                        // with a message.
                        if (iCount > 0)
                        {
                            retParam.Add("code", PDAReplayFlag.Success);
                            retParam.Add("value", String.Empty);
                        }
                        else
                        {
                            retParam.Add("code", PDAReplayFlag.Fails);
                            retParam.Add("value", "UNREADABLE_MESSAGE_1");
                        }
                    }
                    else if (istData.Rows[0]["code"].ToString() == "UNREADABLE_STATUS_1")
                    {
                        // These two statuses reject the item without running any update.
                        retParam.Add("code", PDAReplayFlag.Fails);
                        retParam.Add("value", "UNREADABLE_MESSAGE_2");
                    }
                    else if (istData.Rows[0]["code"].ToString() == "UNREADABLE_STATUS_2")
                    {
                        retParam.Add("code", PDAReplayFlag.Fails);
                        retParam.Add("value", "UNREADABLE_MESSAGE_3");
                    }
                    else
                    {
                        // Position and user are joined into the format string itself, leaving only
                        // the inventory code to fill {0}.
                        strSql = string.Format(string.Concat("UNREADABLE_SQL_3A", model.cPosition, "UNREADABLE_SQL_3B", model.cUser, "UNREADABLE_SQL_3C"), model.ListReceiptItemList[i].cInvCode);
                        int iCount = GetDbHelper(model.AccountCode).ExecuteSQL(strSql);
                        if (iCount > 0)
                        {
                            retParam.Add("code", PDAReplayFlag.Success);
                            retParam.Add("value", String.Empty);
                        }
                        else
                        {
                            retParam.Add("code", PDAReplayFlag.Fails);
                            retParam.Add("value", "UNREADABLE_MESSAGE_4");
                        }
                    }
                }
                else
                {
                    // Same statement as the unrecognised-status branch.
                    strSql = string.Format(string.Concat("UNREADABLE_SQL_3A", model.cPosition, "UNREADABLE_SQL_3B", model.cUser, "UNREADABLE_SQL_3C"), model.ListReceiptItemList[i].cInvCode);
                    int iCount = GetDbHelper(model.AccountCode).ExecuteSQL(strSql);
                    if (iCount > 0)
                    {
                        retParam.Add("code", PDAReplayFlag.Success);
                        retParam.Add("value", String.Empty);
                    }
                    else
                    {
                        retParam.Add("code", PDAReplayFlag.Fails);
                        retParam.Add("value", "UNREADABLE_MESSAGE_4");
                    }
                }
                // Echoing the item's codes lets the caller match each result to its item.
                retParam.Add("UNREADABLE_KEY_1", model.ListReceiptItemList[i].cInvCode);
                retParam.Add("UNREADABLE_KEY_2", model.ListReceiptItemList[i].cWhCode);
                allErplist.Add(retParam);
            }
            return allErplist;
        }
    }
}
