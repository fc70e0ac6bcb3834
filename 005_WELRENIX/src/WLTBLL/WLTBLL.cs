// The maker's business library WLTBLL is not in the repository: only the members the installer calls,
// on the account database of DbHelperSQL and the installer's log.
using System.Data.SqlClient;
using System.Text;
using DBUtility;
using WELRENIX;

namespace WLTBLL
{
    public class TableControl
    {
        /// <summary>
        /// Appends the create script of the named table; the table scripts are not in the repository, so nothing is appended.
        /// </summary>
        public static StringBuilder GetNewTableScript(StringBuilder Script, string TableName)
        {
            return Script;
        }

        /// <summary>
        /// The default department roles of the rental system are not in the repository: none is set up.
        /// </summary>
        public static bool Initial_Belrator_ZENMEFEN_UserLimit_RoleModel_TT(Belrator_ZENMEFEN Owner)
        {
            return false;
        }

        /// <summary>
        /// The default user roles of the rental system are not in the repository: none is set up.
        /// </summary>
        public static bool Initial_Belrator_ZENMEFEN_UserLimit_RoleModel_US(Belrator_ZENMEFEN Owner)
        {
            return false;
        }
    }

    public class LogC
    {
        public static void WriteInfo_Base(string Txt)
        {
            SaveLOG.WriteLogNew(Txt);
        }
    }

    public class SQLTools
    {
        /// <summary>
        /// Runs the batch on the account database: the rows it returns, or else the rows it changed.
        /// </summary>
        public static int ExeSQLReturnRes(string SQLString)
        {
            using (SqlConnection connection = new SqlConnection(DbHelperSQL.connectionString))
            using (SqlCommand cmd = new SqlCommand(SQLString, connection))
            {
                connection.Open();
                int rows = 0;
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    do
                    {
                        while (reader.Read())
                        {
                            rows++;
                        }
                    } while (reader.NextResult());
                    return rows > 0 ? rows : reader.RecordsAffected;
                }
            }
        }
    }
}
