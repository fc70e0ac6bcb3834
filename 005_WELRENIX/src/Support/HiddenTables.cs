// The hidden tables' data is not in the repository and nothing is decoded: text lookups give "", number lookups 0.
namespace Support
{
    public class StringResources
    {
        public static string Get(int id) => "";
        public static string GetString(int id) => "";
    }

    public class ConfigValues
    {
        public static int Get(int id) => 0;
        public static int GetInt(int id) => 0;
    }
}
