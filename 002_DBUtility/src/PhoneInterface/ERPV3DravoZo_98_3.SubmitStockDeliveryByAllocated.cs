/*
 * Handles an allocated stock delivery request by looking up, for each submitted detail entry, the
 * number of the order with that ID, then writing a status number and an api_code into one result
 * dictionary per entry. Entry IDs go through DBUtil.ToInt before being placed in SQL text. User
 * name and voucher type go through EscapeSqlText, and the connection string goes through
 * SqlInjectFilter before each database call. Results come back in the order of model.details.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Model;
using Model.JsonClass;
using Newtonsoft.Json;
using BaseHash;
using DBUtility;
using ICSharpCode.SharpZipLib.Zip;

namespace DBUtility.PhoneInterface
{
    internal partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {
        /// <summary>
        ///分配发货
        /// </summary>
        public override List<object> SubmitStockDeliveryByAllocated(SubmitStockDeliveryByAllocatedObject model)
        {
            Dictionary<string, object> vouchers = new Dictionary<string, object>();
            List<object> result = new List<object>();
            // An empty details list returns an empty result list.
            for (int i = 0; i < model.details.Count; i++)
            {
                // The isnull wrapper makes the query return one row with FNumber '' when no
                // SEOrder has that FID; '' matches none of the named numbers, so it reaches the
                // final else branch.
                string sql = string.Format(@"
                select isnull((select FNumber from SEOrder where FID=CAST( {0} as int)),'') as FNumber;
              ", DBUtil.ToInt(model.details[i].fentryid));

                DataTable ordertable = DBUtil.GetDataTableSQL(SqlInjectFilter(model.connection_str), sql, DBUtil.ERPCommandTimeOut);

                if (ordertable.Rows.Count > 0)
                {
                    if (DBUtil.ToString(ordertable.Rows[0]["FNumber"]).Equals("00031"))
                    {
                        // Only the {2} placeholder, the entry ID, appears in this text, so the
                        // escaped voucher type and user name arguments do not change the query.
                        string sql_get_qty = string.Format(@"select 
sum(FPickingQuantity) as FPickingQuantity
,sum(FQty) as FQty
,isnull(sum(FPickingQuantity)-sum(FQty),0) as DiffQty
from SEDeliveryNoticeEntry1 WITH(NOLOCK)
where FSEOutStockID in(

select  FSEOutStockID from SEDELIVERYDetail where ISNULL(FDNDEID,0)<>0
and FInterID in(
select FInterID from SEDeliveryNoticeEntry WITH(NOLOCK) WHERE FEntryID={2}
)

)
", EscapeSqlText(model.vouchertype), EscapeSqlText(model.user_name), DBUtil.ToInt(model.details[i].fentryid));

                        DataTable qtytable = DBUtil.GetDataTableSQL(SqlInjectFilter(model.connection_str), sql_get_qty, DBUtil.ERPCommandTimeOut);
                        // n is 1 only when DiffQty is positive. For example, picking 10 and qty 7
                        // gives DiffQty 3, so FNumber becomes 00031. A DiffQty of zero or less, or
                        // a missing row, gives 70850 with the message text as api_code.
                        int n = (qtytable.Rows.Count > 0 && qtytable.Rows[0]["DiffQty"] != DBNull.Value && Convert.ToDecimal(qtytable.Rows[0]["DiffQty"]) > 0) ? 1 : 0;

                        if (n > 0)
                        {
                            vouchers["FNumber"] = "00031";
                            vouchers["api_code"] = "";
                        }
                        else
                        {
                            vouchers["FNumber"] = "70850";
                            vouchers["api_code"] = "条码数量大于扫描总数量的订单不允许作废";
                        }
                    }
                    else if (DBUtil.ToString(ordertable.Rows[0]["FNumber"]).Equals("00031_01"))
                    {
                        vouchers["FNumber"] = "70850";
                        vouchers["api_code"] = "498496";
                    }
                    else if (DBUtil.ToString(ordertable.Rows[0]["FNumber"]).Equals("00031_02"))
                    {
                        vouchers["FNumber"] = "70850";
                        vouchers["api_code"] = "71442";
                    }
                    else
                    {
                        // The five strings are joined in this order to form the format text, and
                        // any format items in it are filled with the entry ID. A positive
                        // affected-row count from ExecuteNonQuery counts as success, and zero
                        // gives 913.
                        string[] arr = new string[5];

                        arr[0] = "api_code";
                        arr[1] = EscapeSqlText(model.user_name);
                        arr[2] = "user_name";
                        arr[3] = EscapeSqlText(model.vouchertype);
                        arr[4] = "voucher_type";

                        string vouchersstr = string.Format(string.Concat(arr), DBUtil.ToInt(model.details[i].fentryid));
                        int n = DBUtil.ExecuteNonQuery(SqlInjectFilter(model.connection_str), vouchersstr);
                        if (n > 0)
                        {
                            vouchers["FNumber"] = "00031";
                            vouchers["api_code"] = "";
                        }
                        else
                        {
                            vouchers["FNumber"] = "70850";
                            vouchers["api_code"] = "913";
                        }
                    }
                }
                else
                {
                    // Same command path as the last branch above, used when the order lookup
                    // returns no rows.
                    string[] arr = new string[5];

                    arr[0] = "api_code";
                    arr[1] = EscapeSqlText(model.user_name);
                    arr[2] = "user_name";
                    arr[3] = EscapeSqlText(model.vouchertype);
                    arr[4] = "voucher_type";

                    string vouchersstr = string.Format(string.Concat(arr), DBUtil.ToInt(model.details[i].fentryid));


                    int n = DBUtil.ExecuteNonQuery(SqlInjectFilter(model.connection_str), vouchersstr);
                    if (n > 0)
                    {
                        vouchers["FNumber"] = "00031";
                        vouchers["api_code"] = "";
                    }
                    else
                    {
                        vouchers["FNumber"] = "70850";
                        vouchers["api_code"] = "913";
                    }

                }

                // These two keys are set on every pass after the branch, so each result carries
                // its own entry ID and voucher number.
                vouchers["tranid"] = model.details[i].fentryid;
                vouchers["voucher_no"] = model.details[i].voucher_no;

                // vouchers is reused across passes, so copying it keeps earlier results from being
                // overwritten by later entries.
                result.Add(new Dictionary<string, object>(vouchers));
            }
            return result;
        }

        private static string EscapeSqlText(string value)
        {
            // Null becomes an empty string, and single quotes are doubled so the value can sit
            // inside a quoted SQL literal, e.g. O'Neil becomes O''Neil.
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>The text without quotes and SQL comment marks.</summary>
        private static string SqlInjectFilter(string value)
        {
            // Removals run in sequence, so "a'--b" first loses the quote to become "a--b" and then
            // the dashes to become "ab".
            return (value ?? "").Replace("'", "").Replace("--", "").Replace("/*", "").Replace("*/", "");
        }
    }
}
