/*
 * Manages custom field rows in pm_troHosFundPlan_w, grouped by BillType and HeadBody. It adds
 * fields in a batch, updates one field through resource SQL, and removes one field and renumbers
 * the rest; it also checks a per-user rule. Each action builds SQL text by concatenation, passing
 * values through ToSqlLiteral, and runs it on a new DbHelperSQL over ConnToSup. Results come back
 * as a JSON-serialized ResponseData, filled by two ClassCommons.SetRespData calls: a code, then a
 * message. Field sysIDs are a fixed prefix plus a sequence number within their group.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using System.ServiceModel.Configuration;
using System.Net.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using System.Data.SqlTypes;

using DBUtility;

namespace EVTAVIA.Controllers
{
    public partial class WLTManageController : BaseController
    {

        #region  扩展表单字段增加，编辑，删除
        /// <summary>
        /// Numbers the new fields after the group's current row count and sends every insert as one
        /// batch. For example, a group with 3 rows that receives 2 fields gets suffixes 4 and 5.
        /// </summary>
        public string AddBillCustomFields(string billType, string headBody, List<BillUserField> dataList)
        {
            ResponseData respData = new ResponseData();
            try
            {
                // An empty list returns success without touching the database. A null list throws
                // inside the try, so the caller gets an error response carrying the exception
                // message.
                if (dataList.Count == 0)
                {
                    ClassCommons.SetRespData(respData, Resource.Code_SysSucCode);
                    ClassCommons.SetRespData(respData, Resource.Str_Res_Suc_OpeSuccess);
                    return JsonConvert.SerializeObject(respData);
                }
                string strSql = "";
                DbHelperSQL mydb = new DbHelperSQL(ConnToSup);
                string[] pa01 = new string[5];
                pa01[0] = "select count(1) from pm_troHosFundPlan_w where BillType='";
                pa01[1] = ToSqlLiteral(billType);
                pa01[2] = "' and HeadBody='";
                pa01[3] = ToSqlLiteral(headBody);
                pa01[4] = "'";
                // This reads the row count, not the highest suffix, so each new number is the
                // count plus its position in the list.
                int iAutoID = (int)mydb.GetSingle(string.Concat(pa01));
                foreach (BillUserField item in dataList)
                {
                    iAutoID = iAutoID + 1;
                    string strSysID = "XTZD_NB_DD_DDZKZDMC_XAT" + iAutoID.ToString();
                    // Each insert ends with "; " so the statements can be joined and sent as one
                    // command. Every row in the batch gets the same OpeTime format, and sysID is
                    // built here rather than taken from the caller.
                    strSql = strSql + string.Format("insert into pm_troHosFundPlan_w(BillType,HeadBody,SetGradeID,CustomName,PropertyName,FieldType,OpeTime,sysID) values ('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}'); ",
                        ToSqlLiteral(billType), ToSqlLiteral(headBody), ToSqlLiteral(item.setgradeid), ToSqlLiteral(item.customname), ToSqlLiteral(item.propertyname), ToSqlLiteral(item.fieldtype),
                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), strSysID);
                }
                if (string.IsNullOrEmpty(strSql))
                {
                    ClassCommons.SetRespData(respData, Resource.Code_SysErrCode);
                    ClassCommons.SetRespData(respData, Resource.Str_Res_Err_OpeSuccess);
                    return JsonConvert.SerializeObject(respData);
                }
                // Success depends only on a positive count coming back from the batch. The
                // response gives no per-row result.
                if (new DbHelperSQL(ConnToSup).ExecuteNonQuery(strSql) > 0)
                {
                    ClassCommons.SetRespData(respData, Resource.Code_SysSucCode);
                    ClassCommons.SetRespData(respData, Resource.Str_Res_Suc_OpeSuccess);
                    return JsonConvert.SerializeObject(respData);
                }
                else
                {
                    ClassCommons.SetRespData(respData, Resource.Code_SysErrCode);
                    ClassCommons.SetRespData(respData, Resource.Str_Res_Err_OpeSuccess);
                    return JsonConvert.SerializeObject(respData);
                }
            }
            catch (Exception ex)
            {
                ClassCommons.SetRespData(respData, Resource.Code_SysErrCode);
                ClassCommons.SetRespData(respData, ex.Message);
                return JsonConvert.SerializeObject(respData);
            }
        }

        /// <summary>
        /// Fills the resource statement with sysID as {0}, used as {1} and the current time as {2}.
        /// Which columns change depends on that resource text.
        /// </summary>
        public string UpdateBillCustomFieldsUsed(string sysID, string used)
        {
            ResponseData respData = new ResponseData();
            try
            {
                string strSql = string.Format(Resource.SqlZGGHTrainEvalReport_upd, ToSqlLiteral(sysID), ToSqlLiteral(used), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                // If no row matches sysID, the count is zero and the caller gets the error code.
                if (new DbHelperSQL(ConnToSup).ExecuteNonQuery(strSql) > 0)
                {
                    ClassCommons.SetRespData(respData, Resource.Code_SysSucCode);
                    ClassCommons.SetRespData(respData, Resource.Str_Res_Suc_OpeSuccess);
                }
                else
                {
                    ClassCommons.SetRespData(respData, Resource.Code_SysErrCode);
                    ClassCommons.SetRespData(respData, Resource.Str_Res_Err_OpeSuccess);
                }
                return JsonConvert.SerializeObject(respData);
            }
            catch (Exception ex)
            {
                ClassCommons.SetRespData(respData, Resource.Code_SysErrCode);
                ClassCommons.SetRespData(respData, ex.Message);
                return JsonConvert.SerializeObject(respData);
            }
        }


        /// <summary>
        /// Looks up the field by sysID and runs the resource update on it. It then renumbers the
        /// field's remaining siblings in the same BillType and HeadBody group from 1 upward, in
        /// both SortNo and sysID.
        /// </summary>
        public string DeleteBillCustomFields(string sysID)
        {
            ResponseData respData = new ResponseData();
            try
            {
                // The resource query text is completed by appending the quoted sysID and the
                // closing quote. Only the first matching row's BillType and HeadBody are used.
                DataTable dt = new DbHelperSQL(ConnToSup).Query(Resource.Str_Sql_Sel_DefControl1 + ToSqlLiteral(sysID) + "';").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    // This statement opens the batch, so it runs before any of the sibling
                    // updates.
                    string strSql = Resource.Str_Sql_Upd_DefControl1 + ToSqlLiteral(sysID) + "'; ";
                    DbHelperSQL mydb = new DbHelperSQL(ConnToSup);
                    string[] aryPara = new string[7];
                    aryPara[0] = "select sysID from pm_troHosFundPlan_w where BillType='";
                    aryPara[1] = ToSqlLiteral(dt.Rows[0]["BillType"]);
                    aryPara[2] = "' and HeadBody='";
                    aryPara[3] = ToSqlLiteral(dt.Rows[0]["HeadBody"]);
                    aryPara[4] = "' and sysID<>'";
                    aryPara[5] = ToSqlLiteral(sysID);
                    // Sorting by length first puts XAT2 before XAT10, which plain text order would
                    // reverse.
                    aryPara[6] = "' order by len(sysID), sysID";
                    // Siblings come back ordered by their numeric suffix, so the new numbers
                    // follow the old suffixes.
                    DataTable dtOther = mydb.Query(string.Concat(aryPara)).Tables[0];
                    // Example: after XAT2 is removed from XAT1, XAT3 and XAT4, the siblings become
                    // XAT1, XAT2 and XAT3, with SortNo 1, 2 and 3.
                    int iAutoID = 0;
                    foreach (DataRow row in dtOther.Rows)
                    {
                        iAutoID = iAutoID + 1;
                        string strSysID = "XTZD_NB_DD_DDZKZDMC_XAT" + iAutoID.ToString();
                        // Each update matches on the sibling's sysID as read before this batch;
                        // ascending order means no earlier update in the batch has given another
                        // row that value.
                        strSql = string.Concat(new string[] { strSql, "update pm_troHosFundPlan_w set SortNo='", iAutoID.ToString(), "',sysID='", strSysID,
                            "',OpeTime='", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "' where sysID='", ToSqlLiteral(row["sysID"]), "';" });
                    }
                    // A field with no siblings sends only the opening update.
                    if (new DbHelperSQL(ConnToSup).ExecuteNonQuery(strSql) > 0)
                    {
                        ClassCommons.SetRespData(respData, Resource.Code_SysSucCode);
                        ClassCommons.SetRespData(respData, Resource.Str_Res_Suc_OpeSuccess);
                    }
                    else
                    {
                        ClassCommons.SetRespData(respData, Resource.Code_SysErrCode);
                        ClassCommons.SetRespData(respData, Resource.Str_Res_Err_OpeSuccess);
                    }
                }
                else
                {
                    // An unknown sysID is reported as success, and nothing is changed.
                    ClassCommons.SetRespData(respData, Resource.Code_SysSucCode);
                    ClassCommons.SetRespData(respData, Resource.Str_Res_Suc_OpeSuccess);
                }
                return JsonConvert.SerializeObject(respData);
            }
            catch (Exception ex)
            {
                ClassCommons.SetRespData(respData, Resource.Code_SysErrCode);
                ClassCommons.SetRespData(respData, ex.Message);
                return JsonConvert.SerializeObject(respData);
            }
        }

        /// <summary>
        /// Asks ClassCommons.GetFJNCountRuleProve about the current user's code. Only an exact
        /// match with Str_MsgIBoxTitle counts as success; any other returned text is discarded and
        /// replaced with Str_Res_Err_NorlBill.
        /// </summary>
        public string GetDifBillUserField()
        {
            ResponseData respData = new ResponseData();
            try
            {
               string retStr = ClassCommons.GetFJNCountRuleProve(userInfo.UserCode, ConnToSup);
               if (retStr == Resource.Str_MsgIBoxTitle)
                {
                    ClassCommons.SetRespData(respData, Resource.Code_SysSucCode);
                    ClassCommons.SetRespData(respData, Resource.Str_MsgIBoxTitle);
                }
               else
                {
                    ClassCommons.SetRespData(respData, Resource.Code_SysErrCode);
                    ClassCommons.SetRespData(respData, Resource.Str_Res_Err_NorlBill);
                }
                return JsonConvert.SerializeObject(respData);
            }
            catch (Exception ex)
            {
                ClassCommons.SetRespData(respData, Resource.Code_SysErrCode);
                ClassCommons.SetRespData(respData, ex.Message);
                return JsonConvert.SerializeObject(respData);
            }
        }

        /// <summary>
        /// Doubles every single quote, so a'b becomes a''b. Null becomes an empty string. Callers
        /// supply the surrounding quotes themselves, and any object is turned into text through
        /// ToString.
        /// </summary>
        private static string ToSqlLiteral(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }
        #endregion
    }
}
