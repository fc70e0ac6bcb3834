/*
 * Computes a per-database code from that database's hardware configuration row and caches it in a
 * public static dictionary keyed by database name, so each name is read and hashed once and later
 * calls return the stored string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Data;
using System.IO;
using System.Net.Http;

using Model;
using BLL;

using WlgjCommon;

namespace EVTAVIA.PubClass
{
    public class CodeWordCheck
    {
        static object objs = new object();
        public static Dictionary<string, object> operClassesDict = new Dictionary<string, object>();
        public CodeWordCheck()
        {

        }
        public static string getHardWare(string DbName)
        {
            // The code is computed outside the lock and the key is checked again inside it, so
            // concurrent first calls may each hash, but only the first result is stored.
            if (operClassesDict.Keys.Contains(DbName) == false)
            {
                DataTable dt = ConfigsBLL.GetHWCodeConfigs(DbName);
                StringBuilder sb = new StringBuilder();
                // With no configuration row the result is an empty string, which is still cached.
                if (dt.Rows.Count != 0)
                {
                    string inStr = dt.Rows[0]["InCode"].ToString() + dt.Rows[0]["MemoryID"].ToString() + dt.Rows[0]["CPUID"].ToString();
                    byte[] byteArray = System.Text.Encoding.Default.GetBytes(inStr);
                    System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create();
                    byte[] md5Byte = md5.ComputeHash(byteArray);

                    // Only bytes 0, 4, 8 and 12 of the 16-byte MD5 hash are used, each appended as
                    // a decimal number without separators, so bytes 7, 200, 15 and 0 give
                    // "7200150".
                    for (int i = 0; i < md5Byte.Length; i += 4)
                        sb.Append(md5Byte[i]);
                }
                lock (objs)
                {
                    if (operClassesDict.Keys.Contains(DbName) == false)
                    {
                        operClassesDict.Add(DbName, sb.ToString());
                    }
                }
                return sb.ToString();
            }
            else
            {
                object o;
                operClassesDict.TryGetValue(DbName, out o);
                return Convert.ToString(o);
            }
        }
    }
}
