/*
 * Returns sales information for a request by resolving the phone interface for its edition,
 * optionally loading home info, then handing the model to GetTodaySaleInfo and wrapping its
 * result. Any exception becomes a HashObject with code "0".
 */
using DBUtility;
using Model;
using Model.JsonClass;
using System;
using RALMEVEL.HashObject;

namespace BLL.Interface
{
    /// <summary>
    /// 获取销售信息
    /// </summary>
    public class GetSaleInfo : BaseInterfaceBLL
    {
        public GetSaleInfo()
        {

        }


        /// <summary>
        /// 获取列表
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public HashObject GetSaleTopDataLists(GetSaleTopDataListRootObject model)
        {
            try
            {
                var phoneobj = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);
                // HomeInfo is loaded by bill date and branch only when Flag is null or empty, and
                // it is written onto the model so GetTodaySaleInfo sees it.
                if (string.IsNullOrEmpty(model.Flag))
                {
                    model.HomeInfo = DBHelperSQL.GetHomeInfo(phoneobj, model.BillDate, model.BranchNO);
                }
                return new HashObject(Resource1.Common10, "", "", phoneobj.GetTodaySaleInfo(model));
            }
            catch (Exception)
            {
                return new HashObject("0", Resource1.Common1, Resource1.Common1, "");
            }
        }
    }
}
