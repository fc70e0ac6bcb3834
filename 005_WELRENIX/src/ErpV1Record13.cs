using System.Data.OleDb;
using DBUtility;
using System.Transactions;

namespace WELRENIX
{
    /// <summary>
    /// Defines no members; all behaviour is inherited unchanged from ERPV3DravoZo_98_3.
    /// </summary>
    class ErpV1Record13 : ERPV3DravoZo_98_3
    {
        public ErpV1Record13() { }
    }
}
