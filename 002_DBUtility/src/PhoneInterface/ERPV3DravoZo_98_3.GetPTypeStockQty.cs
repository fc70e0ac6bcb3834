/*
 * Builds a stock-quantity SQL query from the request's Corresponding, ObjectTAG and PtNum values,
 * runs it on the request's connection and returns one result table.
 */
using Model.JsonClass;
using System;
using System.Data;
using Support;

namespace DBUtility.PhoneInterface
{
    internal partial class ERPV3DravoZo_98_3:BasePhoneInterface
    {
        public override DataTable GetPTypeStockQty(GetPTypeStockQtyObject back)
        {
            // Doubles single quotes and swaps one table string for another, then wraps the
            // Corresponding value on both sides with the same table string.
            back.Corresponding = string.Concat(StringTable.GetString(1928), back.Corresponding.Replace("'", "''").Replace(StringTable.GetString(248), StringTable.GetString(190214)), StringTable.GetString(1928));
            string strSql = "";
            // The emptiness of PtNum, as 1 or 0, is compared with a constant to choose the
            // template.
            if ((string.IsNullOrEmpty(back.PtNum) ? 1 : 0) == IntConstants.GetInt(301892))
            {
                strSql = string.Format(StringTable.GetString(7044443), back.Corresponding, (back.ObjectTAG ?? "").Replace("'", "''"), back.PtNum);
            }
            else
            {
                // This branch concatenates text pieces in index order and omits PtNum.
                string[] conditions = new string[IntConstants.GetInt(301896)];
                conditions[IntConstants.GetInt(301900)] = StringTable.GetString(7046217);
                conditions[IntConstants.GetInt(301904)] = back.Corresponding;
                conditions[IntConstants.GetInt(301908)] = StringTable.GetString(7046953);
                conditions[IntConstants.GetInt(301912)] = back.Corresponding;
                conditions[IntConstants.GetInt(301916)] = StringTable.GetString(7047038);
                conditions[IntConstants.GetInt(301920)] = (back.ObjectTAG ?? "").Replace("'", "''");
                conditions[IntConstants.GetInt(301924)] = StringTable.GetString(7047127);
                strSql = string.Join("", conditions);
            }
            // Returns the result table at a constant index.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(GetConnectionString(back)), strSql).Tables[IntConstants.GetInt(301928)];
        }
    }
}
