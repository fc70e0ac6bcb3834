/*
 * Declares a subclass with no members; all behaviour is inherited unchanged from ERPA8Top_98_5.
 */
using System.Data.OleDb;
using DBUtility;
using System.Windows.Forms;
using System.Transactions;

namespace WELRENIX
{
    #region A8 Top 99.0

    class ERPA8Top_99_0 : ERPA8Top_98_5
    {
        public ERPA8Top_99_0() { }
    }

    #endregion
}
