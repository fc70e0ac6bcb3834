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
    /// <summary>
    /// Last shown level (the current version 756, which the picker's cache starts from); instances of
    /// it still load user limits through the level 07 override.
    /// </summary>
    class RALMEVELPhoneInterface756 : PhoneInterfaceLevel08
    {
    }
}
