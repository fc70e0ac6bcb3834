/*
 * Adds no members of its own, so PhoneInterfaceLevel08 keeps the level 07 user-limit override for
 * the classes derived from it.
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
    class PhoneInterfaceLevel08 : PhoneInterfaceLevel07
    {
    }

}
