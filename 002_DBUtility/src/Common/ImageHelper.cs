using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Text;

namespace DBUtility
{
    internal static partial class ImageHelper
    {
        public static object Base64StringToImage(object p0)
        {
            return default(object);
        }

        public static byte[] ToFileBytes(object p0)
        {
            return new byte[0];
        }
    }
}
