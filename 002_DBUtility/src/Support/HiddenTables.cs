// The hidden tables' data is not in the repository and nothing is decoded: text lookups give "", number lookups 0.
namespace Support
{
    public class StringTable
    {
        public static string GetString(int id) => "";
    }

    public class IntConstants
    {
        public static int GetInt(int id) => 0;
        public static double GetDouble(int id) => 0;
        public static decimal GetDecimal(int id) => 0;
        public static double GetDivisor(int id) => 0;
    }
}

namespace Helpers
{
    public class StringTable : Support.StringTable { }
    public class IntConstants : Support.IntConstants { }
}

namespace DBUtility.WEBEditionName.Lookups
{
    public class LiteralStrings
    {
        public static string GetString(int id) => "";
        public static string Get(int id) => "";
    }

    public class IntLookup
    {
        public static int GetInt(int id) => 0;
        public static int Get(int id) => 0;
        public static double GetDouble(int id) => 0;
    }
}
