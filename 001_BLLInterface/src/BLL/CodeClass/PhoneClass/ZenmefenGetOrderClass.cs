/*
 * Four phone endpoints for delivery orders share one flow. Each deserializes the incoming JSON
 * into its own request model and picks a versioned BasePhoneInterface by the model's EditionName.
 * It then calls the matching query on that interface, which may overwrite Code and Message through
 * ref. Finally it wraps the outcome with CreateHttpResponseMessage. Only the list endpoint checks
 * the request first and pages its result.
 */
using static Model.OrderClassModel;
using System;
using System.Collections.Generic;
using System.Linq;
using DBUtility.PhoneInterface;
using System.Data;
using Model;
using Newtonsoft.Json.Linq;
using System.Net.Http;

namespace BLL.CodeClass.PhoneClass
{
    public class ZenmefenGetOrderClass : BLL.Interface.BaseInterfaceBLL
    {
        public ZenmefenGetOrderClass() { }



        //-----------------------------获取送货单列表查询---------------------
        public HttpResponseMessage ZENMEFENGetOrderOfBillList(object jsonData)
        {
            // Code and Message start as success defaults and are passed by ref, so the values that
            // reach the response are whatever the interface method leaves in them.
            string Code = "0";
            string Message = "";
            Dictionary<string, object> OutJson = new Dictionary<string, object>();

            var outJson = Newtonsoft.Json.JsonConvert.DeserializeObject<ZENMEFENGetOrderOfBillList>(jsonData.ToString());
            // The handler is chosen per request from EditionName. A null jsonData, or JSON that
            // deserializes to null, throws before any handler is chosen.
            BasePhoneInterface P_I = PhoneInterfaceManger.getPhoneInterfaceVersion(outJson.EditionName);

            // When the interface rejects the request, the body carries 9999 and an error text, and
            // no data query runs.
            if (P_I.isIllegal(outJson))
            {
                OutJson["Code"] = 9999;
                OutJson["Message"] = "请求参数有误!";
            }
            else
            {
                DataTable dt = P_I.ZENMEFENGetOrderOfBillList(outJson, ref Code, ref Message);

                // The count is taken before paging, so it is the full result size. For example, 45
                // rows still report 45 even though PageData holds only one page.
                int totalNumber = Convert.ToInt32(dt.Rows.Count);

                // PageIndex arrives 1-based and GetPageTable takes a 0-based page, so page 1
                // becomes 0; a missing or non-numeric PageIndex throws here.
                dt = GetPageTable(dt, Convert.ToInt32(P_I.ProtocolDictionary["PageIndex"].ToString()) - 1);

                OutJson["TotalNumber"] = totalNumber;
                OutJson["PageData"] = dt;
            }

            return CreateHttpResponseMessage(Code, Message, OutJson);
        }

        //-----------------------------获取送货单表头---------------------
        public HttpResponseMessage ZENMEFENGetOrderOfBillHead(object jsonData)
        {
            string Code = "0";
            string Message = "";

            var outJson = Newtonsoft.Json.JsonConvert.DeserializeObject<ZENMEFENGetOrderOfBillHead>(jsonData.ToString());
            BasePhoneInterface P_I = PhoneInterfaceManger.getPhoneInterfaceVersion(outJson.EditionName);

            DataTable dt = P_I.ZENMEFENGetOrderOfBillHead(outJson, ref Code, ref Message);

            // The total comes from the first row's column, so the head query must return at least
            // one row or this line throws.
            return CreateHttpResponseMessage(Code, Message, HelperJson.createReturnJson(ReturnJsonType.Data, dt, dt.Rows[0]["总记录数"].ToString()));
        }

        //-----------------------------获取送货单明细---------------------
        public HttpResponseMessage ZENMEFENGetOrderOfBillBody(object jsonData)
        {
            string Code = "0";
            string Message = "";

            var outJson = Newtonsoft.Json.JsonConvert.DeserializeObject<ZENMEFENGetOrderOfBillBody>(jsonData.ToString());
            BasePhoneInterface P_I = PhoneInterfaceManger.getPhoneInterfaceVersion(outJson.EditionName);

            DataTable dt = P_I.ZENMEFENGetOrderOfBillBody(outJson, ref Code, ref Message);

            // The detail table is passed through whole, with no paging or total.
            return CreateHttpResponseMessage(Code, Message, dt);
        }

        //-----------------------------送货单接单检查---------------------
        public HttpResponseMessage ZENMEFENOrderBillDispatchAffirm(object jsonData)
        {
            string Code = "0";
            string Message = "";

            var outJson = Newtonsoft.Json.JsonConvert.DeserializeObject<ZENMEFENOrderBillDispatchAffirm>(jsonData.ToString());
            BasePhoneInterface P_I = PhoneInterfaceManger.getPhoneInterfaceVersion(outJson.EditionName);

            bool result = P_I.ZENMEFENOrderBillDispatchAffirm(outJson, ref Code, ref Message);

            // The boolean result is not put in the response; only Code and Message reach the
            // caller, with an empty body.
            return CreateHttpResponseMessage(Code, Message, "");
        }

    }


}
