/*
 * Turns phone-client requests for stock delivery bills into HashObject replies by handing each
 * request model to a version-specific BasePhoneInterface, picked by the model's EditionName. The
 * list queries work out a paging offset and write a composed BillCode onto the model before the
 * data call. When a list query finds no rows, a rights check in CheckDataBLL may turn the reply
 * into an error. Any exception becomes an error reply rather than leaving the method, except a
 * failed interface lookup placed before the try.
 */
using System;
using System.Collections.Generic;
using Model.JsonClass;
using Newtonsoft.Json;
using System.Data;
using DBUtility.PhoneInterface;
using Newtonsoft.Json.Linq;
using RALMEVEL.HashObject;
using Singletons;

namespace BLL.Interface
{
    public class DeliveryBLL
    {
        public DeliveryBLL()
        {
        }

        /// <summary>
        /// Returns one page of unallocated delivery bills as a DataTable in a success reply. The
        /// interface lookup sits outside the try, so if it throws, the exception reaches the caller
        /// instead of becoming an error reply.
        /// </summary>
        public HashObject GetStockDeliveryOfUnallocatedBill(GetStockDeliveryOfUnallocatedBillObject model)
        {
            // Picked before the try, so the same instance goes to the data call and to the rights
            // check.
            BasePhoneInterface phoneInterface = PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);
            try
            {
                int pageSize = BaseInterfaceBLL.NewPageSize;
                // PageIndex is 1-based and becomes a row offset: page 1 gives 0, and page 3 with a
                // page size of 20 would give 40. A value Convert.ToInt32 cannot parse throws and
                // is caught below.
                int pageFrom = (Convert.ToInt32(model.PageIndex) - 1) * pageSize;
                string loginInfo = string.Empty;
                // Written onto the model itself, so the data call on the next line reads the
                // composed code.
                model.BillCode = BaseInterfaceBLL.ComposeBillCode(model.EmployeeNo, model.PowerCode);

                DataTable dt =phoneInterface.GetStockDeliveryOfUnallocatedBill(model, pageSize, pageFrom);
                // An empty page triggers the rights check, so that a missing right can be reported
                // instead of a plain empty list.
                if (dt.Rows.Count == 0)
                {
                    loginInfo = CheckDataBLL.DeliveryList(phoneInterface, model.EmployeeNo, model.WarehouseCode, model.PowerCode);
                    if (!string.IsNullOrWhiteSpace(loginInfo))
                    {
                        // Any non-blank result from the check becomes an error reply. The detail
                        // text picks one of two packed strings, depending on whether the check
                        // returned the ReturnCode.Success value.
                        return HashObject.ReturnInfo(ReturnCode.Error, PackedStringReader.ReadString(23964),
                            string.Format(PackedStringReader.ReadString(23977), loginInfo == ReturnCode.Success ? PackedStringReader.ReadString(23991) : PackedStringReader.ReadString(23984)), "");
                    }
                }
                return HashObject.ReturnInfo(ReturnCode.Success, "", "", dt);
            }
            catch (Exception ex)
            {
                // The exception's own message goes back to the client, tagged with NORMAL_ERROR.
                return HashObject.ReturnInfo(ReturnCode.Error, ex.Message, ErrorCode.NORMAL_ERROR, "");
            }
        }

        /// <summary>
        /// Follows the same paging, BillCode and empty-result rights-check steps as the unallocated
        /// query, but calls the allocated-bill data method.
        /// </summary>
        public HashObject GetStockDeliveryOfAllocatedBill(GetStockDeliveryOfAllocatedBillObject model)
        {
            BasePhoneInterface phoneInterface = PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);
            try
            {
                int pageSize = BaseInterfaceBLL.NewPageSize;
                int pageFrom = (Convert.ToInt32(model.PageIndex) - 1) * pageSize;
                string loginInfo = string.Empty;
                model.BillCode = BaseInterfaceBLL.ComposeBillCode(model.EmployeeNo, model.PowerCode);

                DataTable dt =phoneInterface.GetStockDeliveryOfAllocatedBill(model, pageSize, pageFrom);
                if (dt.Rows.Count==0)
                {
                    loginInfo = CheckDataBLL.DeliveryList(phoneInterface, model.EmployeeNo, model.WarehouseCode, model.PowerCode);
                    if (!string.IsNullOrWhiteSpace(loginInfo))
                    {
                        return HashObject.ReturnInfo(ReturnCode.Error, PackedStringReader.ReadString(23964),
                            string.Format(PackedStringReader.ReadString(23977), loginInfo == ReturnCode.Success ? PackedStringReader.ReadString(23991) : PackedStringReader.ReadString(23984)), "");
                    }
                }
                return HashObject.ReturnInfo(ReturnCode.Success, "", "", dt);
            }
            catch (Exception ex)
            {
                return HashObject.ReturnInfo(ReturnCode.Error, ex.Message, ErrorCode.NORMAL_ERROR, "");
            }
        }

        /// <summary>
        /// Uses the same paging and BillCode steps but has no rights check, so an empty table is
        /// returned as a success.
        /// </summary>
        public HashObject GetStockDeliveryOfDeliveredBill(GetStockDeliveryOfDeliveredBillObject model)
        {
            BasePhoneInterface phoneInterface = PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);
            try
            {
                int pageSize = BaseInterfaceBLL.NewPageSize;
                int pageFrom = (Convert.ToInt32(model.PageIndex) - 1) * pageSize;
                model.BillCode = BaseInterfaceBLL.ComposeBillCode(model.EmployeeNo, model.PowerCode);

                DataTable dt =phoneInterface.GetStockDeliveryOfDeliveredBill(model, pageSize, pageFrom);
                return HashObject.ReturnInfo(ReturnCode.Success, "", "", dt);
            }
            catch (Exception ex)
            {
                return HashObject.ReturnInfo(ReturnCode.Error, ex.Message, ErrorCode.NORMAL_ERROR, "");
            }
        }

        /// <summary>
        /// Sets BillCode, then passes the whole model to the data layer and returns its result list
        /// unchanged in a success reply.
        /// </summary>
        public HashObject SubmitStockDeliveryByAllocated(SubmitStockDeliveryByAllocatedObject model)
        {
            BasePhoneInterface phoneInterface = PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);
            try
            {
                model.BillCode = BaseInterfaceBLL.ComposeBillCode(model.EmployeeNo, model.PowerCode);

                List<object> list =phoneInterface.SubmitStockDeliveryByAllocated(model);
                return HashObject.ReturnInfo(ReturnCode.Success, "", "", list);
            }
            catch (Exception ex)
            {
                return HashObject.ReturnInfo(ReturnCode.Error, ex.Message, ErrorCode.NORMAL_ERROR, "");
            }
        }

        /// <summary>
        /// Works the same way as the allocated submit, but calls the delivery submit on the
        /// interface.
        /// </summary>
        public HashObject SubmitStockDeliveryByDelivery(SubmitStockDeliveryByDeliveryObject model)
        {
            BasePhoneInterface phoneInterface = PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);
            try
            {
                model.BillCode = BaseInterfaceBLL.ComposeBillCode(model.EmployeeNo, model.PowerCode);

                List<object> list =phoneInterface.SubmitStockDeliveryByDelivery(model);
                return HashObject.ReturnInfo(ReturnCode.Success, "", "", list);
            }
            catch (Exception ex)
            {
                return HashObject.ReturnInfo(ReturnCode.Error, ex.Message, ErrorCode.NORMAL_ERROR, "");
            }
        }      

        /// <summary>
        /// Unlike the methods above, the interface lookup sits inside the try, so a failed lookup
        /// also becomes an error reply. The exception is dropped and a fixed packed message is sent
        /// back.
        /// </summary>
        public HashObject SubmitStockDeliveryByAllocatedUser(SubmitStockDeliveryByAllocatedUserObject model)
        {
            try
            {
                BasePhoneInterface phoneInterface = PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);

                string maxWarehouseAreaRratio = string.Empty;
                string stockNumber = string.Empty;
                List<Dictionary<string, string>> list = null;
                list =phoneInterface.SubmitStockDeliveryByAllocatedUser(model);
                return HashObject.ReturnInfo(ReturnCode.Success, "", "", list);
            }
            catch (Exception)
            {
                return HashObject.ReturnInfo(ReturnCode.Error, PackedStringReader.ReadString(24015), ErrorCode.NORMAL_ERROR, "");
            }
        }

        /// <summary>
        /// Passes the model to the data layer without paging or a composed BillCode. On an empty
        /// result it uses the ClassBillQueryType check, and its ternary picks the first string when
        /// the check returns the ReturnCode.Error value.
        /// </summary>
        public HashObject GetStockDeliveryOfAreaAllocatedBill(GetStockDeliveryOfAreaAllocatedBillObject model)
        {
            try
            {
                BasePhoneInterface phoneInterface = PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);
                DataTable dt = new DataTable();
                dt = phoneInterface.GetStockDeliveryOfAreaAllocatedBill(model);
                string classBillQueryType = string.Empty;
                if (dt.Rows.Count == 0)
                {
                    classBillQueryType = CheckDataBLL.ClassBillQueryType(phoneInterface, model.EmployeeNo,
                        model.WarehouseCode, model.PowerCode);
                    if (!string.IsNullOrWhiteSpace(classBillQueryType))
                    {
                        return HashObject.ReturnInfo(ReturnCode.Error, PackedStringReader.ReadString(23964),
                            string.Format(PackedStringReader.ReadString(23977), classBillQueryType == ReturnCode.Error ? PackedStringReader.ReadString(23991) : PackedStringReader.ReadString(23984)), "");
                    }
                }
                return HashObject.ReturnInfo(ReturnCode.Success, "", "", dt);
            }
            catch (Exception)
            {
                // The reply carries a fixed packed message, not the exception text.
                return HashObject.ReturnInfo(ReturnCode.Error, PackedStringReader.ReadString(24015), ErrorCode.NORMAL_ERROR, "");
            }
        }

        /// <summary>
        /// Holds the error tag sent as the third argument of every caught-exception reply in this
        /// class.
        /// </summary>
        private static class ErrorCode
        {
            public const string NORMAL_ERROR = "NORMAL_ERROR";
        }

        /// <summary>
        /// 配送列表的权限检查；数据层没有为这些列表保存权限规则，检查结果为空（无提示）
        /// </summary>
        private static class CheckDataBLL
        {
            /// <summary>
            /// Always returns an empty string, so the non-blank test in the list queries never
            /// fires and an empty page is sent back as a success.
            /// </summary>
            public static string DeliveryList(BasePhoneInterface phoneInterface, string employeeNo, string warehouseCode, string powerCode)
            {
                return string.Empty;
            }

            /// <summary>
            /// Also returns an empty string, so the area query always returns its table as a
            /// success.
            /// </summary>
            public static string ClassBillQueryType(BasePhoneInterface phoneInterface, string employeeNo, string warehouseCode, string powerCode)
            {
                return string.Empty;
            }
        }
    }
}
