using System;
using System.Data;
using System.Linq;

namespace DBUtility
{
    /// <summary>Creates the helper of an account database; the helper it gives is of this class.</summary>
    public class DbHelperFactory : DbHelperSQL
    {
        public DbHelperFactory(string dbName) : base(dbName) { }

        public static new DbHelperFactory GetDbHelper(string dbName) => new DbHelperFactory(dbName);
        public static new DbHelperFactory GetInstance(string dbName) => new DbHelperFactory(dbName);
        public static new DbHelperFactory GetDbHelperSQL(string dbName) => new DbHelperFactory(dbName);
        public static DbHelperFactory CreateDBHelper(string dbName) => new DbHelperFactory(dbName);

        public DataSet SelectDataSet(string SQLString) => Query(SQLString);
        public DataSet GetDataSet_ORC(string SQLString) => Query(SQLString);
        public int ExecuteSql_ORC(string SQLString) => ExecuteSql(SQLString);
        public object GetSingle_ORC(string SQLString) => GetSingle(SQLString);
        public bool Exists_ORC(string SQLString) => Exists(SQLString);
        public int GetDataImportcount(string SQLString) => GetCount(SQLString);
        public string GetValueBysql(string SQLString, int column) => GetSingle(SQLString, column);

        /// <summary>The query with the values bound in order as @p0, @p1, ...</summary>
        public DataTable GetDataTable(string SQLString, params object[] values) =>
            ExecuteDataTable(SQLString, (values ?? new object[0]).Select((v, i) => MakeInParam("@p" + i, v)).ToArray());

        /// <summary>The next id of a table in the database dbName: the largest value of the field plus 1.</summary>
        public int GetMaxID_ORC(string dbName, string FieldName, string TableName) =>
            Convert.ToInt32(GetSingle(dbName, "SELECT ISNULL(MAX(" + FieldName + "),0)+1 FROM " + TableName));
    }
}
