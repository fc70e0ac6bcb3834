using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using DBUtility.WEBEditionName;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DBUtility
{
    // The members of the data helpers that only the web editions call.

    public partial class DBHelper
    {
        /// <summary>The condition on the column (t1) for the value, joined by t ("and"/"or"), as the edition writes it.</summary>
        public static string GetNWZBle1SaleSQL(BaseWEBEditionName baseWEBEditionName, bool state, string t, string t1, string pmType)
        {
            return baseWEBEditionName.StrConverToWhereLike(state, t, t1, pmType);
        }

        /// <summary>The conditions on the column (t1) for the ';'-separated values, joined by t, as the edition writes them.</summary>
        public static string GetNWZBle1SaleWhereSQL(BaseWEBEditionName baseWEBEditionName, bool state, string t, string t1, string pmType)
        {
            return baseWEBEditionName.StrConverToWhereLikes(state, t, t1, pmType);
        }
    }

    public partial class DBHelperSQL
    {
        // The statements of the automatic dispatch bills (car-load and sale-order bills, their
        // warehouse, carrier, line and customer look-ups) are not in the repository: each is empty.
        public static string GetCarLoadInfo(string carLoadBillID) => "";
        public static string GetSaleOrderGeneralBillIDFromCarLoudBill(string carLoadBillID) => "";
        public static string GetSaleOrderGeneralBill(string saleOrderGeneralBillID) => "";
        public static string GetSaleOrderGeneralBillRelation(string billID, string billType) => "";
        public static string GetBaseInfoMakeLocation(int type) => "";
        public static string GetLogisticsName(string transportCompanyID) => "";
        public static string GetBaseInfoLineName(string tranportEquipmentMap) => "";
        public static string GetBaseInfoLine(string lineName) => "";
        public static string GetBillIDState(object billType) => "";
        public static string GetCustomAddress(string custom) => "";
        public static string GetDispatchingInsert(string billID, string warehouseMap, string startDate, string startTime, string endTime, string arrivedDate, string arrivedTime, string tranportEquipmentMap, string logisticsMap, string madeUID, string madeDate, string state, string memo) => "";
        public static string GetDispatchingDetailsInsert(string billID, string warehouseMap, string madeUID, string madeDate, string carLoadBillID, string carLoadBillType, string saleOrderGeneralBillID, string saleOrderBillID, string custom, string linkman, string phone, string address) => "";
        public static string GetDispatchingDetailsUpdate(string billID, string customMap) => "";

        /// <summary>The command that grants the right; the rights table of the account is not in the repository, so it is empty.</summary>
        public static string GetSqlAuthorityCommand(string dbName, string authority) => "";

        /// <summary>Registers the command's statements as a right; the rights table is not in the repository, so nothing is written (0).</summary>
        public static int CreateSqlAuthorith(string dbName, string sqlCommand, StringBuilder insertColumnName, StringBuilder insertColumnValue, StringBuilder updateColumnValue, StringBuilder updateCondition, StringBuilder deleteCondition, StringBuilder selectBasic) => 0;
    }

    public partial class DBHelperSQLP
    {
        /// <summary>The statement on the account database; this helper takes the statement first.</summary>
        public static DataSet Query(string SQLString, string dbName) => DbHelperSQL.Query(GetConnectionString(dbName), SQLString);

        /// <summary>Runs the tool command text on the account; the tool it went to is not in the repository, so nothing runs (0).</summary>
        public static int RunProcedureTool(string par, string dbName) => 0;

        /// <summary>The statement, filled with the date, on the account database.</summary>
        public static DataTable ExecuteDatatable(BaseWEBEditionName edition, string SQLString, string date, string dbName) =>
            ExecuteDataTable(GetConnectionString(dbName), string.Format(SQLString, date));
    }

    public partial class DbHelperSQLP
    {
        /// <summary>The employee's code; the column that holds it is not in the repository, so it is empty.</summary>
        public static string GetEmployeeCode(DbHelperSQL helper, string empid) => "";

        /// <summary>
        /// Writes the JSON objects, given back to back, each into the table its TableName names: the row
        /// whose first column has the object's first value is updated, else it is added. Returns the rows written.
        /// </summary>
        public static int MakeJSON(DbHelperSQL helper, string json)
        {
            int rows = 0;
            using (JsonTextReader reader = new JsonTextReader(new StringReader(json)) { SupportMultipleContent = true })
            {
                while (reader.Read())
                {
                    JObject row = JObject.Load(reader);
                    List<JProperty> fields = row.Properties().Where(p => p.Name != "TableName" && p.Name != "idname").ToList();
                    string table = "[" + (string)row["TableName"] + "]";
                    SqlParameter[] values = fields.Select((p, i) => MakeInParam("@p" + i, (string)p.Value)).ToArray();
                    string set = string.Join(",", fields.Skip(1).Select((p, i) => "[" + p.Name + "]=@p" + (i + 1)));
                    string sql = (set == "" ? "SELECT 1 FROM " + table : "UPDATE " + table + " SET " + set) + " WHERE [" + fields[0].Name + "]=@p0;"
                        + " IF @@ROWCOUNT=0 INSERT INTO " + table + " (" + string.Join(",", fields.Select(p => "[" + p.Name + "]")) + ") VALUES ("
                        + string.Join(",", values.Select(p => p.ParameterName)) + ")";
                    rows += Math.Max(helper.ExecuteSql(sql, values), 0);
                }
            }
            return rows;
        }
    }

    public partial class PubConstant
    {
        public static int GetItemInt(string SQLString, string dbName) => IntTryParse(DbHelperSQL.GetSingle(DbHelperSQL.GetConnectionString(dbName), SQLString));
    }

    public partial class ImageQueryService
    {
        public List<object> GetDbData(byte[] data, string name, string dbName) => SavePicture(data, name, dbName);
        public List<object> GetListByClassType(byte[] data, string name, string dbName) => SavePicture(data, name, dbName);
        public List<object> TableToModelAddData(byte[] data, string name, string dbName) => SavePicture(data, name, dbName);

        /// <summary>
        /// Saves the picture kept in the database as a file named name in the upload folder (setting FilePath,
        /// under the site root) of the account; the list's first and second items are the file's path under
        /// the site root.
        /// </summary>
        private static List<object> SavePicture(byte[] data, string name, string dbName)
        {
            string folder = ConfigurationManager.AppSettings["FilePath"] + Path.GetFileName(dbName) + "/";
            string file = folder + Path.GetFileName(name);
            Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder));
            File.WriteAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file), data);
            return new List<object> { file, file };
        }
    }
}
