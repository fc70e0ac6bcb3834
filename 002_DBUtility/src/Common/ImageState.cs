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
    internal static partial class ImageState
    {
        public static readonly int AuditNotPass = 0;
        public static readonly int ImageNotPass = 0;
        public static readonly int ImagePass = 0;
        public static readonly int NotOpen = 0;
        public static readonly int UnClosed = 0;
    }
}
