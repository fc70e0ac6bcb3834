/*
 * Adds no members of its own, so PhoneInterfaceLevel01 behaves exactly like PhoneInstallChecker
 * and starts the numbered level chain.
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
    class PhoneInterfaceLevel01 : PhoneInstallChecker
    {
    }
}
