/*
 * Reads paging and search fields from a dynamic JSON request, picks a selector controller through
 * a factory keyed by the request's Type, and returns the resulting rows with a count in a JSON
 * response. Any exception along the way becomes a failure response instead of being thrown.
 */
using Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Security.Cryptography;
using System.Net.Http;
using DBUtility;
using static Model.Web_Query;
using BLL;

namespace EVTAVIA.PubClass.WEBClass
{
    public class WebSelectorClass
    {
        public WebSelectorClass()
        { }

        public HttpResponseMessage BelratorPtypeSelect(dynamic jsonData)
        {
            try
            {
                int Count = 0;

                BelratorSelector json = new BelratorSelector();
                // Each field is read through .Value, so a missing field throws and ends up in the
                // catch below.
                json.PageSize = Convert.ToInt32(jsonData.PageSize.Value);
                json.Page = Convert.ToInt32(jsonData.Page.Value);
                json.ParID = (string)jsonData.ParID.Value;
                json.SearchStr = (string)jsonData.SearchStr.Value;

                // The controller fills Count through the out parameter, and the request's Where
                // value is handed to it as it is.
                DataTable dt = TableSeecher.ControlFactory.GetIController(jsonData.Type.Value).
                        SelectorHandle(json, out Count, jsonData.Where.Value);

                var dic = new Dictionary<string, object>();
                dic.Add("Data", dt); dic.Add("Count", Count);
                return WebApi.GetJson(CST.RespCode.Success, "", dic);
            }
            catch (Exception ex)
            {
                // The exception detail is dropped, so callers only see the JsonInvalid code.
                return WebApi.GetJson(CST.RespCode.Failure, CST.RespCode.JsonInvalid, "");
            }
        }
        protected class BelratorPtypeSelectModel : DBUtility.ApiModel.PublicModel
        {
            public BelratorPtypeSelectModel() : base()
            { }

            public string ParID { get; set; }
            public string SearchStr { get; set; }
            public int PageSize { get; set; }
            public int Page { get; set; }
        }
    }
}
