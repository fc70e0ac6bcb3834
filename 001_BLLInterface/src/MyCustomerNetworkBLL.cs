/*
 * Stores customer network records and new-customer communication entries. Each model and database
 * name is handed to one shared MyCustomerNetworkDB instance, and its integer result is returned
 * unchanged.
 */
using DBUtility.PhoneInterface;
using Model;
using Model.JsonClass;
using RALMEVEL.HashObject;


namespace BLL.Interface
{
    public class MyCustomerNetworkBLL : BaseInterfaceBLL
    {
        private readonly MyCustomerNetworkDB dal = new MyCustomerNetworkDB();
        #region  ExtensionMethod

        /// <summary>
        /// 增加数据
        /// </summary>
        public int Add(string DbName,MyCustomerNetwork model)
        {
            // The int comes from the data layer as is; nothing here checks it.
            return dal.Add(DbName,model);
        }
        /// <summary>
        /// ADD 新客户录入信息
        /// </summary>
        public int MyCustomerCommunicateAdd(string DbName,MyCustomerCommunicate model)
        {
            return dal.MyCustomerCommunicateAdd(DbName,model);
        }
        #endregion  
    }
}
