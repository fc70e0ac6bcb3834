/*
 * Declares a part of Belrator_CusCard_list that holds nothing beyond an empty public constructor.
 */
using System.Data.SqlClient;
using DBUtility.PhoneInterface;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 数据访问类:Belrator_CusCard_list
    /// </summary>
    public partial class Belrator_CusCard_list
    {
        public Belrator_CusCard_list()
        { }

    }
}
