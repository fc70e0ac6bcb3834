/*
 * Thin business-layer wrapper over the bill line-table data-access object; each method forwards
 * its arguments unchanged to the private dal instance and returns its result, with no checks or
 * error handling.
 */
using DBUtility.PhoneInterface;
using Model.JsonClass;
using System.Data.SqlClient;
using Model;

namespace BLL.Interface
{
    /// <summary>
    /// 开单成功
    /// </summary>
    public class Belrator_BillIndex_List : BaseInterfaceBLL
    {
        /// <summary>
        /// Line-table counterpart of Belrator_BillIndex; every call goes straight to this
        /// data-access instance.
        /// </summary>
        private readonly DBUtility.PhoneInterface.Belrator_BillIndex_List dal = new DBUtility.PhoneInterface.Belrator_BillIndex_List();
        public Belrator_BillIndex_List()
        { }

        public bool Exists(string DbName, string BillNumberID)
        {
            return dal.Exists(DbName, BillNumberID);
        }

        /// <summary>
        /// The argument order differs from the other methods: the edition name comes first, then
        /// the account name, and both reach dal.Add as given.
        /// </summary>
        public int Add(string EDITIONNAME, string DbName, Model.Belrator_BillIndex_List model)
        {
            return dal.Add(EDITIONNAME,DbName, model);
        }

        public bool Delete(string DbName, string BillNumberID)
        {
            return dal.Delete(DbName, BillNumberID);
        }

        /// <summary>
        /// 打印信息号是否已存在
        /// </summary>
        public bool ExistsInfoNo(string DbName, string InfoNo)
        {
            // Like AgainToPrintUpdate below, this is keyed on the print info number rather than on
            // BillNumberID.
            return dal.ExistsInfoNo(DbName, InfoNo);
        }

        /// <summary>
        /// 重复打印时更新
        /// </summary>
        public bool AgainToPrintUpdate(string DbName, string InfoNo)
        {
            return dal.AgainToPrintUpdate(DbName, InfoNo);
        }
    }
}
