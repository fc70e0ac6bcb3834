using System.Collections.Generic;
namespace Model.JsonClass
{
    /// <summary>
    /// Key/value settings the phone sends with a brand report request; a missing or unreadable
    /// key gives the default.
    /// </summary>
    public class RegisterModel : Dictionary<string, string>
    {
        public int ReadInt(string key, int defaultValue)
        {
            string value;
            int result;
            return TryGetValue(key, out value) && int.TryParse(value, out result) ? result : defaultValue;
        }

        public string ReadString(string key, string defaultValue)
        {
            string value;
            return TryGetValue(key, out value) ? value : defaultValue;
        }

        public void WriteString(string key, string value)
        {
            this[key] = value;
        }
    }
}
