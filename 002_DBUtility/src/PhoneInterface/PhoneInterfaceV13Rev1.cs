/*
 * Makes the HHERPH5_13_1 behavior available, unchanged, under this internal class name.
 */
using Model;
using Model.JsonClass;
using System.Data.SqlClient;
using System.Web;
using System.IO.Compression;

namespace DBUtility.PhoneInterface
{
    internal class PhoneInterfaceV13Rev1 : HHERPH5_13_1
    {
    }
}
