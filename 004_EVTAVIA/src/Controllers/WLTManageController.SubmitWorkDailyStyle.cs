/*
 * Provides two actions that save and list daily work styles, building SQL text from StringTable
 * fragments and returning results as JSON. SubmitWorkDailyStyle rejects a date that the count
 * query reports as taken, then builds one batch of statements for the style's fields and user
 * positions. On update the batch runs once at the end; on insert a first statement runs on its
 * own, an id is read back by work date, and the rest follows. GetDailyStyleTable pages a filtered
 * list with a matching count, and both actions pass user text through SqlSafe before
 * concatenation.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq.Expressions;
using System.IO.Compression;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using Model;
using BLL;
using DBUtility;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Newtonsoft.Json.Linq;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using System.Net.Security;
using System.Net.Mail;
using WlgjCommon;
using BaseHash;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization.Json;
using Singletons;

namespace EVTAVIA.Controllers
{
    /// <summary>
    /// 物流通项目管理
    /// </summary>
    public partial class WLTManageController : BaseController
    {
        /// <summary>
        ///　保存日常工作风格
        /// </summary>
        /// <param name="dailyStyle">参数</param>
        /// <returns></returns>
        public string SubmitWorkDailyStyle(WorkDailyStyle dailyStyle)
        {
            // The result starts at code -2 and only the final successful batch sets 0, so early
            // returns and the catch all report -2.
            WebResResult a = new WebResResult();
            a.code = -2;
            try
            {
                if (dailyStyle != null)
                {
                    // A null workDate throws here, and the catch turns that into an error message
                    // with code -2.
                    dailyStyle.workDate = dailyStyle.workDate.ToString();
                    if (!string.IsNullOrEmpty(dailyStyle.workDate))
                    {
                        // The duplicate check counts rows for the escaped work date, using
                        // fragments placed before and after the value.
                        string checkSQL = StringTable.GetString(481148) + SqlSafe(dailyStyle.workDate) + StringTable.GetString(326489);
                        if (dailyStyle.submitType == "update")
                        {
                            // On update a further fragment with the style id is added, so the
                            // count depends on both the date and the id.
                            checkSQL = checkSQL + StringTable.GetString(481267) + SqlSafe(dailyStyle.id) + StringTable.GetString(62137);
                        }
                        string strSQL = "";
                        // The scalar is cast straight to int; any count above zero stops before
                        // anything is written.
                        if ((int)new DbHelper(this.ConnString).ExecuteScalar(checkSQL) > 0)
                        {
                            a.setErrMsg(StringTable.GetString(481298));
                            return JsonConvert.SerializeObject(a);
                        }
                        // On update every statement is appended to strSQL and nothing runs until
                        // the single execution at the end.
                        if (dailyStyle.submitType == "update")
                        {
                            strSQL += string.Format(StringTable.GetString(481311), SqlSafe(dailyStyle.workDate), SqlSafe(dailyStyle.id));
                            strSQL += string.Format(StringTable.GetString(481841), SqlSafe(dailyStyle.id));
                            List<WorkDailyField> workDFList = JsonConvert.DeserializeObject<List<WorkDailyField>>(dailyStyle.body);
                            List<DailyStyleOfUser> userStyleList;
                            foreach (WorkDailyField item in workDFList)
                            {
                                // Only fields with a non-empty value produce a statement, and the
                                // submitted value is then replaced: a name matching "REMARK" in
                                // any case, e.g. "remark" with "abc", becomes "10", any other
                                // becomes "10.0".
                                if (!string.IsNullOrEmpty(item.filedValue))
                                {
                                    if (item.filedName.ToUpper() == "REMARK")
                                    {
                                        item.filedValue = "10";
                                    }
                                    else
                                    {
                                        item.filedValue = "10.0";
                                    }

                                    // The six slots must stay in this order because the format
                                    // template refers to them as {0} to {5}.
                                    object[] parms1 = new object[6];
                                    parms1[0] = SqlSafe(dailyStyle.id);
                                    parms1[1] = SqlSafe(item.filedValue);
                                    parms1[2] = SqlSafe(item.filedCnName);
                                    parms1[3] = SqlSafe(Convert.ToString(item.filedType));
                                    parms1[4] = SqlSafe(Convert.ToString(item.filedOrder));
                                    parms1[5] = SqlSafe(item.filedName);
                                    strSQL += string.Format(StringTable.GetString(482193), parms1);
                                }
                            }
                            // Users whose positionDesc is empty get no statement.
                            userStyleList = JsonConvert.DeserializeObject<List<DailyStyleOfUser>>(dailyStyle.userStyle);
                            foreach (var item in userStyleList)
                            {
                                if (!string.IsNullOrEmpty(item.positionDesc))
                                {
                                    strSQL += string.Format(StringTable.GetString(483097), SqlSafe(dailyStyle.id), SqlSafe(item.selfName), SqlSafe(item.positionDesc));
                                }
                            }
                        }
                        else
                        {
                            // The insert path runs this first statement immediately because the id
                            // it needs is only available afterwards; the user name is not passed
                            // through SqlSafe.
                            strSQL += string.Format(StringTable.GetString(484227), SqlSafe(dailyStyle.workDate), this.UserName);
                            if (new DbHelper(this.ConnString).ExecuteNonQuery(strSQL) > 0)
                            {
                                // The id is read back by work date alone, taking the first
                                // returned row.
                                string idSQL = StringTable.GetString(485249) + SqlSafe(dailyStyle.workDate) + StringTable.GetString(349808);
                                DataTable dt = new DbHelper(this.ConnString).QueryList(idSQL).Tables[0];
                                if (dt.Rows.Count > 0)
                                {
                                    string styleId = dt.Rows[0][StringTable.GetString(470316)].ToString();
                                    // Clearing strSQL keeps the already executed first statement
                                    // out of the final batch.
                                    strSQL = "";
                                    List<WorkDailyField> workDFList = JsonConvert.DeserializeObject<List<WorkDailyField>>(dailyStyle.body);
                                    List<DailyStyleOfUser> userStyleList;
                                    foreach (WorkDailyField item in workDFList)
                                    {
                                        if (!string.IsNullOrEmpty(item.filedValue))
                                        {
                                            if (item.filedName.ToUpper() == "REMARK")
                                            {
                                                item.filedValue = "10";
                                            }
                                            else
                                            {
                                                item.filedValue = "10.0";
                                            }

                                            object[] parms1 = new object[6];
                                            // styleId comes from the database, so it is placed
                                            // unescaped, unlike the update path's request id.
                                            parms1[0] = styleId;
                                            parms1[1] = SqlSafe(item.filedValue);
                                            parms1[2] = SqlSafe(item.filedCnName);
                                            parms1[3] = SqlSafe(Convert.ToString(item.filedType));
                                            parms1[4] = SqlSafe(Convert.ToString(item.filedOrder));
                                            parms1[5] = SqlSafe(item.filedName);
                                            strSQL += string.Format(StringTable.GetString(482193), parms1);
                                        }
                                    }
                                    userStyleList = JsonConvert.DeserializeObject<List<DailyStyleOfUser>>(dailyStyle.userStyle);
                                    foreach (var item in userStyleList)
                                    {
                                        if (!string.IsNullOrEmpty(item.positionDesc))
                                        {
                                            strSQL += string.Format(StringTable.GetString(483097), styleId, SqlSafe(item.selfName), SqlSafe(item.positionDesc));
                                        }
                                    }
                                }
                            }
                        }
                        // Success means the batch affected at least one row; otherwise code stays
                        // -2 with no message set here.
                        if (new DbHelper(this.ConnString).ExecuteNonQuery(strSQL) > 0)
                        {
                            a.code = 0;
                            a.setErrMsg(StringTable.GetString(299602));
                        }
                    }
                    else
                    {
                        // An empty work date is reported without touching the database.
                        a.setErrMsg(StringTable.GetString(485405));
                    }
                }

                // A null dailyStyle reaches this line directly and returns code -2 with no
                // message.
                return JsonConvert.SerializeObject(a) ;
            }
            catch (Exception ex)
            {
                // The exception message goes back to the caller; on the insert path the first
                // statement may already have been executed.
                a.setErrMsg(ex.Message);
                return JsonConvert.SerializeObject(a);
            }
        }

        /// <summary>
        /// 获取日常工作风格
        /// </summary>
        /// <param name="styleName"></param>
        /// <param name="loginID"></param>
        /// <param name="page">当前页码</param>
        /// <param name="pageSize">每一页显示的数据行数</param>
        /// <returns></returns>
        public string GetDailyStyleTable(string styleName, string loginID, int page, int pageSize)
        {
            string appendSQL = "";
            styleName = Convert.ToString(styleName);
            if (!string.IsNullOrEmpty(styleName))
            {
                // The name filter is built from two fragments around the escaped name.
                appendSQL = appendSQL + StringTable.GetString(485424) + SqlSafe(styleName) + StringTable.GetString(83595);
            }
            if (!string.IsNullOrEmpty(loginID))
            {
                appendSQL += string.Format(StringTable.GetString(485475), SqlSafe(loginID));
            }
            // The count and the page query share appendSQL, so the total matches the filtered
            // rows.
            string countSQL = string.Format(StringTable.GetString(486553), appendSQL);

            // The offset is (page - 1) * pageSize: page 3 with pageSize 20 gives 40, skipping the
            // first 40 rows, and page 1 gives 0.
            string strSQL = string.Format(StringTable.GetString(486951), appendSQL, pageSize, (page - 1) * pageSize);
            DataTable dt = new DbHelper(this.ConnString).QueryList(strSQL).Tables[0];
            // The page rows and the total come from two separate queries on new DbHelper
            // instances.
            int total = (int)new DbHelper(this.ConnString).ExecuteScalar(countSQL);
            // PagerHelper wraps the rows and total into the paged result that is serialized.
            return JsonConvert.SerializeObject(PagerHelper.ToResult(new PagerTable(dt, total)));
        }

        /// <summary>
        /// Doubles each single quote, e.g. O'Neil becomes O''Neil, so the value can sit inside a
        /// quoted SQL literal; null is returned as null, which concatenation then treats as an
        /// empty string.
        /// </summary>
        private static string SqlSafe(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

    }
}
