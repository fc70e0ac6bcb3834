using System.Data.OleDb;
using DBUtility;
using System.Windows.Forms;
using System.Transactions;

namespace WELRENIX
{
    #region V1.1.5

    /// <summary>
    /// Defines no members; all behaviour is inherited unchanged from ERPV3DravoZo_98_5.
    /// </summary>
    class ErpV1Record15 : ERPV3DravoZo_98_5
    {
        public ErpV1Record15() { }
    }

    #endregion
}
