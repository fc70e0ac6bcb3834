/*
 * Gives a partial subclass of WebEditionUserQuery a constructor that takes no arguments.
 */
using System.Security.Cryptography;
using System.Windows.Forms;
using DBUtility;
namespace DBUtility.WEBEditionName
{
    partial class BtypeTagUpdater : WebEditionUserQuery
    {
        /// <summary>
        /// Runs only the base constructor and adds no setup of its own.
        /// </summary>
        public BtypeTagUpdater()
            : base()
        {
        }
    }
}
