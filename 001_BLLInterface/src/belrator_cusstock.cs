using DBUtility.PhoneInterface;
using Model.JsonClass;

namespace BLL.Interface
{
    /// <summary>
    /// 开单成功
    /// </summary>
    public class belrator_cusstock : BaseInterfaceBLL
    {
        /// <summary>
        /// gETsTATE, Exists, Add and ClearBill use this data-access instance; the if*Exists checks
        /// go through the edition-specific interface instead.
        /// </summary>
        private readonly DBUtility.PhoneInterface.belrator_cusstock dal = new DBUtility.PhoneInterface.belrator_cusstock();

        public belrator_cusstock()
        { }

        #region 判断该客户是否存在
        /// <summary>
        /// 判断该客户是否存在
        /// </summary>
        /// <returns></returns>
        public string gETsTATE(string DbName, string BillNumberID)
        {
            return dal.gETsTATE(DbName, BillNumberID);
        }
        #endregion

        /// <summary>
        /// 是否存在订单
        /// </summary>
        /// <param name="DbName">账户名</param>
        /// <param name="vchcode">订单编号</param>
        /// <returns></returns>
        public bool ifztExists(string DbName, string EditionName, string billtype, string vchcode)
        {
            BasePhoneInterface basePhoneInterface = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            return basePhoneInterface.ifztExists(DbName, billtype, vchcode);
        }
        /// <summary>
        /// 是否存在订单
        /// </summary>
        /// <param name="DbName">账户名</param>
        /// <param name="vchcode">订单编号</param>
        /// <returns></returns>
        public bool ifusedExists(string DbName, string EditionName, string billtype, string vchcode)
        {
            BasePhoneInterface basePhoneInterface = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            return basePhoneInterface.ifusedExists(DbName, billtype, vchcode);
        }
        /// <summary>
        ///  
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="EditionName"></param>
        /// <param name="billtype"></param>
        /// <param name="vchcode"></param>
        /// <returns></returns>
        public bool ifoverExists(string DbName, string EditionName, string billtype, string vchcode)
        {
            BasePhoneInterface basePhoneInterface = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            return basePhoneInterface.ifoverExists(DbName, billtype, vchcode);
        }
        /// <summary>
        /// 是否存在订单
        /// </summary>
        /// <param name="DbName">账户名</param>
        /// <param name="BillNumberID">订单编号</param>
        /// <returns></returns>
        public bool Exists(string DbName, string BillNumberID)
        {
            return dal.Exists(DbName, BillNumberID);
        }

        /// <summary>
        /// 增加单据展开
        /// </summary>
        /// <param name="DbName">账户名</param>
        /// <param name="model">Billndex单据主表</param>
        /// <returns></returns>
        public int Add(string DbName, Billndex model)
        {
            return dal.Add(DbName, model);
        }


        /// <summary>
        /// 增加单据展开
        /// </summary>
        /// <param name="DbName">账户名</param>
        /// <param name="BillType"></param>
        /// <param name="OrderCode"></param>
        /// <param name="BillNumberID"></param>
        /// <returns></returns>
        public void ClearBill(string DbName, string BillType, string OrderCode, string BillNumberID)
        {
            // Nothing is returned, so the caller cannot tell whether any rows were cleared.
            dal.ClearBill(DbName, BillType, OrderCode, BillNumberID);
        }
    }
}
