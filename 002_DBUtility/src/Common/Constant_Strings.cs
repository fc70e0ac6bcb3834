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
    internal static partial class Constant_Strings
    {
        public static readonly string _DispatchTypeBack = "";
        public static readonly string _DispatchTypeDelivery = "";
        public static readonly string _ProTypeAssignment = "";
        public static readonly string _ProTypeLoading = "";
        public static readonly string _StatueSendCar = "";
    }
}
