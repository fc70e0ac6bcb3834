using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DBUtility
{
    /// <summary>The SQL Server helper under the name DbHelperSQLP.</summary>
    public partial class DbHelperSQLP : DbHelperSQL
    {
        public DbHelperSQLP(string dbName) : base(dbName) { }

        public static DbHelperSQLP CreateHelper(string dbName) => new DbHelperSQLP(dbName);
        public static DbHelperSQLP GetHelper(string dbName) => new DbHelperSQLP(dbName);

        public static object GetAsynSingle(string connection, string SQLString, SqlParameter[] cmdParms) => GetSingle(connection, SQLString, cmdParms);
        public static int GetSingleCount(string connection, string SQLString) => StrToInt(GetSingle(connection, SQLString));

        /// <summary>The public properties of values become the parameters (@name).</summary>
        public static DataTable QueryP(string SQLString, object values) =>
            ExecuteDataTable(connectionString, CommandType.Text, SQLString, values.GetType().GetProperties().Select(p => MakeInParam("@" + p.Name, p.GetValue(values, null))).ToArray());

        /// <summary>
        /// One page of rows numbered rn. query: columns, page index (from 1), page size, table
        /// (alias a), conditions, order.
        /// </summary>
        public static DataSet Query(string connection, string[] query)
        {
            int index = StrToInt(query[1]), size = StrToInt(query[2]);
            string where = string.IsNullOrWhiteSpace(query[4]) ? "1=1" : query[4];
            return Query(connection, "SELECT * FROM (SELECT " + query[0] + ", ROW_NUMBER() OVER (ORDER BY (SELECT 0)) AS rn FROM " + query[3] + " a WHERE " + where + ") PageRows WHERE rn BETWEEN @PageFirst AND @PageLast ORDER BY " + query[5],
                new SqlParameter("@PageFirst", (index - 1) * size + 1), new SqlParameter("@PageLast", index * size));
        }
    }

    /// <summary>The SQL Server helper under the name DBHelperSQLP.</summary>
    public partial class DBHelperSQLP : DbHelperSQL
    {
        public DBHelperSQLP(string dbName) : base(dbName) { }

        public static DBHelperSQLP Open(string dbName) => new DBHelperSQLP(dbName);
        public static new DataTable GetDataTable(string SQLString) => ExecuteDataTable(connectionString, SQLString);
    }

    /// <summary>A parameter given by name (with or without '@') and value.</summary>
    public class SqlPara
    {
        public string Name;
        public object Value;

        public SqlPara(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public SqlParameter ToSqlParameter() => DbHelperSQL.MakeInParam(Name.StartsWith("@") ? Name : "@" + Name, Value);
    }
}
