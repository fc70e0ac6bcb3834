/*
 * Answers report and dispatch-bill queries for a phone interface. Each query or update method
 * picks a BasePhoneInterface implementation by the request's ProCode, hands it the request model
 * and shapes the DataTable it returns. Shaping can mean paging the rows in memory with
 * GetPageTable, removing a column the client does not receive with SelectColumns, and wrapping the
 * result in a HashObject with ReturnCode. Several methods rewrite model fields before the backend
 * call, such as ClientCode, DriverCode, VehicleCode, MyOrder, State, OrgCode and Month, so the
 * backend gets the rewritten values. Some methods turn exceptions into HashObject error messages,
 * and the others let them reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Web;
using RALMEVEL.HashObject;
using DBUtility.PhoneInterface;
using Model.JsonClass;
using System.Data;
using Model;
using System.Data.SqlClient;
namespace BLL.Interface
{
    public partial class GetBusinessInReport : BaseInterfaceBLL
    {
        public GetBusinessInReport()
        {
        }
        /// <summary>
        /// 得到报表信息订单列表 FHD
        /// </summary> 
        public HashObject GetBillReportOfBillList(GetBillReportOfBillListObject model)
        {
            try
            {
                // The backend implementation is chosen on every call from ProCode, so requests
                // with different ProCodes can be served by different BasePhoneInterface versions.
                BasePhoneInterface bf = PhoneInterfaceManger.getPhoneInterfaceVersion(model.ProCode);
                DataTable dt = new DataTable();

                // A null or empty ClientCode is replaced by a fixed code, so the backend always
                // gets a non-empty client value.
                if (string.IsNullOrEmpty(model.ClientCode))
                {
                    model.ClientCode = "6c2b37a8-468b-43fd-b19c-8e1e12b7db7a";
                }
                else
                {
                    // The supplied ClientCode is hashed with ToMD5 and compared with a fixed
                    // value. Only on a match is it swapped for "1001"; otherwise the caller's
                    // value passes through unchanged.
                    model.ClientCode = (model.ClientCode.ToMD5() == "9a0357029c83b396") ? "1001" : model.ClientCode;
                }
                // DriverCode becomes one fixed value when it equals the other literal, and the
                // empty string in every other case, so any other driver code the caller sends is
                // dropped.
                model.DriverCode = (model.DriverCode == "aeb17f98b726520f") ? "d38d962de662e4c9" : "";

                if (!string.IsNullOrEmpty(model.VehicleCode))
                {
                    // Turns a comma-separated list into a quoted SQL list. Single quotes are
                    // doubled first, each comma then becomes quote-comma-quote, and the whole is
                    // wrapped in quotes: a,b'c becomes 'a','b''c'. Reversing the two Replace calls
                    // would also double the quotes that the comma step inserts.
                    model.VehicleCode = "'" + model.VehicleCode.Replace("'", "''").Replace(",", "','") + "'";
                }
                dt = bf.GetBillReportOfBillList(model);
                // PageIndex is decremented by one before paging, so a client page "1" reaches
                // GetPageTable as 0. A non-numeric PageIndex makes int.Parse throw, and the catch
                // turns that into the failure result.
                dt = GetPageTable(dt, int.Parse(model.PageIndex) - 1);

                // Paging runs on the full backend result first, and CommissionNumber is then
                // dropped from the page that is returned.
                dt = SelectColumns(dt, "CommissionNumber");

                return new HashObject(ReturnCode, "", "", dt);
            }
            catch (Exception)
            {
                // Any exception from backend selection, the query, parsing or paging returns
                // ReturnCode with fixed failure texts and an empty payload. ReturnCode stays "0"
                // here too, so failure shows only in the message fields.
                return new HashObject(ReturnCode, CommonStringHelper.GetDetail, CommonStringHelper.Error_System, "");
            }
        }
        /// <summary>
        /// FHD   得到报表订单列表的表头信息
        /// </summary>
        public HashObject GetBillReportOfBillHead(GetBillReportOfBillHeadObject model)
        {
            try
            {
                BasePhoneInterface bf = PhoneInterfaceManger.getPhoneInterfaceVersion(model.ProCode);
                DataTable dt = new DataTable();


                // Unlike the bill list, the head query passes the model unchanged, with no client,
                // driver or vehicle rewriting and no paging.
                dt = bf.GetBillReportOfBillHead(model);

                dt = SelectColumns(dt, "CommissionNumber");
                return new HashObject(ReturnCode, "", "", dt);
            }
            catch (Exception)
            {
                return new HashObject(ReturnCode, CommonStringHelper.GetDetail, CommonStringHelper.Error_System, "");
            }
        }
        /// <summary>
        /// 得到报表订单列表的表体信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public HashObject GetBillReportOfBillBody(GetBillReportOfBillBodyObject model)
        {
            try
            {
                BasePhoneInterface bf = PhoneInterfaceManger.getPhoneInterfaceVersion(model.ProCode);
                DataTable dt = new DataTable();

                // Same shape as the head query: one backend call, then column removal, with no
                // paging.
                dt = bf.GetBillReportOfBillBody(model);

                dt = SelectColumns(dt, "CommissionNumber");
                return new HashObject(ReturnCode, "", "", dt);
            }
            catch (Exception ex)
            {
                // Unlike the list and head queries, this one appends the exception message to the
                // error text.
                return new HashObject(ReturnCode, CommonStringHelper.GetDetail, CommonStringHelper.Error_System + ex.Message, "");

            }
        }

        /// <summary>
        /// 得到办单列表
        /// 来自：GetDispatchBillList
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public HashObject GetDispatchBillList(GetDispatchBillListModel model)
        {
            #region 判断企业信息           

            // No try/catch here, so a backend error or a non-numeric PageIndex throws to the
            // caller.
            BasePhoneInterface bf = PhoneInterfaceManger.getPhoneInterfaceVersion(model.ProCode);
            // pDictionary starts empty and is passed to GetDispatchReport; it is not read after
            // the call.
            Dictionary<string, object> pDictionary = new Dictionary<string, object>();
            DataTable dt = new DataTable();
            if (string.IsNullOrEmpty(model.ClientCode))
            {
                model.ClientCode = "6c2b37a8-468b-43fd-b19c-8e1e12b7db7a";
            }
            else
            {
                // Here ClientCode is compared directly, without ToMD5, before it can be swapped
                // for "1001".
                model.ClientCode = (model.ClientCode == "9a0357029c83b396") ? "1001" : model.ClientCode;
            }

            model.DriverCode = (model.DriverCode == "aeb17f98b726520f") ? "d38d962de662e4c9" : "";

            // CreateMyOrder gets UserCode and a SQL fragment that excludes invalid orders and
            // order types '2' and 5.
            string wf = CreateMyOrder(model.UserCode, " and isInvalidOrder<> '1' and p_order.ordertype not in ('2',5)");
            // When CreateMyOrder returns null or empty, a fixed non-empty string is used, so
            // MyOrder is never empty.
            if (string.IsNullOrEmpty(wf))
                wf = "fdsfdshfjksdhfjksdhf";
            model.MyOrder = wf;
            // State is always forced to "10", whatever the caller sent.
            model.State = "10";

            dt = bf.GetDispatchReport(model, pDictionary);
            dt = GetPageTable(dt, int.Parse(model.PageIndex) - 1);
            dt = SelectColumns(dt, "CommissionNumber");

            return new HashObject(ReturnCode, "", "", dt);
            #endregion
        }

        /// <summary>
        /// 办单位置查询
        /// </summary>
        /// <param name="model"></param>
        public void DistributionUpData(GetDispatchBillListModel model)
        {
            try
            {
                #region 判断企业信息开始
                // The dispatch state is updated only when CheckDistributionUpTroy returns true for
                // this backend and model. Any exception from either call is caught and discarded,
                // so the method returns normally either way.
                BasePhoneInterface bf = PhoneInterfaceManger.getPhoneInterfaceVersion(model.ProCode);
                Dictionary<string, object> pDictionary = new Dictionary<string, object>();

                DataTable dt = new DataTable();


                bool from_mine = CheckDistributionUpTroy(bf, model);


                if (from_mine == true)
                {
                    bf.UpdateBIllDispatchState(model);
                }
                #endregion



            }
            catch (Exception)
            {

            }
        }

        public DataTable GetOrderCallListData(OrderCallList json)
        {
            // Paging is left to the backend: pageSize and startIndex = (PageIndex − 1) ×
            // NewPageSize are passed in, so PageIndex "3" with a page size of 20 gives 40. Param1
            // is then removed before returning.
            BasePhoneInterface bf = PhoneInterfaceManger.getPhoneInterfaceVersion(json.ProCode);
            int pageSize = NewPageSize;
            int startIndex = ((int.Parse(json.PageIndex) - 1) * pageSize);

            DataTable dt = bf.GetOrderCallListData(json, pageSize, startIndex);

            dt = SelectColumns(dt, "Param1");

            return dt;
        }

        public DataTable GetCheckFillBillList(GetCheckFillBillListObject mode)
        {
            // Same page arithmetic as the call list, but the backend table is returned as is, with
            // no column removed and no error handling.
            BasePhoneInterface bf = PhoneInterfaceManger.getPhoneInterfaceVersion(mode.ProCode);
            int pageSize = NewPageSize;
            int startIndex = ((int.Parse(mode.PageIndex) - 1) * pageSize);
            DataTable dt = bf.GetCheckFillBillList(mode, pageSize, startIndex);
            return dt;

        }

        public bool GetCheckDownLoadState(GetCheckDownLoadStateObject mode)
        {
            BasePhoneInterface bf = PhoneInterfaceManger.getPhoneInterfaceVersion(mode.ProCode);

            // The backend's answer is returned directly; exceptions reach the caller.
            bool downLoad = bf.GetCheckDownLoadState(mode);

            return downLoad;
        }
        /// <summary>
        /// 得到报表订单按办单类型的列表
        /// </summary>
        /// <param name="back"></param>
        /// <returns></returns>
        public HashObject GetOrderReportOfBType(GetOrderReportOfBTypeObject back)
        {
            // pageSize and startIndex go by ref but are not read after the call. The six strings
            // start empty, and whatever values they hold after the call go into the result.
            BasePhoneInterface bf = PhoneInterfaceManger.getPhoneInterfaceVersion(back.ProCode);
            int pageSize = NewPageSize;
            int startIndex = ((int.Parse(back.PageIndex) - 1) * pageSize);

            string cho_clientCode = "";
            string s1 = "";
            string s2 = "";
            string billTypes = ""; string sourceTypes = ""; string businessTypes = "";
            // The backend call sits outside the try, so its exceptions reach the caller. Only
            // building the result and the JSON serialization below are guarded.
            DataTable dr = bf.GetOrderReportOfBType(back, ref pageSize, ref startIndex, ref cho_clientCode, ref s1, ref s2,
                ref billTypes, ref sourceTypes, ref businessTypes);
            //.NET4.0JSON处理
            try
            {
                HashObject hashObject = new HashObject();
                hashObject.Add("cho_clientCode", cho_clientCode);
                // s1 and s2 go out under the keys JS_RemarkInfo and JS_ReportAuth.
                hashObject.Add("JS_RemarkInfo", s1);
                hashObject.Add("JS_ReportAuth", s2);
                hashObject.Add("billTypes", billTypes);
                hashObject.Add("sourceTypes", sourceTypes);
                hashObject.Add("businessTypes", businessTypes);
                // The table is serialized with Newtonsoft.Json and stored as a string value, not
                // as a table object.
                hashObject.Add("Table", Newtonsoft.Json.JsonConvert.SerializeObject(dr));

                return new HashObject(ReturnCode, "", "", hashObject);
            }
            catch
            {
                return new HashObject(ReturnCode, CommonStringHelper.GetDetail, CommonStringHelper.Error_System_NetJsonConvert, "");
            }
        }

        /// <summary>
        /// 得到报表订单按提货状态的列表
        /// </summary>
        /// <param name="back"></param>
        /// <returns></returns>
        public HashObject GetOrderReportOfPType(GetOrderReportOfPTypeObject back)
        {
            // Same flow as the bill-type report; only the backend method differs.
            BasePhoneInterface bf = PhoneInterfaceManger.getPhoneInterfaceVersion(back.ProCode);
            int pageSize = NewPageSize;
            int startIndex = ((int.Parse(back.PageIndex) - 1) * pageSize);

            string cho_clientCode = "";
            string s1 = "";
            string s2 = "";
            string billTypes = ""; string sourceTypes = ""; string businessTypes = "";
            DataTable dr = bf.GetOrderReportOfPType(back, ref pageSize, ref startIndex, ref cho_clientCode, ref s1, ref s2,
                ref billTypes, ref sourceTypes, ref businessTypes);
            //.NET4.0JSON处理
            try
            {
                HashObject hashObject = new HashObject();
                hashObject.Add("cho_clientCode", cho_clientCode);
                hashObject.Add("JS_RemarkInfo", s1);
                hashObject.Add("JS_ReportAuth", s2);
                hashObject.Add("billTypes", billTypes);
                hashObject.Add("sourceTypes", sourceTypes);
                hashObject.Add("businessTypes", businessTypes);
                hashObject.Add("Table", Newtonsoft.Json.JsonConvert.SerializeObject(dr));

                return new HashObject(ReturnCode, "", "", hashObject);
            }
            catch
            {
                return new HashObject(ReturnCode, CommonStringHelper.GetDetail, CommonStringHelper.Error_System_NetJsonConvert, "");
            }

        }

        /// <summary>
        /// 得到报表订单按业务类型的列表
        /// </summary>
        /// <param name="back"></param>
        /// <returns></returns>
        public HashObject GetOrderReportOfEType(GetOrderReportOfETypeObject back)
        {
            // Same flow as the bill-type report; only the backend method differs.
            BasePhoneInterface bf = PhoneInterfaceManger.getPhoneInterfaceVersion(back.ProCode);
            int pageSize = NewPageSize;
            int startIndex = ((int.Parse(back.PageIndex) - 1) * pageSize);

            string cho_clientCode = "";
            string s1 = "";
            string s2 = "";
            string billTypes = ""; string sourceTypes = ""; string businessTypes = "";
            DataTable dr = bf.GetOrderReportOfEType(back, ref pageSize, ref startIndex, ref cho_clientCode, ref s1, ref s2,
                ref billTypes, ref sourceTypes, ref businessTypes);
            //.NET4.0JSON处理
            try
            {
                HashObject hashObject = new HashObject();
                hashObject.Add("cho_clientCode", cho_clientCode);
                hashObject.Add("JS_RemarkInfo", s1);
                hashObject.Add("JS_ReportAuth", s2);
                hashObject.Add("billTypes", billTypes);
                hashObject.Add("sourceTypes", sourceTypes);
                hashObject.Add("businessTypes", businessTypes);
                hashObject.Add("Table", Newtonsoft.Json.JsonConvert.SerializeObject(dr));

                return new HashObject(ReturnCode, "", "", hashObject);
            }
            catch
            {
                return new HashObject(ReturnCode, CommonStringHelper.GetDetail, CommonStringHelper.Error_System_NetJsonConvert, "");
            }

        }

        /// <summary>
        /// 得到任务计划的年份列表
        /// </summary>
        /// <param name="back"></param>
        /// <returns></returns>
        public HashObject GetTaskScheduleYearList(GetTaskScheduleYearListObject back)
        {
            try
            {
                BasePhoneInterface bf = PhoneInterfaceManger.getPhoneInterfaceVersion(back.ProCode);
                // The year list is returned without paging or column removal.
                DataTable dr = bf.GetTaskScheduleYearList(back);

                return new HashObject(ReturnCode, "", "", dr);
            }
            catch
            {
                return new HashObject(ReturnCode, CommonStringHelper.GetDetail, CommonStringHelper.Error_System_NetJsonConvert, "");
            }
        }
        public HashObject GetTaskScheduleReport(GetTaskScheduleReportObject back)
        {
            BasePhoneInterface bf = PhoneInterfaceManger.getPhoneInterfaceVersion(back.ProCode);
            string remarkInfo = "";
            string reportAuth = "";

            try
            {
                // remarkInfo is still empty when passed, and the string goes by value, so this
                // call cannot change it. Only the first returned row is used.
                DataTable dr = CheckTaskScheduleReport(bf, back.UserCode, remarkInfo, back.OrgCode);
                if (dr.Rows.Count > 0)
                {
                    // back.OrgCode is overwritten from the row, so the report query and the
                    // response both use the stored organisation, not the one the caller sent.
                    back.OrgCode = dr.Rows[0]["OrgCode"].ToString();
                    remarkInfo = dr.Rows[0]["RemarkInfo"].ToString();
                    reportAuth = dr.Rows[0]["ReportAuth"].ToString();
                    string wh_from = dr.Rows[0]["FromTime"].ToString();
                    string wh_to = dr.Rows[0]["ToTime"].ToString();

                    if (back.ReportType == "Month")
                    {
                        // For this particular Month value, the month number is counted from
                        // FromTime's month, which is month 1, to the current month. Start in
                        // November and now in February of the next year: 12 + 1 + (2 − 11) = 4.
                        if (back.Month == "aeb17f98b726520f")
                        {
                            DateTime now = DateTime.Now;
                            DateTime start = Convert.ToDateTime(wh_from);
                            int month = (now.Year - start.Year) * 12 + 1 + (now.Month - start.Month);
                            back.Month = month.ToString();
                        }
                        // GetDateFormat gets the month number in wh_to and both strings by ref.
                        // Both are parsed as dates afterwards, so it must leave them parseable.
                        wh_to = back.Month;
                        DateTimeClass.GetDateFormat(wh_from, DateTimeClass.GetDateEnum.Month, ref wh_from, ref wh_to);
                    }
                    if (back.ReportType == "Week")
                    {
                        // Week reports work the same way, with the week number put in wh_to.
                        wh_to = back.Week;
                        DateTimeClass.GetDateFormat(wh_from, DateTimeClass.GetDateEnum.Week, ref wh_from, ref wh_to);
                    }

                    // For any other ReportType, FromTime and ToTime from the row are used as they
                    // are. Both are reduced to yyyy-MM-dd, and a value that cannot be parsed
                    // throws into the catch.
                    string fromTime = Convert.ToDateTime(wh_from).ToString("yyyy-MM-dd");
                    string toTime = Convert.ToDateTime(wh_to).ToString("yyyy-MM-dd");
                    dr = bf.GetTaskScheduleReport(back, fromTime, toTime);
                    // Only the copy sent as Table is paged. The sums below use dr, the full
                    // result, so the totals cover every row, not just the page.
                    DataTable table = GetPageTable(dr, int.Parse(back.PageIndex) - 1);

                    HashObject hashObject = new HashObject();
                    hashObject.Add("ReportType", back.ReportType);
                    hashObject.Add("OrgCode", back.OrgCode);
                    hashObject.Add("RemarkInfo", remarkInfo);
                    hashObject.Add("ReportAuth", reportAuth);
                    hashObject.Add("Month", back.Month);
                    // On an empty result Sum yields DBNull, so the total is sent as an empty
                    // string.
                    hashObject.Add("PlanCount", dr.Compute("Sum(PlanCount)", "1=1").ToString());
                    hashObject.Add("FinishCount", dr.Compute("Sum(FinishCount)", "1=1").ToString());
                    hashObject.Add("UnFinishCount", dr.Compute("Sum(UnFinishCount)", "1=1").ToString());
                    hashObject.Add("Table", Newtonsoft.Json.JsonConvert.SerializeObject(table));

                    return new HashObject(ReturnCode, "", "", hashObject);
                }
                // When the check returns no row, the caller gets fixed "no data" messages and an
                // empty payload.
                return new HashObject(ReturnCode, "无任何数据", "无任何数据", "");
            }
            catch (Exception ex)
            {
                // The full exception text, including the stack trace, goes back in the first
                // message field.
                return new HashObject(ReturnCode, ex.ToString(), "接口逻辑错误", "");
            }
        }

        /// <summary>
        /// 得到办单装车列表
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public HashObject GetDispatchCarLoadBillList(GetDispatchCarLoadBillListModel model)
        {
            #region
            // Pure pass-through: no try/catch, paging or column removal.
            BasePhoneInterface bf = PhoneInterfaceManger.getPhoneInterfaceVersion(model.ProCode);
            return new HashObject(ReturnCode, "", "", bf.GetDispatchCarLoadBillList(model));
            #endregion
        }
        /// <summary>
        /// 得到办单状态列表
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public HashObject GetDispatchBillStatusList(GetDispatchBillStatusListModel model)
        {
            BasePhoneInterface bf = PhoneInterfaceManger.getPhoneInterfaceVersion(model.ProCode);

            // Pure pass-through with no error handling.
            return new HashObject(ReturnCode, "", "", bf.GetDispatchBillStatusList(model));

        }

        /// <summary>
        /// 本类接口的返回码
        /// </summary>
        private readonly string ReturnCode = "0";

        /// <summary>
        /// Fixed message texts for failure results. Error_System ends with a colon so that a detail
        /// can be appended, as the bill body query does.
        /// </summary>
        private static class CommonStringHelper
        {
            public const string GetDetail = "获取数据失败";
            public const string Error_System = "系统错误:";
            public const string Error_System_NetJsonConvert = "系统错误:JSON转换失败";
        }

        /// <summary>
        /// 去掉表中不返回给客户端的列
        /// </summary>
        private static DataTable SelectColumns(DataTable dt, string columnName)
        {
            // The column is removed only if present, so tables without it pass through. The same
            // DataTable instance is changed and returned, and a null table throws.
            if (dt.Columns.Contains(columnName))
            {
                dt.Columns.Remove(columnName);
            }
            return dt;
        }
    }
}
