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
    internal partial class UserOper
    {
        public UserOper()
        {
        }

        public DataTable GetTreeChildrenUserInfo(object p0)
        {
            return new DataTable();
        }
    }
}
