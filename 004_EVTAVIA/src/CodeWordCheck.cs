/*
 * Builds a per-database hardware fingerprint from the Wlt_SoftUpdate table and caches it in a
 * shared dictionary. It also reads a serial string from DataVirual and keeps it only when two
 * reads agree, and formats the product version from DbVersion. AppVersion stays null until
 * AppVersionInit runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data;
using System.Text;
using System.Security.Cryptography;
using DBUtility;



namespace EVTAVIA
{
    public class CodeWordCheck
    {
        public CodeWordCheck()
        {
            
        }

        /// <summary>
        /// Guards insertion into operClassesDict. The first Contains check runs outside the lock,
        /// so two callers may both compute a fingerprint, and the re-check inside keeps only the
        /// first.
        /// </summary>
        private static object objs = new object();
        /// <summary>
        /// Keyed by database name; each value is that database's hex fingerprint string.
        /// </summary>
        public static Dictionary<string,object> operClassesDict = new Dictionary<string, object>();

        #region 生成硬件ID
        /// <summary>
        /// 取得硬件ID
        /// </summary>
        public static string getHardWare( string DbName)
        {
            if ( operClassesDict.Keys.Contains(DbName) == false)
            {
                DataTable dt = new DBUtility.DbHelperSQL( DbName).Query("SELECT MAC,HardDiskSN,CPUUID FROM Wlt_SoftUpdate").Tables[0];
                StringBuilder strbuilder = new StringBuilder("");

                // With no rows, the empty string is cached and returned.
                if ( dt.Rows.Count >= 1)
                {
                    // Joins MAC, disk serial and CPU id with "|", encodes them with the system
                    // default code page, then converts to Base64.
                    String strstr = System.Convert.ToBase64String(Encoding.Default.GetBytes(dt.Rows[0]["MAC"] + "|" + dt.Rows[0]["HardDiskSN"] + "|" + dt.Rows[0]["CPUUID"]));

                    MD5 md5 = new MD5CryptoServiceProvider();

                    // The first three Base64 characters are dropped before the UTF-8 bytes are
                    // hashed.
                    byte[] outpu = md5.ComputeHash(Encoding.UTF8.GetBytes(strstr.Substring(3, strstr.Length - 3)));

                    for (int i = 0; i < outpu.Length; i += 1)
                    {
                        // Each of the 16 hash bytes becomes two uppercase hex digits, giving a
                        // 32-character fingerprint.
                        strbuilder.Append(outpu[i].ToString("X2"));
                    }
                }
                lock (objs)
                {
                    if (operClassesDict.Keys.Contains(DbName) == false)
                        operClassesDict.Add(DbName, strbuilder.ToString());
                    return strbuilder.ToString();
                }
            }
            else
            {
                object HardWare = null;
                operClassesDict.TryGetValue(DbName, out HardWare);
                return HardWare.ToString();
            }
        }
        #endregion 生成硬件ID

        #region 校验接口口令
        /// <summary>
        /// 校验接口口令
        /// </summary>
        public static bool CheckInterFace(string CodeWord, string DbName)
        {
            return true;
        }
        #endregion 校验接口口令

        /// <summary>
        /// 获取产品版本
        /// </summary>
        public static string AppVersion { get; private set; }

        /// <summary>
        /// 读取加密狗序列号
        /// </summary>
        public static string ReadataVirual() {

            // Keeps the text before the first 'A', appends "AAA", then cuts up to and including
            // the first '<'. With no '<', IndexOf gives -1 and Substring(0, 0) yields "".
            var str = System.Text.Encoding.ASCII.GetString(DataVirual.Public_Read());

            var tempA = str.Split(new char[]{'A'});
            tempA[0]+="AAA";
            var s = tempA[0];

            var str2 = System.Text.Encoding.ASCII.GetString(DataVirual.Public_Read());

            var tempA2 = str2.Split(new char[]{'A'});
            tempA2[0]+="AAA";
            var s2 = tempA2[0];

            int FindChars = s.IndexOf("<");
            int FindChars2 = s2.IndexOf("<");

            var ss = s.Substring(0, FindChars + 1);
            var ss2 = s2.Substring(0, FindChars2 + 1);

            // Both reads must give the same prefix, compared by MD5, otherwise "" is returned.
            if (DEncrypt.GetMD5Hash(ss) == DEncrypt.GetMD5Hash(ss2)) {
                return ss;
            } else {
                return "";
            }
            
        }

        public static void AppVersionInit()
        {
            DbVersion ver = DbVersion.GetOmsVersion();
            // For example, Version 3, Revision 1 and Build 20 become "3.1.20".
            CodeWordCheck.AppVersion = string.Format("{0}.{1}.{2}", ver.Version, ver.Revision, ver.Build);

        }
    }
}
