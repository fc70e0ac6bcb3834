/*
 * Adds no members of its own, so PhoneInterfaceLevel03 passes PhoneInterfaceLevel02's behaviour on
 * to the next level unchanged.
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
    class PhoneInterfaceLevel03 : PhoneInterfaceLevel02
    {
        }
}
