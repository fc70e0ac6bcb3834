/*
 * Overrides user-limit initialisation so that this level and the classes shown below it load
 * limits through the inherited stored-procedure routine.
 */
using System.Data.SqlClient;
using ClassLibraryMD;
using DBUtility;
using System.Xml.XPath;
using Microsoft.Win32;
using System.Reflection.Emit;
using System.Web;
using System.Security.Cryptography;
using System.Windows.Forms; 
using System.Net.NetworkInformation;

namespace WELRENIX
{
    class PhoneInterfaceLevel07 : PhoneInterfaceLevel06
    {
        #region Initial_Belrator_UserLimitNew_初始化 获取用户限制

        /// <summary>
        /// 获取用户限制新版
        /// </summary>
        public override bool Initial_Belrator_UserLimitNew()
        {
            // Returns the routine's result as is, with no try or fallback, so a false result
            // reaches the caller unchanged.
            return this.Initial_Belrator_UserLimitNew存储过程_To_Cls();
        }
        #endregion
    }
}
