using Model;
using Model.JsonClass;
using System.Data.SqlClient;
using System.Web;
using System.IO.Compression;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// HH、2I、Top接口取值 2I适配 12.0前的版本 HH适配11.4及以下的版本
    /// </summary>
    internal class PhoneInterfaceV12Rev8 : PhoneInterfaceV12Rev7
    {
    }
}
