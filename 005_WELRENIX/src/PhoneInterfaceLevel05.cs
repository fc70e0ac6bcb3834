using ClassLibraryMD.HHS;
using System.Data.SqlClient;
using ClassLibraryMD;
using DBUtility;
using System.Xml.XPath;
using Microsoft.Win32;
using System.Reflection.Emit;
using System.Web;
using System.Security.Cryptography;
using ClassLibraryMD.WinCE;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using ClassLibraryMD.WMS;
using ClassLibraryMD.STC;


namespace WELRENIX
{
    /// <summary>
    /// Empty level in the chain; behaviour is whatever PhoneInterfaceLevel04 and its bases provide.
    /// </summary>
    class PhoneInterfaceLevel05 : PhoneInterfaceLevel04
    {
    }
}
