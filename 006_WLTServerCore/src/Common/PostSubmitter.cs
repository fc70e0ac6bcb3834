using System;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace WLTServer.Core.Common
{
    /// <summary>
    /// Form the reply is handed back in: decoded text or raw response bytes.
    /// </summary>
    public enum ResultType
    {
        String,
        Byte
    }

    /// <summary>
    /// Form of posted data; FilePath means the value names a file to upload.
    /// </summary>
    public enum PostDataType
    {
        String,

        Byte,

        FilePath
    }

    public enum ResultCookieType
    {
        String,
        CookieCollection
    }

}
