/*
 * Downloads goods stock data as a JSON string and wraps it in a HashObject. On success the result
 * has code "0", the raw JSON and a hash JSON built from it. On any exception it has code "1", a
 * fixed message and the exception text after the error prefix.
 */
namespace BLL.Interface
{
    using System;
    using DBUtility;
    using DBUtility.PhoneInterface;
    using Model;
    using Model.JsonClass;
    using RALMEVEL.HashObject;

    /// <summary>
    /// 下载商品库存数据业务逻辑实现类
    /// </summary>
    public class DownLoadGoodsStocksDBBLL
    {
        public HashObject DownLoadGoodsStocksDB(PubInterModel Model)
        {
            string RetCode = "1";
            string RetMsg = string.Empty;
            string HashJson = string.Empty;

            string strJson = string.Empty;

            try
            {
                DownLoadGoodsStocksDBDAL DownLoadGSDB = new DownLoadGoodsStocksDBDAL();
                // The success code is set before the query runs. The catch resets it to "1", so a
                // failure never returns "0".
                RetCode = "0";

                RetMsg = "查询完成";
                strJson = DownLoadGSDB.DownLoadGoodsStocksDB(Model);

                // Wraps the DAL string under the report-date response parameter name.
                HashJson = BaseInterfaceBLL.GetHashJson(Constant.ResponseDataParameterName_ReportDate, strJson, Constant.ResponsePubHashObjectParameterName);
            }
            catch (Exception ex)
            {
                RetCode = "1";
                RetMsg = "下载商品库存数据出错！";
                HashJson = Constant.ResponseErrorDataParameterName_ErrMsg + ex.ToString();
            }

            return new HashObject(RetCode, RetMsg, HashJson, strJson);
        }

    }

}
