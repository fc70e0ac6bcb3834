/*
 * Declares a part of belrator_cusstock_list with no members beyond an empty public constructor.
 */
using System.Data.SqlClient;
using DBUtility.PhoneInterface;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 数据访问类:belrator_cusstock_list
    /// </summary>
    public partial class belrator_cusstock_list
    {
        public belrator_cusstock_list()
        { }
    }
}
