/*
 * Builds lookup strings and runs database checks for a phone interface. GetLimitTable joins a
 * fixed procedure name, the caller's ids, VC.P_OrgId and a per-letter label into one string. The
 * rest query SQL Server for one system value, a table's existence or a table's columns, or flatten
 * a table's first three columns into joined strings. Shorter overloads pass empty strings or an
 * empty array to the longest one.
 */
using Model;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DBUtility.PhoneInterface
{
    public abstract partial class BasePhoneInterface
    {
        /// <summary>
        /// Maps the letters A to H to one string each. Any other letter, including null, falls to
        /// default and yields an empty string.
        /// </summary>
        public string GetLimitTable(string num, string limitNum, string idObj, string loginId)
        {
            string returnStr = "";
            // The sentinel is checked before the switch, so it returns an empty string whatever
            // limitNum holds.
            if (num == "--none--")
            {
                return "";
            }
            switch (limitNum)
            {
                case "A":
                    {
                        string[] PDB_PROCs = { "P_GW_HH_OrganLoginCheck", idObj, VC.P_OrgId, loginId, "连接电信CRM系统"};
                        // string.Concat adds no separator between parts, and null parts count as
                        // empty. With idObj "7" and loginId "u1", the result is the procedure
                        // name, "7", the org id, "u1" and the label, run together.
                        returnStr = string.Concat(PDB_PROCs);
                    }
                    break;
                case "B":
                    {
                        string[] PDB_PROCs = { "P_GW_HH_OrganLoginCheck", idObj, VC.P_OrgId, loginId, "连接电信目录服务器"};
                        returnStr = string.Concat(PDB_PROCs);
                    }
                    break;
                case "C":
                    {
                        string[] PDB_PROCs = { "P_GW_HH_OrganLoginCheck", idObj, VC.P_OrgId, loginId, "CC系统"};
                        returnStr = string.Concat(PDB_PROCs);
                    }
                    break;
                case "D":
                    {
                        string[] PDB_PROCs = { "P_GW_HH_OrganLoginCheck", idObj, VC.P_OrgId, loginId, "发送邮件"};
                        returnStr = string.Concat(PDB_PROCs);
                    }
                    break;
                case "E":
                    {
                        string[] PDB_PROCs = { "P_GW_HH_OrganLoginCheck", idObj, VC.P_OrgId, loginId, "Sybase数据库服务器"};
                        returnStr = string.Concat(PDB_PROCs);
                    }
                    break;
                case "F":
                    {
                        string[] PDB_PROCs = { "P_GW_HH_OrganLoginCheck", idObj, VC.P_OrgId, loginId, "文件服务器"};
                        returnStr = string.Concat(PDB_PROCs);
                    }
                    break;
                case "G":
                    {
                        string[] PDB_PROCs = { "P_GW_HH_OrganLoginCheck", idObj, VC.P_OrgId, loginId, "应用服务器"};
                        returnStr = string.Concat(PDB_PROCs);
                    }
                    break;
                case "H":
                    {
                        string[] PDB_PROCs = { "P_GW_HH_OrganLoginCheck", idObj, VC.P_OrgId, loginId, "Web服务器"};
                        returnStr = string.Concat(PDB_PROCs);
                    }
                    break;
                default:
                    break;
            }
            return returnStr;
        }

        ///<summary>
        /// 获取系统类型。
        ///</summary>
        public static string IsGetSysDataValues(string DbName, string TypeName)
        {
            // An empty TypeValues makes the three-argument overload add the filter that drops
            // '--none--' rows.
            return IsGetSysDataValues(DbName, TypeName, "");
        }

        ///<summary>
        /// 获取系统类型。
        ///</summary>
        public static string IsGetSysDataValues(string DbName, string TypeName, string TypeValues)
        {
            DataTable dt = new DataTable();
            string strWhere = string.Empty;
            // TypeValues must not be null because Trim would throw. Whitespace-only input counts
            // as empty.
            if (TypeValues.Trim().Length == 0)
            {
                strWhere = " AND typevalues <> '--none--'  ";
            }
            // Adds a leading space. When TypeValues is non-empty, the clause is just that space.
            strWhere = string.Format(@" {0}", strWhere);
            SqlParameter[] parm1 = new SqlParameter[]{

                new SqlParameter("@TypeName", SqlDbType.NVarChar)//查询类型
                ,new SqlParameter("@TypeValues", SqlDbType.Char, 10)//查询类型值
                };
            parm1[0].Value = TypeName;
            // @TypeValues is declared as a fixed-length Char of 10.
            parm1[1].Value = TypeValues;
            dt = SqlHelper.ReturnPro("P_GW_HH_DataBaseOperation", DbName, strWhere, parm1, LogFlag.Public);
            // Only the first cell of the first row is returned. An empty result gives an empty
            // string.
            if (dt.Rows.Count > 0)
            {
                return dt.Rows[0][0].ToString();
            }
            else
            {
                return "";
            }

        }

        //获取账单类型
        public string GetBillType(string Version, string ColName)
        {
            return GetBillType(Version, ColName, "");
        }

        //获取账单类型
        public string GetBillType(string Version, string ColName, string BillType)
        {
            // An empty array stands in for the extra arguments of the four-argument overload.
            return GetBillType(Version, ColName, BillType, new string[] { });
        }

        //获取支付类型
        public string[] GetPayAtype(DataTable dt)
        {
            // An empty table gives three empty strings. A table with fewer than three columns
            // throws on dtRow[2].
            string[] returnValue = new string[] { "", "", "" };
            string Col1 = string.Empty;
            string Col2 = string.Empty;
            string Col3 = "";
            foreach (DataRow dtRow in dt.Rows)
            {
                // Each value is followed by the connector string, so the last value carries a
                // trailing connector.
                Col1 = Col1 + dtRow[0].ToString() + PubConstant.GetConnectString(1);
                Col2 = Col2 + dtRow[1].ToString() + PubConstant.GetConnectString(1);
                Col3 = Col3 + dtRow[2].ToString() + PubConstant.GetConnectString(1);
            }
            // TrimEnd removes only trailing characters equal to GetConnectChar(0).
            Col1 = Col1.TrimEnd(PubConstant.GetConnectChar(0));
            Col2 = Col2.TrimEnd(PubConstant.GetConnectChar(0));
            Col3 = Col3.TrimEnd(PubConstant.GetConnectChar(0));
            returnValue[0] = Col1;
            returnValue[1] = Col2;
            returnValue[2] = Col3;
            return returnValue;
        }
        ///<summary>
        /// 集客版块数据验证。
        ///</summary>
        public bool isCollData(string DbName, string tablename, string columns)
        {
            // Passes empty strings for where, p0 and p1.
            return isCollData(DbName, tablename, "", columns, "", "");
        }

        public bool isTable(string DbName, string tablename)
        {
            return isTable(DbName, tablename, "");
        }

        //获取账单类型：版本对应的单据类型
        public string GetBillType(string Version, string ColName, string BillType, string[] args)
        {
            // The result depends only on Version and BillType.
            return Billtype.GetBillType(Version, BillType);
        }

        ///<summary>
        /// 集客版块数据验证：表存在且有所列的每一列（逗号分隔）。
        ///</summary>
        public bool isCollData(string DbName, string tablename, string where, string columns, string p0, string p1)
        {
            // object_id with a parameter resolves the table name. A table that does not exist
            // returns no rows, so the check is false.
            DataTable dt = new DbHelperSQL(DbName).ExecuteDataTable("select name from syscolumns where id=object_id(@table)", new SqlParameter("@table", tablename));
            // Every comma-separated entry, after trimming, must match a column name, ignoring
            // case. For example, "Id, Name" matches columns ID and NAME. An empty columns string
            // splits into a single "", which matches no column and gives false.
            return dt.Rows.Count > 0 && columns.Split(',').All(c => dt.AsEnumerable().Any(r => string.Equals(r[0].ToString(), c.Trim(), StringComparison.OrdinalIgnoreCase)));
        }

        public bool isTable(string DbName, string tablename, string p0)
        {
            // The existence check is handed to TabExists on a helper built for DbName.
            return new DbHelperSQL(DbName).TabExists(tablename);
        }
    }
}
