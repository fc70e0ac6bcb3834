/*
 * Handles a print upload from a phone client. The JSON body is parsed and a header record is
 * stored through Belrator_BillIndex. Each row that BillCodeSplic.SplicBelratorBillValue splits out
 * of BillValue is then stored through Belrator_BillIndex_List. The source-specific phone interface
 * is told about the print only when the header insert and every row insert report nonzero. A bill
 * already recorded under the same InfoNo can instead be handled by AgainToPrintUpdate, which ends
 * the call early. Every path, including any exception, answers with a JSON array holding one
 * ReturnValue whose msg is "ok" or "PrintError".
 */
using System;
using System.Web;
using System.Web.Services;
using Newtonsoft.Json;
using Model.JsonClass;
using System.Collections.Generic;
using BLL.Interface;
using Model;
using BLL;
using System.Data;
using Microsoft.VisualBasic;

namespace EVTAVIA
{
    public partial class AndroidWebSevice : System.Web.Services.WebService
    {
        [WebMethod(Description = "打印接口")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string UpLoadPrintBelratorBillServer(string BelratorValue)
        {
            List<ReturnValue> RV = new List<ReturnValue>();
            // Starts as "PrintError" so every early return and catch below reports failure; only
            // the final success branch switches it to "ok".
            string ErrStr = "PrintError";
            try
            {
                int ExcuteValue = 0;
                // Ends nonzero only if every row insert in the loop returned nonzero, and stays 0
                // when BillValue yields no rows.
                int printCount = 0;
                string AgainInfoNo = "";
                // A null or malformed body, or a missing moreinfo, throws here or on the next line
                // and falls through to the outer catch.
                RootObject RootObject = (RootObject)Newtonsoft.Json.JsonConvert.DeserializeObject(BelratorValue, typeof(RootObject));
                // InfoNo joins operator id and bill code, so "7" and "123" give "7123". It is the
                // key used by both existence checks and by every row insert.
                RootObject.moreinfo.InfoNo = RootObject.moreinfo.OperatorId + RootObject.BillCode;
                try
                {
                    BLL.Interface.Belrator_BillIndex Wool_E = new BLL.Interface.Belrator_BillIndex();
                    BLL.Interface.Belrator_BillIndex_List Wool_l = new BLL.Interface.Belrator_BillIndex_List();
                    AgainInfoNo = "";
                    AgainInfoNo = RootObject.moreinfo.InfoNo;
                    // When a header already exists for this bill and InfoNo and AgainToPrintUpdate
                    // returns true, the method stops before any insert and answers with the
                    // current ErrStr, "PrintError". A false update falls through to the row-table
                    // check and then to a fresh insert.
                    if (Wool_E.ExistsInfoNo(RootObject.BillCode, AgainInfoNo))
                    {
                        if (Wool_E.AgainToPrintUpdate(RootObject.BillCode, AgainInfoNo))
                        {
                            ReturnValue RV_ = new ReturnValue(); RV_.msg = ErrStr;
                            RV.Add(RV_);
                            return JsonConvert.SerializeObject(RV);
                        }
                    }
                    // The same reprint check against the row table, run even when the header check
                    // found nothing.
                    if (Wool_l.ExistsInfoNo(RootObject.BillCode, AgainInfoNo))
                    {
                        if (Wool_l.AgainToPrintUpdate(RootObject.BillCode, AgainInfoNo))
                        {
                            ReturnValue RV_ = new ReturnValue(); RV_.msg = ErrStr;
                            RV.Add(RV_);
                            return JsonConvert.SerializeObject(RV);
                        }
                    }
                    // Empty GUID strings become "0" before the header insert; a null value is left
                    // unchanged because only "" is compared.
                    RootObject.moreinfo.ONELOADGUID = RootObject.moreinfo.ONELOADGUID == "" ? "0" : RootObject.moreinfo.ONELOADGUID;
                    RootObject.moreinfo.BASEGUID = RootObject.moreinfo.BASEGUID == "" ? "0" : RootObject.moreinfo.BASEGUID;
                    // A result of 0 here makes the final answer "PrintError" even if every row
                    // inserts.
                    ExcuteValue = Wool_E.Add(RootObject.BillCode, RootObject.moreinfo, RootObject.fromSource);
                }
                catch (Exception ex)
                {
                    ReturnValue RV_ = new ReturnValue(); RV_.msg = ErrStr;
                    RV.Add(RV_);
                    return JsonConvert.SerializeObject(RV);
                }
                try
                {
                    // One model instance is reused for every row, so any field not reassigned in
                    // an iteration keeps the previous row's value. This happens, for example, when
                    // a swallowed exception skips the GUID lines.
                    Model.Belrator_BillIndex_List List_Model = new Model.Belrator_BillIndex_List();
                    BLL.Interface.Belrator_BillIndex_List List_BLL = new BLL.Interface.Belrator_BillIndex_List();
                    System.Data.DataTable dt = new System.Data.DataTable();
                    // Each DataTable row becomes one list record. The columns read below must
                    // exist in the table, or the indexer throws outside the inner try blocks and
                    // the catch after the loop returns "PrintError".
                    dt = BillCodeSplic.SplicBelratorBillValue(RootObject.BillValue);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        List_Model.InfoNo = AgainInfoNo;
                        // Convert.ToString turns DBNull into an empty string and Strings.Trim
                        // strips both ends, so null or blank cells reach the model as "".
                        List_Model.LoadName = Strings.Trim(Convert.ToString(dt.Rows[i]["ywmbillcode"]));
                        List_Model.Packages = Strings.Trim(Convert.ToString(dt.Rows[i]["Packages"]));
                        List_Model.TPackages = Strings.Trim(Convert.ToString(dt.Rows[i]["TPackages"]));
                        List_Model.CargoWeight = Strings.Trim(Convert.ToString(dt.Rows[i]["CargoWeight"]));
                        List_Model.Volume = Strings.Trim(Convert.ToString(dt.Rows[i]["Volume"]));
                        List_Model.CargoName = Strings.Trim(Convert.ToString(dt.Rows[i]["CargoName"]));
                        List_Model.OriginName = Strings.Trim(Convert.ToString(dt.Rows[i]["OriginName"]));
                        List_Model.DestinationName = Strings.Trim(Convert.ToString(dt.Rows[i]["DestinationName"]));
                        List_Model.ShipperBillCode = Strings.Trim(Convert.ToString(dt.Rows[i]["ShipperBillCode"]));
                        List_Model.remark = Strings.Trim(Convert.ToString(dt.Rows[i]["remark"]));
                        List_Model.Shipper = Strings.Trim(Convert.ToString(dt.Rows[i]["Shipper"]));
                        List_Model.TelePhone = Strings.Trim(Convert.ToString(dt.Rows[i]["TelePhone"]));
                        List_Model.WaybillStatus = Strings.Trim(Convert.ToString(dt.Rows[i]["WaybillStatus"]));
                        List_Model.UploadType = Strings.Trim(Convert.ToString(dt.Rows[i]["车牌号码"]));
                        List_Model.OperatorId = Strings.Trim(Convert.ToString(dt.Rows[i]["机构Id"]));
                        // A blank drop date is stored as the placeholder 1900-01-01 rather than as
                        // an empty string, just as a blank CBillCode below becomes "0".
                        List_Model.DropWaybillDate = Strings.Trim(Convert.ToString(dt.Rows[i]["DropWaybillDate"])) == ""
                                                ? "1900-01-01" : Strings.Trim(Convert.ToString(dt.Rows[i]["DropWaybillDate"]));
                        List_Model.PrintType = Strings.Trim(Convert.ToString(dt.Rows[i]["打印模板类型"]));
                        List_Model.CBillCode = Strings.Trim(Convert.ToString(dt.Rows[i]["电子面单"]));
                        if (List_Model.CBillCode == "")
                            List_Model.CBillCode = "0";
                        List_Model.ReceiptPerson = Strings.Trim(Convert.ToString(dt.Rows[i]["ReceiptPerson"]));
                        List_Model.ReceiveName = Strings.Trim(Convert.ToString(dt.Rows[i]["ReceiveName"]));
                        List_Model.ReceiveDetails = Strings.Trim(Convert.ToString(dt.Rows[i]["ReceiveDetails"]));
                        List_Model.CarryGoodsName = Strings.Trim(Convert.ToString(dt.Rows[i]["CarryGoodsName"]));
                        List_Model.CarryGoodsNum = Strings.Trim(Convert.ToString(dt.Rows[i]["CarryGoodsNum"]));
                        List_Model.KaHaoNum = Strings.Trim(Convert.ToString(dt.Rows[i]["KaHaoNum"]));
                        List_Model.DispatchCode = Strings.Trim(Convert.ToString(dt.Rows[i]["DispatchCode"]));
                        List_Model.SortC = Strings.Trim(Convert.ToString(dt.Rows[i]["SortC"]));
                        List_Model.TypeDepartureCode = Strings.Trim(Convert.ToString(dt.Rows[i]["TypeDepartureCode"]));
                        try
                        {
                            // Failures reading BillCode are swallowed, and the GUID columns sit in
                            // a second swallowed try, so a missing one of these columns does not
                            // stop the row insert.
                            try
                            {
                                if (String.IsNullOrEmpty(Strings.Trim(Convert.ToString(dt.Rows[i]["BillCode"]))))
                                    List_Model.BillCode = "0";
                                else
                                    List_Model.BillCode = Strings.Trim(Convert.ToString(dt.Rows[i]["BillCode"]));
                            }
                            catch
                            {
                            }
                            // Unlike the other fields, the GUID values are not trimmed.
                            List_Model.OneLoadGuid = Convert.ToString(dt.Rows[i]["OneLoadGuid"]);
                            List_Model.BASEGuid = Convert.ToString(dt.Rows[i]["BASEGuid"]);
                            List_Model.ParentGuid = Convert.ToString(dt.Rows[i]["ParentGuid"]);
                        }
                        catch
                        {
                        }
                        int rowResult = List_BLL.Add(RootObject.fromSource, RootObject.BillCode, List_Model);
                        // With row results 1, 1, 0, 1 the value goes 1, 1, 0, 0. Once it is 0
                        // after the first row it stays 0; otherwise it holds the last row's
                        // result.
                        printCount = (i == 0 || printCount != 0) ? rowResult : 0;
                    }
                }
                catch (Exception ex)
                {
                    ReturnValue RV_ = new ReturnValue(); RV_.msg = ErrStr;
                    RV.Add(RV_);
                    return JsonConvert.SerializeObject(RV);
                }
                // Both the header insert and all row inserts must have reported nonzero before the
                // phone interface chosen by fromSource is notified.
                if (ExcuteValue != 0 && printCount != 0)
                {
                    global::DBUtility.PhoneInterface.BasePhoneInterface PhoneInterface = global::DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(RootObject.fromSource);
                    object UploadResult = PhoneInterface.UpLoadPrint(RootObject.BillCode, RootObject.moreinfo.InfoNo, RootObject.moreinfo.OperatorId);
                    // Success is reported once UpLoadPrint returns without throwing; an exception
                    // from it goes to the outer catch and yields "PrintError".
                    ErrStr = "ok";
                }
                else
                {
                    ErrStr = "PrintError";
                }

                ReturnValue RV_d = new ReturnValue();
                RV_d.msg = ErrStr;
                RV.Add(RV_d);
                return JsonConvert.SerializeObject(RV);
            }
            catch (Exception ex)
            {
                // Parse failures and exceptions from the phone interface call land here and are
                // answered with ErrStr, which is still "PrintError" at those points.
                ReturnValue RV_ = new ReturnValue();
                RV_.msg = ErrStr;
                RV.Add(RV_);
                return JsonConvert.SerializeObject(RV);
            }
        }
    }
}
