using DBUtility.PhoneInterface;
using Model.JsonClass;

namespace BLL.Interface
{
    public class Belrator_CusCard : BaseInterfaceBLL
    {

        /// <summary>
        /// Every call in this class is passed straight to this data-access instance.
        /// </summary>
        private readonly DBUtility.PhoneInterface.Belrator_CusCard dal = new DBUtility.PhoneInterface.Belrator_CusCard();

        public Belrator_CusCard()
        { }

        /// <summary>
        /// 增加批次
        /// </summary>
        /// <param name="DbName">账户</param>
        /// <param name="model">Billndex单据主表</param>
        /// <returns></returns>
        public int Add(string DbName, Billndex model)
        {
            // Only the header model is passed in; line rows go through Belrator_CusCard_list.
            return dal.Add(DbName, model);
        }
    }
}
