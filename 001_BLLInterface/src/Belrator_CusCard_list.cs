using DBUtility.PhoneInterface;
using Model.JsonClass;

namespace BLL.Interface
{
    public class Belrator_CusCard_list : BaseInterfaceBLL
    {
        /// <summary>
        /// Line-level counterpart of Belrator_CusCard.
        /// </summary>
        private readonly DBUtility.PhoneInterface.Belrator_CusCard_list dal = new DBUtility.PhoneInterface.Belrator_CusCard_list();

        public Belrator_CusCard_list()
        { }

        

        /// <summary>
        /// 增加批次
        /// </summary>
        /// <param name="DbName">账户</param>
        /// <param name="model">BillList单据展开表</param>
        /// <returns></returns>
        public int Add(string DbName, BillList model)
        {
            // Takes one BillList row per call, so callers loop over the lines themselves.
            return dal.Add(DbName, model);
        }
    }
}
