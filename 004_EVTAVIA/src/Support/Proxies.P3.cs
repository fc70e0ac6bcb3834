// Call-forwarding classes the obfuscated files call (group P3).
namespace Singletons
{
    public class SingletonHolder051
    {
        public static string Concat(string[] parts) => string.Concat(parts);
        public static string Invoke(string[] parts) => string.Concat(parts);
    }

    public class SingletonHolder0643
    {
        public static string Invoke(System.Data.DataTable table) => Newtonsoft.Json.JsonConvert.SerializeObject(table);
    }

    public class SingletonHolder0868
    {
        public static bool AreEqual(string text, string value) => text == value;
        public static bool Invoke(string text, string value) => text == value;
    }

    public class SingletonHolder093
    {
        public static System.DateTime Invoke() => System.DateTime.Now;
    }
}
