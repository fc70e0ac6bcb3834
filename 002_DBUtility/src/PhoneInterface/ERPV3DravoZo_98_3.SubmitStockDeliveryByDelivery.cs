/*
 * Records stock-delivery submissions from mobile devices and returns one reply dictionary for each
 * bill sent. The first method looks up each converted barcode's PDAState in the DravoZoK table
 * using quote-escaped inline SQL. Unless that state is already uploaded or downloaded, it marks
 * the row as submitted and stamps the user and time. The second method passes each bill's barcode
 * and receive code, plus the request-wide fields, to stored procedures: it first queries the
 * bill's state, then either submits or inserts it. Both methods report PDAState, Remarks, Barcode
 * and ReceiveCode for every item, and a rejected item never stops the loop.
 */
using System;
using System.Collections.Generic;
using Model.JsonClass;
using System.Data;
using System.Data.SqlClient;
using Model;

namespace DBUtility.PhoneInterface
{
    partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// 标准交货提交库存
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public override List<object> SubmitStockDeliveryByDelivery(SubmitStockDeliveryByDeliveryObject model)
        {
            Dictionary<string, object> result = new Dictionary<string, object>();
            List<object> lstResult = new List<object>();

            for (int i = 0; i < model.BillFrame.Count; i++)
            {
                // A fresh dictionary is needed for each barcode because each one is added to
                // lstResult by reference; reusing one would also throw on the second Add of the
                // same key.
                result = new Dictionary<string, object>();
                // The BillFrame entry is converted by CovertPDACode before lookup, and that
                // converted value is also used in the UPDATE and returned as Barcode, so the reply
                // matches the stored key.
                string condition = string.Format("SELECT PDAState FROM ERPV3DravoZo.dbo.DravoZoK WHERE 条码 = '{0}'", EscapeSqlText(Common.Tools.CovertPDACode(model.BillFrame[i])));
                System.Data.DataTable dt = GetDbHelper(model.DatabaseName).FillDataTable(condition.ToString(), new DataTable());

                // If several rows share the barcode, only the first row's state is checked.
                if (dt.Rows.Count > 0)
                {
                    if ("已上传".Equals(dt.Rows[0]["PDAState"].ToString()))
                    {
                        result.Add("PDAState", "提交失败");
                        result.Add("Remarks", "该单据已提交过!");
                    }
                    else if ("已下载".Equals(dt.Rows[0]["PDAState"].ToString()))
                    {
                        result.Add("PDAState", "提交失败");
                        result.Add("Remarks", "该单据已下载过未提交!");
                    }
                    else
                    {
                        // Any other state, including an empty one, lets the row be marked as
                        // submitted, stamped with the user code and the server's GETDATE().
                        condition = string.Format("UPDATE ERPV3DravoZo.dbo.DravoZoK SET PDAState = '已提交服务器', 修改人 = '{0}', 修改时间 = GETDATE() WHERE 条码 = '{1}'", EscapeSqlText(model.UserCode), EscapeSqlText(Common.Tools.CovertPDACode(model.BillFrame[i])));
                        int count = GetDbHelper(model.DatabaseName).ExecuteSql(condition);
                        // The count is taken as rows affected, so zero means nothing was updated
                        // and the item is reported as a failure.
                        if (count > 0)
                        {
                            result.Add("PDAState", "已提交服务器");
                            result.Add("Remarks", "");
                        }
                        else
                        {
                            result.Add("PDAState", "提交失败");
                            result.Add("Remarks", "上传失败!");
                        }
                    }
                }
                else
                {
                    // With no matching row the same UPDATE still runs, and its affected count
                    // decides the reply, so a barcode absent from the table normally ends as 上传失败.
                    condition = string.Format("UPDATE ERPV3DravoZo.dbo.DravoZoK SET PDAState = '已提交服务器', 修改人 = '{0}', 修改时间 = GETDATE() WHERE 条码 = '{1}'", EscapeSqlText(model.UserCode), EscapeSqlText(Common.Tools.CovertPDACode(model.BillFrame[i])));
                    int count = GetDbHelper(model.DatabaseName).ExecuteSql(condition);
                    if (count > 0)
                    {
                        result.Add("PDAState", "已提交服务器");
                        result.Add("Remarks", "");
                    }
                    else
                    {
                        result.Add("PDAState", "提交失败");
                        result.Add("Remarks", "上传失败!");
                    }
                }
                result.Add("Barcode", Common.Tools.CovertPDACode(model.BillFrame[i]));
                // ReceiveCode is derived from the raw BillFrame entry, whereas Barcode uses the
                // converted one.
                result.Add("ReceiveCode", Common.Tools.GetCodeByBarcode(model.BillFrame[i]));
                lstResult.Add(result);
            }
            return lstResult;
        }

        /// <summary>
        /// 标准交货提交库存
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public override List<Dictionary<string, string>> SubmitStockDeliveryByAllocatedUser(SubmitStockDeliveryByAllocatedUserObject m)
        {
            string sql = string.Empty;
            string pdaState = string.Empty;
            string remarks = string.Empty;
            string 修改人 = string.Empty;
            string 修改时间 = string.Empty;

            DataTable dtResult = new DataTable();
            SqlParameter[] parameters = null;

            List<Dictionary<string, string>> lstResult = new List<Dictionary<string, string>>();
            Dictionary<string, string> r = null;

            // ChildFrame is compared case-insensitively, and a null ChildFrame throws here before
            // any bill is processed. The chosen pair of strings is only passed on as @CommitUser
            // and @CommitDate.
            if ("K".Equals(m.ChildFrame.ToUpper()))
            {
                修改人 = "已分配用户编码";
                修改时间 = "已分配时间";
            }
            else
            {
                修改人 = "内部拣货人";
                修改时间 = "拣货时间";
            }

            foreach (BillDataObject bill in m.BillList)
            {
                // A new parameter array is built for each bill, holding its barcode and receive
                // code plus the request-wide fields. The same array goes to the state query and
                // then to whichever write procedure follows.
                parameters = new[] { 
					new SqlParameter("@Barcode", bill.Barcode), 
					new SqlParameter("@ChildFrame", m.ChildFrame), 
					new SqlParameter("@DeviceCode", m.DeviceCode), 
					new SqlParameter("@WareHouse", m.WareHouse),
					new SqlParameter("@UserCode", m.UserCode), 
					new SqlParameter("@CommitUser", 修改人),
					new SqlParameter("@CommitDate", 修改时间),
					new SqlParameter("@ReceiveCode", bill.ReceiveCode)
				};

                sql = "usp_AppUpdateStockDeliveryByAllocatedBill";
                // Only the first result table is read, and the first column of its first row is
                // treated as the bill's current state.
                dtResult = GetDbHelper(m.DatabaseName).Query(sql, parameters).Tables[0];

                if (dtResult.Rows.Count > 0)
                {
                    if ("已提交服务器".Equals(dtResult.Rows[0][0].ToString()))
                    {
                        pdaState = "提交失败";
                        remarks = "该单据已提交过!";
                    }
                    else if ("已提交服务器".Equals(m.PDAState))
                    {
                        pdaState = "提交失败";
                        remarks = "该单据已提交服务器!";
                    }
                    else
                    {
                        // The ExecuteSql return value is ignored here, so the reply reports
                        // success whenever the call returns without throwing.
                        sql = "usp_AppSubmitStockDeliveryByAllocatedUser";
                        GetDbHelper(m.DatabaseName).ExecuteSql(sql, parameters);
                        pdaState = "已提交服务器";
                        remarks = string.Empty;
                    }
                }
                else
                {
                    // An empty result means there is no existing record, so the bill is inserted
                    // instead of submitted.
                    sql = "usp_AppInsertStockDeliveryByAllocatedUser";
                    GetDbHelper(m.DatabaseName).ExecuteSql(sql, parameters);
                    pdaState = "已提交服务器";
                    remarks = string.Empty;
                }

                r = new Dictionary<string, string>();
                r.Add("Barcode", bill.Barcode);
                r.Add("ReceiveCode", bill.ReceiveCode);
                r.Add("PDAState", pdaState);
                r.Add("Remarks", remarks);
                lstResult.Add(r);
            }
            return lstResult;
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside the quoted SQL literals above;
        /// for example, a'b becomes a''b, and Convert.ToString turns null into an empty string.
        /// </summary>
        private static string EscapeSqlText(object value)
        {
            string text = Convert.ToString(value);
            return text == null ? null : text.Replace("'", "''");
        }
    }
}
