/*
 * Builds SQL text from a database's bill-type rows. GetDifBillUserField turns each row into extra
 * select columns placed after BillUserID and AccountID. GetBillTypeID looks up IDs for a
 * comma-separated list of type names, which QuoteNameList first rewrites as single-quoted literals
 * for the IN clause.
 */
using System;
using System.Linq;
using System.Data;

namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        public override string GetDifBillUserField(string DBName) 
        {
            string fields = "BillUserID,AccountID";

            DataTable dt = ClassDBS.GetDataTable(DataBaseDLL.xGetSQLServerSysDBConnstringOfDBName(DBName), ParamSet.T_BILLTYPE, DBName);

            string billTypeIDS = "";
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    string temField = "";
                    // Rows numbered 1 or 2 only add to billTypeIDS and never add a column to
                    // fields.
                    if ((dr["BillTypeNumber"].ToString() == "1") || (dr["BillTypeNumber"].ToString() == "2"))
                    {
                        temField = "*" + dr["BillTypeID"] + "=TimeSet.BillTypeID*";
                        billTypeIDS = temField + "," + billTypeIDS;
                    }
                    else
                    {
                        // Only the row with exactly this name gets the extra Case When flag
                        // column; the other rows get just the filter column.
                        if (dr["BillTypeName"].ToString() == "迟到")
                        {
                            temField = "Soon1";
                        }
                        billTypeIDS = billTypeIDS + "*" + dr["BillTypeID"] + "=" + "{0}[" + "*" + dr["BillTypeID"] + "*].AppendminutesValue" + "*,";
                        if (temField.Length > 0) fields = fields + "," + string.Format("Case When {0}={1} THEN 1 ELSE 0 END AS *{2}*", dr["BillTypeName"], temField, dr["BillTypeID"]);
                        // The window runs from 03:00:00 on the GetNowDifLastMinDate day to
                        // 02:59:00 the next day, so times just after midnight still count for the
                        // earlier day.
                        fields = fields + "," + string.Format("(Select dbo.InOrOutFilter(BillDateID,AttendanceGroupDetailID,{0},'{1}','{2}'))AS *{3}*", dr["BillTypeName"], GetNowDifLastMinDate().ToString("yyyy-MM-dd 03:00:00"), GetNowDifLastMinDate().AddDays(1).ToString("yyyy-MM-dd 02:59:00"), dr["BillTypeID"]);
                    }
                }
            }
            // When no row added a column, this returns the base pair unchanged.
            if ((fields + " ").Replace("BillUserID,AccountID", "").Trim().Length > 0)
            {
                return fields;
            }
            else
            {
                return "BillUserID,AccountID";
            }
        }

        public override string GetBillTypeID(string billType,string DBName)
        {          
            // "a" is returned both for a blank billType and when no name matches a row.
            string fields = "a";
            string sql = "";
            if (billType.Trim().Length > 0)
            {
                sql = string.Format("Select BillTypeID,BillTypeName from {0} where BillTypeName in({1}) ", ParamSet.T_BILLTYPE, QuoteNameList(billType));
            }
            if (sql.Trim().Length > 0)
            {
                DataTable dt = ClassDBS.GetDataTable(DataBaseDLL.xGetSQLServerSysDBConnstringOfDBName(DBName), sql, DBName);
                if (dt.Rows.Count > 0)
                {
                    // The BillTypeID column of the result is passed to FunctionsGUIDs helpers with
                    // "+" as the separator.
                    fields =FunctionsGUIDs.GetFieldsFromJoinDataColumns(FunctionsGUIDs.GetDataColumnsFromSelectDataTableColumn(dt,"BillTypeID"),"+");
                }
            }
            return fields;
        }

        /// <summary>
        /// Example: "N'O''Brien', x" gives "'O''Brien','x'"; the N prefix is dropped.
        /// </summary>
        private static string QuoteNameList(string list)
        {
            var names = new System.Collections.Generic.List<string>();
            int i = 0;
            while (i < list.Length)
            {
                while (i < list.Length && char.IsWhiteSpace(list[i])) i++;
                if (i + 1 < list.Length && (list[i] == 'N' || list[i] == 'n') && list[i + 1] == '\'') i++;
                var name = new System.Text.StringBuilder();
                if (i < list.Length && list[i] == '\'')
                {
                    i++;
                    while (i < list.Length)
                    {
                        if (list[i] == '\'')
                        {
                            // A doubled quote inside a quoted name stands for one literal quote; a
                            // single quote ends the name, and the text after it up to the next
                            // comma is skipped.
                            if (i + 1 < list.Length && list[i + 1] == '\'') { name.Append('\''); i += 2; continue; }
                            i++;
                            break;
                        }
                        name.Append(list[i++]);
                    }
                    while (i < list.Length && list[i] != ',') i++;
                    names.Add(name.ToString());
                }
                else
                {
                    while (i < list.Length && list[i] != ',') name.Append(list[i++]);
                    // Blank unquoted entries are dropped, but an empty quoted entry is kept as ''.
                    if (name.ToString().Trim().Length > 0) names.Add(name.ToString().Trim());
                }
                i++;
            }
            // Quotes are doubled again here, so every name becomes one properly escaped literal.
            return string.Join(",", names.Select(n => "'" + n.Replace("'", "''") + "'"));
        }
    }
}
