using System.Data;
using System.Data.SqlClient;
using DBUtility;

namespace ClassLibraryMD
{
    /// <summary>
    /// 连接目标：StrBelratorJdt 是中台库（DbHelperSQL.connectionStringtextSqlNew），StrNoeditedJdt 是同一服务器的 master 库
    /// </summary>
    public class BelratorPFW
    {
        public const string StrBelratorJdt = "Belrator";
        public const string StrNoeditedJdt = "master";

        internal static string ConnectionString(string Jdt)
        {
            string conn = DbHelperSQL.connectionStringtextSqlNew;
            if (Jdt == StrNoeditedJdt)
            {
                conn = new SqlConnectionStringBuilder(conn) { InitialCatalog = "master" }.ConnectionString;
            }
            return conn;
        }

        internal static DataTable Fill(APP_Model Model, DataTable Table)
        {
            Table.Reset();
            using (SqlDataAdapter adapter = new SqlDataAdapter(Model.FiledStrT, ConnectionString(Model.TablesT)))
            {
                adapter.Fill(Table);
            }
            return Table;
        }

        internal static int Execute(APP_Model Model)
        {
            using (SqlConnection conn = new SqlConnection(ConnectionString(Model.TablesT)))
            using (SqlCommand cmd = new SqlCommand(Model.FiledStrT, conn))
            {
                conn.Open();
                return cmd.ExecuteNonQuery();
            }
        }
    }

    /// <summary>
    /// 一次操作：TablesT 连接目标，FiledStrT 语句
    /// </summary>
    public class APP_Model
    {
        public string TablesT { get; set; }
        public string FiledStrT { get; set; }
    }

    public class OperateExtendClass
    {
        public APP_Model AddToExtendClassProperty(string Jdt, string Sql, string Flag)
        {
            return new APP_Model() { TablesT = Jdt, FiledStrT = Sql };
        }
    }

    public class OperateTable
    {
        public DataTable GetBelratorSQLjdt(APP_Model Model, DataTable Table)
        {
            return BelratorPFW.Fill(Model, Table);
        }

        public DataTable GetBelratorSQLjdt(APP_Model Model)
        {
            return BelratorPFW.Fill(Model, new DataTable());
        }

        public DataTable GetBelratorjdt(APP_Model Model, DataTable Table)
        {
            return BelratorPFW.Fill(Model, Table);
        }
    }

    public class OperateExtendBase
    {
        public DataTable GetBelratorJdt(APP_Model Model, DataTable Table)
        {
            return BelratorPFW.Fill(Model, Table);
        }

        public DataTable GetBelratorJdt(APP_Model Model)
        {
            return BelratorPFW.Fill(Model, new DataTable());
        }

        public int GetBelratorJdtReturn(APP_Model Model)
        {
            return BelratorPFW.Execute(Model);
        }
    }

    public class OperateExec
    {
        public int GetBelratorJdt(APP_Model Model)
        {
            return BelratorPFW.Execute(Model);
        }
    }

    public class OperateClientSQL
    {
        public DataTable GetBelratorSQLjdt(APP_Model Model)
        {
            return BelratorPFW.Fill(Model, new DataTable());
        }
    }

    /// <summary>
    /// 在中台库上查询，结果替换给定表的内容
    /// </summary>
    public class Local_Sql
    {
        public DataTable NewSqlToolResStr(string Sql, DataTable Table)
        {
            return BelratorPFW.Fill(new APP_Model() { TablesT = BelratorPFW.StrBelratorJdt, FiledStrT = Sql }, Table);
        }
    }

    public class OperateExtendInString
    {
        public string AddTo(string[] Parts)
        {
            return string.Concat(Parts);
        }
    }
}
