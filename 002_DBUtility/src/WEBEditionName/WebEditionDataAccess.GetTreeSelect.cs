/*
 * Maps a two-character type code to a SQL condition on alias n, then runs it against the database
 * named by DBName through DbHelperSQL, binding id as @n_id and returning the first result table.
 * Codes 01 to 06 each test one CusType bit; 07 and 08 compare CusWebType. GetParentsByTypeID
 * builds fragments starting with and, for 02 to 06 only.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace DBUtility.WEBEditionName
{
    internal partial class WebEditionDataAccess : BaseWEBEditionName
    {
        public override DataTable GetTreeSelect(string DBName, string TypeT, string id)
        {
            string CusTypeSql = String.Empty;
// Codes 01 to 06 pick successive powers of two; for 03, CusType 5 (binary 101) passes the & 4 test
// while 2 fails. Unmatched codes leave CusTypeSql empty.
switch (TypeT) {
case "01":
    {
        CusTypeSql = "where n.CusType  & 1 = 1";
        break;
    }
case "02":
    {
        CusTypeSql = "where n.CusType & 2 = 2";
        break;
    }
case "03":
    {
        CusTypeSql = "where n.CusType & 4 = 4";
        break;
    }
case "04":
    {
        CusTypeSql = "where n.CusType & 8 = 8";
        break;
    }
case "05":
    {
        CusTypeSql = "where n.CusType & 16 = 16";
        break;
    }
case "06":
    {
        CusTypeSql = "where n.CusType & 32 = 32";
        break;
    }
case "07":
    {
        CusTypeSql = "where n.CusWebType = 0";
        break;
    }
case "08":
    {
        CusTypeSql = "where n.CusWebType = 1";
        break;
    }
}

SqlParameter p = new SqlParameter("@n_id", id);
DbHelperSQL helper = new DbHelperSQL(DBName);
SqlParameter[] parameters = new SqlParameter[1];
parameters[0] = p;
// Only the first table of the returned DataSet is used.
return helper.Query(CusTypeSql, parameters).Tables[0];
        }

        public override DataTable GetParentsByTypeID(string DBName, string TypeT, string id)
        {
            string CusTypeSql = String.Empty;
// Codes 01, 07 and 08 have no case here, so they leave the fragment empty.
switch (TypeT) {
case "02":
    {
        CusTypeSql = "and n.CusType & 2 = 2";
        break;
    }
case "03":
    {
        CusTypeSql = "and n.CusType & 4 = 4";
        break;
    }
case "04":
    {
        CusTypeSql = "and n.CusType & 8 = 8";
        break;
    }
case "05":
    {
        CusTypeSql = "and n.CusType & 16 = 16";
        break;
    }
case "06":
    {
        CusTypeSql = "and n.CusType & 32 = 32";
        break;
    }
}

SqlParameter p = new SqlParameter("@n_id", id);
DbHelperSQL helper = new DbHelperSQL(DBName);
SqlParameter[] parameters = new SqlParameter[1];
parameters[0] = p;
return helper.Query(CusTypeSql, parameters).Tables[0];
        }
    }
}
