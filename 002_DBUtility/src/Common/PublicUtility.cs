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
    internal partial class PublicUtility
    {
        public PublicUtility()
        {
        }

        public object GetItemGuid(Model.JsonClass.SubmitMoneyBillModel.LstItemItem p0, string p1, string dbName)
        {
            // what this reads or writes is not in the repository: empty answer
            return null;
        }

        public string GetPaths(string path, string p0, string dbName)
        {
            // what this reads or writes is not in the repository: empty answer
            return "";
        }

        public string GetTableName(string tempTable, string p0, string p1)
        {
            return "";
        }

        public bool Sys_IsAdmin(string dbName, string loginID)
        {
            return false;
        }
    }
}
