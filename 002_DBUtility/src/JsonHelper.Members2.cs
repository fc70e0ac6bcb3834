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
    partial class JsonHelper
    {
        internal static IList<Model.UserMgtClassModel.UserLimitList> DataTableConverterList(DataTable dt)
        {
            return default(IList<Model.UserMgtClassModel.UserLimitList>);
        }
    }
}
