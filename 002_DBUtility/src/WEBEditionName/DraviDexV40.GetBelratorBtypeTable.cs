/*
 * Builds query text and SqlParameter arrays for belrator, employee and warehouse lookups, then
 * runs them through the DbHelperSQL that DBinit.GetDBHelperSql returns for the named database. The
 * two belrator methods share a pattern. They bind bTypeName and the search key, choose a suffix by
 * whether a key was given, and run one query only to report its row count through the ref
 * argument. They then run a second query built from model.rows and model.offset and return its
 * table. The two user-select methods turn a comma-separated id list into an IN clause with one
 * parameter per id.
 */
using static Model.Web_Query;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40 : BaseWEBEditionName
    {
        public override DataTable GetBelratorBtypeTable(BelratorSelector model, ref int count, string DBName)
        {
            String strWhere = "";
            SqlParameter[] sParameter = new SqlParameter[3];
            // A null or empty bTypeName is bound as an empty string, so this parameter always
            // carries a value.
            sParameter[0] = new SqlParameter("@bTypeName", ((model.bTypeName == null || model.bTypeName == "") ? "" : model.bTypeName));
            // The key is trimmed and wrapped in percent signs for a LIKE match, so " abc " becomes
            // "%abc%". With no key, both key parameters are empty strings.
            sParameter[1] = new SqlParameter("@Kname", (model.key != null && model.key != "") ? ("%" + model.key.Trim() + "%") : "");
            sParameter[2] = new SqlParameter("@Kvalue", (model.key != null && model.key != "") ? ("%" + model.key.Trim() + "%") : "");

            // The suffix ends as "ListRank" when a key is given and "YWCount" when it is not,
            // because the assignment below replaces the appended text.
            strWhere += "ListRank";
            if (model.key == null || model.key == "")
            {
                strWhere = "YWCount";
            }
            // count is the number of rows this query returns, not a value read from a result
            // column, and the table itself is discarded.
            count = DBinit.GetDBHelperSql(DBName).getDataTable("Analysis_Getdist_B_YWCount,Analysis_Getdist_B_HJHintegral,Analysis_Getdist_B_FreeClassBelratorAmount,Analysis_Getdist_B_HBack,Analysis_Getdist_B_SBack,WebUser_GetFormToWeb" + strWhere, sParameter).Rows.Count;

            DbHelperSQL drz = DBinit.GetDBHelperSql(DBName);
            // model.rows and model.offset are inserted as text, and the strWhere suffix appears
            // twice. The same sParameter array is passed again.
            string sql = "Analysis_Getdist_All_YWCount,Analysis_Getdist_All_HJHintegral,Analysis_Getdist_All_FreeClassBelratorAmount,Analysis_Getdist_All_HBack,Analysis_Getdist_All_SBack"
                + model.rows.ToString() + "Analysis_Getdist_All_HJHintegral" + strWhere + "Analysis_Getdist_All_FreeClassBelratorAmount"
                + model.offset.ToString() + "Analysis_Getdist_All_HBack" + strWhere + "Analysis_Getdist_All_SBack";
            return drz.getDataTable(sql, sParameter);
        }
        /// <summary>
        /// Follows the same steps as GetBelratorBtypeTable, but the counting query uses the P-named
        /// sources. The second query text is identical to the one built there.
        /// </summary>
        public override DataTable GetBelratorPtypeTable(BelratorSelector model, ref int count, string DBName)
        {
            String strWhere = "";
            SqlParameter[] sParameter = new SqlParameter[3];
            sParameter[0] = new SqlParameter("@bTypeName", ((model.bTypeName == null || model.bTypeName == "") ? "" : model.bTypeName));
            sParameter[1] = new SqlParameter("@Kname", (model.key != null && model.key != "") ? ("%" + model.key.Trim() + "%") : "");
            sParameter[2] = new SqlParameter("@Kvalue", (model.key != null && model.key != "") ? ("%" + model.key.Trim() + "%") : "");

            strWhere += "ListRank";
            if (model.key == null || model.key == "")
            {
                strWhere = "YWCount";
            }
            count = DBinit.GetDBHelperSql(DBName).getDataTable("Analysis_Getdist_P_YWCount,Analysis_Getdist_P_HJHintegral,Analysis_Getdist_P_FreeClassBelratorAmount,Analysis_Getdist_P_HBack,Analysis_Getdist_P_SBack,WebUser_GetFormToWeb" + strWhere, sParameter).Rows.Count;

            DbHelperSQL drz = DBinit.GetDBHelperSql(DBName);
            string sql = "Analysis_Getdist_All_YWCount,Analysis_Getdist_All_HJHintegral,Analysis_Getdist_All_FreeClassBelratorAmount,Analysis_Getdist_All_HBack,Analysis_Getdist_All_SBack"
                + model.rows.ToString() + "Analysis_Getdist_All_HJHintegral" + strWhere + "Analysis_Getdist_All_FreeClassBelratorAmount"
                + model.offset.ToString() + "Analysis_Getdist_All_HBack" + strWhere + "Analysis_Getdist_All_SBack";
            return drz.getDataTable(sql, sParameter);
        }
        public override DataTable GetEmployeeByUserSelect(string etypeid, string DBName)
        {
            string etypeids = "";
            List<SqlParameter> sParameters = new List<SqlParameter>();
            // A null etypeid throws here. An empty string yields one empty id, so the IN clause
            // still gets one parameter.
            string[] etypeidStrs = etypeid.Split(new char[] { ',' }).ToArray();
            for (int i = 0; i < etypeidStrs.Length; i++)
            {
                if (i == 0)
                {
                    etypeids += " and Employee.etypeid in (@etypeid" + i;
                }
                else
                {
                    etypeids += ",@etypeid" + i;
                }
                // Each id is bound as its own parameter. For example, "01,02"
                // gives @etypeid0 = "01" and @etypeid1 = "02".
                sParameters.Add(new SqlParameter("@etypeid" + i, etypeidStrs[i]));
                // The closing parenthesis is added after the last id. Split always returns at
                // least one element for a non-null string, so the clause is always closed.
                if (i == etypeidStrs.Length - 1)
                {
                    etypeids += ")";
                }
            }
            // The built clause is appended straight after the query name, separated only by its
            // own leading space.
            return DBinit.GetDBHelperSql(DBName).getDataTable("WebUser_GetEmployeeByUserSelect" + etypeids, sParameters.ToArray());
        }
        public override DataTable GetStockByUserSelect(string ktypeid, string DBName)
        {
            string etypeids = "";
            List<SqlParameter> sParameters = new List<SqlParameter>();
            // Works like the employee method but filters on Stock.ktypeid. A null ktypeid also
            // throws at Split.
            string[] etypeidStrs = ktypeid.Split(new char[] { ',' }).ToArray();
            for (int i = 0; i < etypeidStrs.Length; i++)
            {
                if (i == 0)
                {
                    etypeids += " and Stock.ktypeid in (@ktypeid" + i;
                }
                else
                {
                    etypeids += ",@ktypeid" + i;
                }
                // Each warehouse id is bound as is, like the employee ids.
                sParameters.Add(new SqlParameter("@ktypeid" + i, etypeidStrs[i]));
                if (i == etypeidStrs.Length - 1)
                {
                    etypeids += ")";
                }
            }
            return DBinit.GetDBHelperSql(DBName).getDataTable("BaseData_GetUserSelectStock" + etypeids, sParameters.ToArray());
        }
    }
}
