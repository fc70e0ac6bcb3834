using System;
using Newtonsoft.Json;

namespace EVTAVIA
{
    public class MdJsonClass
    {
        public static T ConvertJsonStringToObject<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }

        public static string ConvertObjectToJsonString(object value)
        {
            return JsonConvert.SerializeObject(value);
        }
    }

    public class MMessage
    {
        public static string JsonSerializerBySingleData(object value)
        {
            return JsonConvert.SerializeObject(value);
        }

        public class String
        {
            public static string GetValue(object value)
            {
                return value == null ? "" : value.ToString();
            }
        }
    }

    public class JsonRetRoot
    {
        public static string OK(object data)
        {
            return JsonConvert.SerializeObject(new { code = 0, message = "OK", data = data });
        }
    }

    public class JsonAnalyzeHelper
    {
        public static object GetJsonObject(string json, Type type)
        {
            return JsonConvert.DeserializeObject(json, type);
        }
    }

    public class JsonHelpers
    {
        public static T ParseJson<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
    }

    public class JSONhelper
    {
        public static string ToJson(object value)
        {
            return JsonConvert.SerializeObject(value);
        }
    }

    public class FString
    {
        public static bool IsNullOrWhiteSpace(string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }
    }

    public class Belrator_Public
    {
        /// <summary>
        /// The phone counts time in milliseconds from 1970-01-01 UTC.
        /// </summary>
        public static readonly DateTime W_TimeSpan1970 = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        public const int W_TimeSpanYears = 0;

        public static object DeprivationObj(string json, Type type)
        {
            return JsonConvert.DeserializeObject(json, type);
        }

        public static string JsonSerializer(object value)
        {
            return JsonConvert.SerializeObject(value);
        }

        public static string Android_GetTimeSpan(ref DateTime time, DateTime origin)
        {
            return ((long)(time.ToUniversalTime() - origin).TotalMilliseconds).ToString();
        }
    }
}

namespace Common
{
    public partial class Common
    {
        public static object ConvertJsonToModel(string json, Type type)
        {
            return JsonConvert.DeserializeObject(json, type);
        }

        public static string ConvertModelToJson(object value)
        {
            return JsonConvert.SerializeObject(value);
        }

        public static int getInt16(object value)
        {
            return value is bool ? ((bool)value ? 1 : 0) : Convert.ToInt16(value);
        }

        public static int getInt32(object value)
        {
            return Convert.ToInt32(value);
        }
    }

    public class Tools
    {
        /// <summary>
        /// The text as a number; 0 when it is empty or not a number.
        /// </summary>
        public static decimal GetToDecimal(string value)
        {
            decimal d;
            return decimal.TryParse(value, out d) ? d : 0;
        }
    }
}

namespace Common.WLTGJ
{
    public class CommonBase
    {
        /// <summary>
        /// The service's log folder (Log/ under the site), created when missing; ends with a separator.
        /// </summary>
        public static string LogPath
        {
            get
            {
                string path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log") + System.IO.Path.DirectorySeparatorChar;
                System.IO.Directory.CreateDirectory(path);
                return path;
            }
        }
    }
}

namespace OBRIVEL.CommonHelper
{
    public class fun
    {
        public static T GetJsonClass<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }

        public static string Get_jsonCommonPaContent(object value)
        {
            return JsonConvert.SerializeObject(value);
        }

        public static string JsonPack(object value)
        {
            return JsonConvert.SerializeObject(value);
        }

        /// <summary>
        /// The condition GetPtypeCollection appends to its select of belrator_phote: the login's rows (wosowcode,
        /// as DeleteBelrator_PtypeCollection reads the login); no column is named for the second value (AllCause).
        /// </summary>
        public static string StringArrayToBase64String(string first, string second, int count)
        {
            return " and wosowcode='" + (first ?? "").Replace("'", "''") + "'";
        }
    }
}
