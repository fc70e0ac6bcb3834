/*
 * Adds the string columns registered for a method name to the DataTable in place and returns the
 * same table; GetColumns supplies the names and Common supplies the depot_name default.
 */
using System;
using System.Linq;
using System.Data;
using DBUtility;
namespace BLL.Interface
{
    internal partial class AddColumns
    {
        /// <summary>
        /// 添加一些额外的列
        /// depot_id ---仓库名称
        /// </summary>
        public  static DataTable AddColumn(DataTable dt,string methodName)
        {
            col = GetColumns.GetCol(methodName);

            // A null list means no columns are registered, so the table comes back untouched.
            if ( col== null ) { return dt; }

            foreach (string str in col)
            {
                // Columns that already exist are skipped, so a name that is present or listed
                // twice is added only once.
                if (!dt.Columns.Contains(str))
                {
                    DataColumn dtc = new DataColumn(str, Type.GetType("System.String"));
                    // Only depot_name takes Common.getDepotName as its default; every other new
                    // column defaults to an empty string, and rows already in the table get that
                    // default too.
                    if (!str.Equals("depot_name"))
                    {
                        dtc.DefaultValue = "";
                    }
                    else
                    {
                        dtc.DefaultValue = Common.getDepotName;
                    }
                    dt.Columns.Add(dtc);
                }
            }
            return dt;
        }

        /// <summary>
        /// 各方法登记的标准列；登记表不在库中，没有方法有登记的列
        /// </summary>
        private static class GetColumns
        {
            public static string[] GetCol(string methodName)
            {
                // Returns null for every name, so AddColumn stops at its null check.
                return null;
            }
        }

        private static class Common
        {
            /// <summary>
            /// depot_name 列的默认值
            /// </summary>
            public const string getDepotName = "";
        }
    }
}
