using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Text;

namespace DBUtility.PhoneInterface
{
    partial class Belrator_GraspPayAccountDAL
    {
        internal static void SavePayResult(string appId, string iMEI, string userId)
        {
        }
    }
}
