/*
 * Passes calls through to a data access object created once per instance. The lookup methods
 * return the data layer's bool or DataTable unchanged. The share-link method wraps the returned
 * URL in a HashObject with a success or error status.
 */
using System.Data;

namespace BLL.Interface
{
    /// <summary>
    ///总台业务类
    /// </summary>
    public class TestZT : BaseInterfaceBLL
    {
        private readonly DBUtility.PhoneInterface.TestZT dal = new DBUtility.PhoneInterface.TestZT();
        public TestZT()
        { }

        #region  BasicMethod
        /// <summary>
        /// 总台数据
        /// </summary>
        /// <param name="ZTCode"></param>
        /// <returns></returns>
        public bool GetList(string ZTCode)
        {
            // The arguments go through as given, and the bool is whatever the data layer returns.
            return dal.GetList(ZTCode);
        }

        /// <summary>
        /// 总台数据
        /// </summary>
        /// <param name="ZTCode"></param>
        /// <returns></returns>
        public bool GetListvirytual(string ZTCode,string name)
        {
            return dal.GetListvirytual(ZTCode, name);
        }

        /// <summary>
        /// 总台数据
        /// </summary>
        /// <param name="virtualname"></param>
        /// <returns></returns>
        public DataTable GetListvirtualData(string virtualname)
        {
            return dal.GetListvirtualData(virtualname);
        }
        /// <summary>
        /// 总台数据
        /// </summary>
        /// <returns></returns>
        public DataTable GetListData()
        {
            DataTable temp = new DataTable();
            return dal.GetListData();
        }


        #region 退货单派车
        /// <summary>
        /// 退货单派车分享链接
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public RALMEVEL.HashObject.HashObject GetDispatchShareUrl(Model.JsonClass.GetDispatchShareUrlObject model)
        {
            try
            {
                string str = dal.GetDispatchShareUrl(model);
                RALMEVEL.HashObject.HashObject ho = new RALMEVEL.HashObject.HashObject();
                // The URL sits in an inner hash under ShareUrl, and that hash becomes the payload
                // of the success response.
                ho.Add(HashKey.ShareUrl, str);
                return new RALMEVEL.HashObject.HashObject(success, "", "", ho);
            }
            catch
            {
                // Any exception from the data layer is caught and turned into the error status
                // with the erpErr text, so the caller gets a HashObject instead of an exception.
                return new RALMEVEL.HashObject.HashObject(error, erpErr, "", "");
            }
        }
        #endregion
        #endregion
    }
}
