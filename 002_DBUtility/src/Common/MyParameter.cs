using System.Data.SqlClient;
using System.Linq;

namespace DBUtility
{
    /// <summary>
    /// A statement parameter of the MySQL-era pieces: its name and value.
    /// </summary>
    internal partial class MyParameter
    {
        public string Name { get; }
        public object Value { get; }

        public MyParameter(string name, object value)
        {
            Name = name;
            Value = value;
        }

        internal static SqlParameter[] ToSqlParameters(MyParameter[] parameters)
        {
            return (parameters ?? new MyParameter[0])
                .Select(p => new SqlParameter(p.Name, p.Value ?? System.DBNull.Value))
                .ToArray();
        }
    }
}
