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

        /// <summary>
        /// The guid of the money-bill item; how it was looked up is not in the repository, so it is
        /// read as "" (one empty entry, as the caller reads the first).
        /// </summary>
        public string[] GetItemGuid(Model.JsonClass.SubmitMoneyBillModel.LstItemItem p0, string p1, string dbName)
        {
            return new[] { "" };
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
