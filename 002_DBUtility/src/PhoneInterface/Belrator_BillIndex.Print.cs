using System.Data.SqlClient;

namespace DBUtility.PhoneInterface
{
    partial class Belrator_BillIndex
    {
        /// <summary>
        /// 打印信息号 InfoNo 是否已在单据表中
        /// </summary>
        public bool ExistsInfoNo(string DbName, string InfoNo)
        {
            return new DbHelperSQL(DbName).Exists("select count(1) from BillIndex where InfoNo=@InfoNo", new SqlParameter("@InfoNo", InfoNo ?? ""));
        }

        /// <summary>
        /// 重复打印时更新已有的打印单据
        /// </summary>
        public bool AgainToPrintUpdate(string DbName, string InfoNo)
        {
            // what this writes is not in the repository: empty answer
            return false;
        }
    }

    public partial class Belrator_BillIndex_List
    {
        /// <summary>
        /// 打印信息号 InfoNo 是否已在打印明细表中
        /// </summary>
        public bool ExistsInfoNo(string DbName, string InfoNo)
        {
            return new DbHelperSQL(DbName).Exists("select count(1) from B0006_M_BELRATOR_BILLINDEX_LIST where InfoNo=@InfoNo", new SqlParameter("@InfoNo", InfoNo ?? ""));
        }

        /// <summary>
        /// 重复打印时更新已有的打印明细
        /// </summary>
        public bool AgainToPrintUpdate(string DbName, string InfoNo)
        {
            // what this writes is not in the repository: empty answer
            return false;
        }
    }
}
