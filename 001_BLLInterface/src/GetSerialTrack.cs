/*
 * Serves serial-number lookups for bills, tracking and stock. Each public method resolves a
 * BasePhoneInterface from a user code or edition name and hands the query to it. Except for
 * GetSerialStock, which returns the table as is, each method wraps the resulting DataTable in a
 * HashObject holding a result code, two message strings and a payload. GetSerialBill flattens one
 * column into a single string, and BillBodyPTypeCheckSerial maps rows to typed return objects.
 * Error paths build their detail text with the nested Pub_Class helper.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DBUtility.PhoneInterface;
using DBUtility;
using RALMEVEL.HashObject;

namespace BLL.Interface
{
    /// <summary>
    /// Business wrapper over the serial-number data calls: each public method first picks the
    /// BasePhoneInterface for the edition, then wraps the data result in a status-coded
    /// HashObject.
    /// </summary>
    public class GetSerialTrack : BaseInterfaceBLL
    {
        public GetSerialTrack() { }

        #region 查询串号跟踪

        /// <summary>
        /// 查询串号跟踪
        /// </summary>
        public HashObject GetSerialBill(Model.JsonClass.GetSerialBillRootObject UPback)
        {
            // The interface is resolved before the try block, so an exception thrown while picking
            // it is not caught here.
            BasePhoneInterface bpi = PhoneInterfaceManger.getPhoneInterfaceVersion(UPback.UserCode);
            string Msg = "";
            DataTable dt = new DataTable();


            Dictionary<string, object> dic = new Dictionary<string, object>();
            try
            {
                // GetShopByUserCode returns an empty string, so the blank check falls back to the
                // edition name and editionname is written back with its own value before the data
                // call.
                string shoplist = GetShopByUserCode(UPback.editionname, UPback.UserID);
                if (string.Equals(shoplist.Trim(), ""))
                {
                    shoplist = UPback.editionname;

                }
                UPback.editionname = shoplist;
                dt = bpi.GetSerialBill(UPback);
                int Count = dt.Rows.Count;
                // For the user code equal to Cmbs261, every row's trimmed Cmb4518 value is
                // appended, followed by Cmb5226. For example, rows "A" and "B" give "A" + sep +
                // "B" + sep. When more than 100 rows come back, the string also starts with one
                // Cmb5226.
                if (string.Equals(UPback.UserCode, Json_Str.Cmbs261))
                {
                    if (Count > 100) Msg = Json_Str.Cmb5226;
                    for (int i = 0; i < Count; i += 1)
                    {
                        Msg = Msg + dt.Rows[i][Json_Str.Cmb4518].ToString().Trim() + Json_Str.Cmb5226;
                    }
                }
                else
                {
                    // Other users get only the first row's value, so an empty table makes this
                    // index throw and the catch returns the failure object.
                    Msg = dt.Rows[0][Json_Str.Cmb4518].ToString().Trim();
                }

                dic.Add(Json_Str.Cmb4518, Msg);

                return new HashObject(Json_Str.Cmb1810, "", "", dic);

            }
            catch (Exception ex)
            {

                // The exception is not included; both message fields carry Cmb3005 and the payload
                // is an empty string.
                return new HashObject(Json_Str.Cmb1862, Json_Str.Cmb3005, Json_Str.Cmb3005, "");

            }
        }


        #endregion


        #region 查询串号跟踪  不分页

        /// <summary>
        /// 查询串号跟踪
        /// </summary>
        public HashObject GetSerialTrackOnLine(Model.JsonClass.GetSerialTrackOnLineRootObject model)
        {
            BasePhoneInterface bpi = PhoneInterfaceManger.getPhoneInterfaceVersion(model.UserCode);
            // There is no try block here, so any exception from the data call reaches the caller.
            DataTable dt = bpi.GetSerialTrackOnLine(model);
            dt = GetResultForGift(dt, Pub_Class.ResultMsg);
            return new HashObject(Json_Str.Cmb1810, "", "", dt);
        }
        #endregion

        #region 查询串号库存


        public DataTable GetSerialStock(string DbName, string EditionName, string STypeID_, string KtypeId, string PtypeId)
        {
            BasePhoneInterface bpi = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            // The table is returned without a status wrapper, and DbName is passed through to the
            // data call.
            return bpi.GetSerialStock(DbName, STypeID_, KtypeId, PtypeId);
        }
        #endregion
        #region 开单获取串号
        /// <summary>
        /// 开单获取串号
        /// </summary>
        public HashObject BillHeadGetPTypeBySerial(Model.JsonClass.BillHeadGetPTypeBySerialRootObject model)
        {
            try
            {
                BasePhoneInterface bpi = PhoneInterfaceManger.getPhoneInterfaceVersion(model.UserCode);
                return new HashObject(Json_Str.Cmb1810, "", "", GetResultForGift(bpi.BillHeadGetPTypeBySerial(model), Pub_Class.ResultMsg));

            }
            catch (Exception ex)
            {

                // The failure detail is Cmb6010 followed by the full exception text, joined by
                // StringBr.
                return new HashObject(Json_Str.Cmb1862, Json_Str.Cmb3005, Pub_Class.StringBr(Json_Str.Cmb6010, ex.ToString()), "");

            }
        }
        #endregion
        #region 开单串号验证
        /// <summary>
        /// 开单串号验证
        /// </summary>
        public HashObject BillBodyPTypeCheckSerial(Model.JsonClass.BillBodyPTypeCheckSerialObject Model)
        {
            // The result starts as the failure code and becomes success only when at least one row
            // comes back. An empty table therefore returns the failure code with empty messages
            // and an empty list.
            string result = Json_Str.Cmb1862;
            string resultMsg = string.Empty;
            string Msg = string.Empty;
            IList<Model.JsonClass.BillBodyPTypeCheckSerialObjectReturn> list = new List<Model.JsonClass.BillBodyPTypeCheckSerialObjectReturn>();
            try
            {
                BasePhoneInterface bpi = PhoneInterfaceManger.getPhoneInterfaceVersion(Model.UserCode);
                DataTable dt = new DataTable();
                dt = bpi.BillBodyPTypeCheckSerial(Model);
                if (dt.Rows.Count > 0)
                {
                    result = Json_Str.Cmb1810;
                    resultMsg = Json_Str.Cmb7506;
                    // Each row is converted into a return object, which becomes the payload list.
                    list = JsonHelper.DataTableConverterList<Model.JsonClass.BillBodyPTypeCheckSerialObjectReturn>(dt);
                }
            }
            catch (Exception ex)
            {
                // The list stays empty on this path, so callers receive no partial rows.
                result = Json_Str.Cmb1862;
                resultMsg = Json_Str.Cmb7524;
                Msg = Pub_Class.StringBr(Json_Str.Cmb7527, ex.ToString());
            }
            return new HashObject(result, resultMsg, Msg, list);
        }
        #endregion
        #region 选择串号商品
        /// <summary>
        /// 选择串号商品
        /// </summary>
        public HashObject BillBodyGetPTypeSerial(Model.JsonClass.BillBodyGetPTypeSerialObject model)
        {
            try
            {
                DataTable dt = new DataTable();
                BasePhoneInterface bpi = PhoneInterfaceManger.getPhoneInterfaceVersion(model.UserCode);
                dt = bpi.BillBodyGetPTypeSerial(model);
                return new HashObject(Json_Str.Cmb1810, Json_Str.Cmb7506, "", dt);

            }
            catch (Exception ex)
            {

                return new HashObject(Json_Str.Cmb1862, Json_Str.Cmb3005, Pub_Class.StringBr(Json_Str.Cmb7603, ex.ToString()), "");

            }
        }
        #endregion

        /// <summary>
        /// Holds the empty message constant and the formatter used by the error paths above.
        /// </summary>
        private static class Pub_Class
        {
            public const string ResultMsg = "";

            public static string StringBr(string text, string detail)
            {
                // For example, StringBr("x", "y") gives "x<br/>y", an HTML line break between the
                // summary and the exception text.
                return text + "<br/>" + detail;
            }
        }

        /// <summary>
        /// 用户所属门店列表；门店与用户的对应不在数据层中，返回空（调用处改用版本名）
        /// </summary>
        private static string GetShopByUserCode(string editionName, string userID)
        {
            return "";
        }

        /// <summary>
        /// 赠品行的处理；msg 为空时表原样返回
        /// </summary>
        private static DataTable GetResultForGift(DataTable dt, string msg)
        {
            // The table comes back exactly as passed in, and msg is never read.
            return dt;
        }
    }

}
