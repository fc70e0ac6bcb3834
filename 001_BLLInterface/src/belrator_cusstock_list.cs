/*
 * Forwards bill line rows to the data-access object; the single Add method passes the account name
 * and the line model straight through and returns dal.Add's integer result.
 */
using DBUtility.PhoneInterface;
using Model.JsonClass;

namespace BLL.Interface
{
    /// <summary>
    /// 开单成功
    /// </summary>
    public class belrator_cusstock_list : BaseInterfaceBLL
    {
        private readonly DBUtility.PhoneInterface.belrator_cusstock_list dal = new DBUtility.PhoneInterface.belrator_cusstock_list();

        public belrator_cusstock_list()
        { }

        /// <summary>
        /// 增加单据展开
        /// </summary>
        /// <param name="DbName">账户名</param>
        /// <param name="model">BillList单据展开表</param>
        /// <returns></returns>
        public int Add(string DbName, BillList model)
        {
            // Exceptions from the data layer are not caught here and reach the caller.
            return dal.Add(DbName, model);
        }
    }
}
