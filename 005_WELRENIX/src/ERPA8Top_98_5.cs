/*
 * Declares a subclass with no members; all behaviour comes unchanged from ERPA8Top_98_3.
 */
using DBUtility;
using System.Transactions;
using System.Windows.Forms;

namespace WELRENIX
{
    #region A8 Top 98.5

    class ERPA8Top_98_5 : ERPA8Top_98_3
    {
        public ERPA8Top_98_5() { }
    }

    #endregion
}
