using System.Data;
using DBUtility;

namespace BLL
{
    /// <summary>
    /// The account set's settings (PUB_SYSCONFIG: PARAVALUE by PARACODE).
    /// </summary>
    public static class ConfigsBLL
    {
        /// <summary>
        /// The hardware code the account set holds (settings InCode, MemoryID, CPUID) as one row; no row when none is set.
        /// </summary>
        public static DataTable GetHWCodeConfigs(string DbName)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("InCode"); dt.Columns.Add("MemoryID"); dt.Columns.Add("CPUID");
            DataTable rows = new DbHelperSQL(DbName).Query("SELECT PARACODE, PARAVALUE FROM PUB_SYSCONFIG WHERE PARACODE IN ('InCode','MemoryID','CPUID')").Tables[0];
            if (rows.Rows.Count > 0)
            {
                DataRow row = dt.NewRow();
                foreach (DataRow r in rows.Rows)
                    row[r["PARACODE"].ToString()] = r["PARAVALUE"];
                dt.Rows.Add(row);
            }
            return dt;
        }
    }
}
