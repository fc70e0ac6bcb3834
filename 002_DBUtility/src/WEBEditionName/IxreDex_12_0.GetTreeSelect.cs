/*
 * Both methods turn a type code and an id into a DataTable from the database named by DBName. Each
 * compares TypeT against a fixed list of codes, some literal and some read from StringTable, to
 * choose a SQL text. It then binds id to one named parameter and runs that text through the
 * DbHelperSQL obtained for DBName. Both run through the helper's GetTreeSelect and return the
 * first table of its result.
 */
using Support;
using System.Data;
using System.Data.SqlClient;

namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        public override DataTable GetTreeSelect(string DBName, string TypeT, string id)
        {
            string sqlText = string.Empty;
            // The parameter name comes from StringTable and has to match the placeholder in
            // whichever SQL text is chosen below.
            SqlParameter paraRunCode = new SqlParameter(StringTable.GetString(99511), id);
            #region   判断

            // The == comparison is ordinal and case-sensitive, and the first matching branch wins.
            // A TypeT that matches none of the codes leaves sqlText empty, and that empty text is
            // still passed to the helper.
            if (TypeT == "GB_Service")
            {
                sqlText = StringTable.GetString(2496803);
            }
            else if (TypeT == "GB_Equi")
            {
                sqlText = StringTable.GetString(2496995);
            }
            else if (TypeT == "GB_Branch")
            {
                sqlText = StringTable.GetString(2497187);
            }
            else if (TypeT == "GB_Div")
            {
                sqlText = StringTable.GetString(2497379);
            }
            else if (TypeT == StringTable.GetString(14722))
            {
                sqlText = StringTable.GetString(2497571);
            }
            else if (TypeT == StringTable.GetString(197061))
            {
                sqlText = StringTable.GetString(197773);
            }
            else if (TypeT == StringTable.GetString(14169))
            {
                sqlText = StringTable.GetString(197969);
            }
            else if (TypeT == StringTable.GetString(197064))
            {
                sqlText = StringTable.GetString(198163);
            }
            #endregion
            DbHelperSQL dbHelper = DBUtility.DBManager.SQLDBManger.getDbHelper(DBName);
            string cmdTextCus = sqlText;
            // Only Tables[0] is returned, so any further result sets are dropped.
            var dt = dbHelper.GetTreeSelect(cmdTextCus, paraRunCode).Tables[0];
            return dt;
        }
        public override DataTable GetParentsByTypeID(string DBName, string TypeT, string id)
        {
            string sqlText = string.Empty;
            // The parameter name is read from a different StringTable key than the one
            // GetTreeSelect uses.
            SqlParameter paraRunCode = new SqlParameter(StringTable.GetString(199377), id);
            #region   判断

            // This method checks five codes, where GetTreeSelect checks eight.
            if (TypeT == StringTable.GetString(197055))
            {
                sqlText = StringTable.GetString(2497769);
            }
            else if (TypeT == StringTable.GetString(14722))
            {
                sqlText = StringTable.GetString(2498009);
            }
            else if (TypeT == StringTable.GetString(197061))
            {
                sqlText = StringTable.GetString(198737);
            }
            else if (TypeT == StringTable.GetString(14169))
            {
                sqlText = StringTable.GetString(198951);
            }
            else if (TypeT == StringTable.GetString(197064))
            {
                sqlText = StringTable.GetString(199163);
            }
            #endregion
            DbHelperSQL dbHelper = DBUtility.DBManager.SQLDBManger.getDbHelper(DBName);
            string cmdTextCus = sqlText;
            // Parents are fetched through the same GetTreeSelect call, so they come back in the
            // same single-table shape.
            var dt = dbHelper.GetTreeSelect(cmdTextCus, paraRunCode).Tables[0];
            return dt;
        }
    }
}
