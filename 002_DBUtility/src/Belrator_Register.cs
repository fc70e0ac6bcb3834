/*
 * Builds a hardware fingerprint for this machine from WMI data and reads registration content from
 * the system drive root. getCList, getHList and getBoardList each query one WMI class: disk drive
 * models, physical media serial numbers and baseboard serial numbers. Each swallows any exception,
 * so a failed query returns only what it had collected. GetPCMACaddress merges the three lists,
 * sorts them with WLTComparer, joins them into one string, samples bytes of its UTF-16 form and
 * hashes the result twice with Md5.ConvertMd5. readataVirual reads two copies of registration data
 * and returns the payload only when both copies hash alike.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Management;
using System.Collections;
using System.IO;
using DBUtility;
using System.Security.Cryptography;

namespace DBUtility
{
    public class Belrator_Register
    {
        public Belrator_Register()
        {
        }
        /// <summary>
        /// 获取硬盘编号信息
        /// </summary>
        /// <returns></returns>
        protected ArrayList getCList()
        {
            ArrayList list = new ArrayList();
            try
            {
                ManagementClass cimobject2 = new ManagementClass("Win32_DiskDrive");
                ManagementObjectCollection moc2 = cimobject2.GetInstances();
                foreach (ManagementObject mo2 in moc2)
                {
                    // A string fetched from Support.StringTable is removed from each model name
                    // before it is stored.
                    list.Add(mo2.Properties["Model"].Value.ToString().Replace(Support.StringTable.GetString(14143), ""));

                }
            }
            catch
            {
            }
            list.Sort(new WLTComparer());
            return list;
        }

        /// <summary>
        /// 获取硬盘编号信息
        /// </summary>
        /// <returns></returns>
        protected ArrayList getHList()
        {
            ArrayList list = new ArrayList();
            try
            {
                ManagementClass cimobject2 = new ManagementClass("Win32_PhysicalMedia");
                ManagementObjectCollection moc2 = cimobject2.GetInstances();
                foreach (ManagementObject mo2 in moc2)
                {
                    string str1 = ((string)mo2.Properties["SerialNumber"].Value);
                    // Blank or whitespace-only serial numbers are skipped, so media that report no
                    // serial add nothing to the fingerprint.
                    if (str1.Trim() == "")
                    {
                        continue;
                    }
                    list.Add(((string)mo2.Properties["SerialNumber"].Value));

                }
            }
            catch
            {
            }
            return list;
        }




        /// <summary>
        /// 获取主板编号
        /// </summary>
        /// <returns></returns>
        protected ArrayList getBoardList()
        {
            ArrayList list = new ArrayList();
            try
            {
                ManagementClass cimobject2 = new ManagementClass("Win32_BaseBoard");
                ManagementObjectCollection moc2 = cimobject2.GetInstances();
                foreach (ManagementObject mo2 in moc2)
                {
                    list.Add(mo2.Properties["SerialNumber"].Value.ToString().Replace(Support.StringTable.GetString(14143), ""));

                }
            }
            catch
            {
            }
            return list;
        }
        /// <summary>
        /// 获取本机硬件特征码
        /// </summary>
        /// <returns></returns>
        public string GetPCMACaddress()
        {
            string pcMac = string.Empty;

            ArrayList a = new ArrayList();
            foreach (string str in getCList())
            {
                a.Add(str);
            }
            foreach (string str in getHList())
            {
                a.Add(str);
            }
            foreach (string str in getBoardList())
            {
                a.Add(str);
            }
            //排序
            a.Sort(new WLTComparer());
            foreach (string str in a)
            {
                pcMac += str;
            }
            byte[] bb = Encoding.Unicode.GetBytes(pcMac);
            StringBuilder sbHost = new StringBuilder();
            // Encoding.Unicode is little-endian UTF-16 with two bytes per char, so byte 2k is the
            // low byte of char k. Starting at 32 skips the first 16 chars, and a step of 4 takes
            // every second char after that. For a 20-char string (40 bytes), bytes 32 and 36 are
            // read, which are chars 16 and 18. Each byte is written as unpadded lowercase hex, and
            // a string of 16 chars or fewer yields an empty value.
            for (int i = 32; i < bb.Length; i += 4)
            {
                sbHost.Append(bb[i].ToString("x"));
            }

            return Md5.ConvertMd5(Md5.ConvertMd5(sbHost.ToString()));
        }

        /// <summary>
        /// 读取系统盘根目录下的两份注册信息，校验一致后返回注册内容
        /// </summary>
        /// <returns></returns>
        private string readataVirual()
        {
            string vu = FileHelper.ReadFileCharset(Path.GetPathRoot(Environment.SystemDirectory), "Daltatia.ERP");
            char[] key = new char[100];
            key[98] = (char)1;
            string vu_key = vu.Trim(key);

            string vu1 = FileHelper.ReadFileCharset(Path.GetPathRoot(Environment.SystemDirectory), "Daltatia.ERP_1");
            char[] key1 = new char[100];
            key1[98] = (char)2;
            string vu1_key = vu1.Trim(key1);


            int vu12 = vu_key.IndexOf("Daltatia.ERP#");
            int vu2 = vu1_key.IndexOf("Daltatia.ERP#");

            // The marker is 13 characters long but the offset is 12, so each payload starts at the
            // marker's '#'.
            string j = vu_key.Substring(vu12 + 12);
            string j1 = vu1_key.Substring(vu2 + 12);


            // The second copy acts as a check: on a hash match the first payload is returned,
            // otherwise an empty string.
            if (string.Equals(Md5.ConvertMd5(Md5.ConvertMd5(j)), Md5.ConvertMd5(Md5.ConvertMd5(j1))))
            {
                return j;
            }
            return "";

        }
        /// <summary>
        /// Orders strings by length first, then compares only every fourth char (indexes 0, 4, 8
        /// and so on). Two equal-length strings that match at those positions compare as equal.
        /// </summary>
        public class WLTComparer : IComparer
        {
            public int Compare(object x, object y)
            {
                string s1 = (string)x;
                string s2 = (string)y;
                if (s1.Length > s2.Length) return 1;
                if (s1.Length < s2.Length) return -1;
                for (int i = 0; i < s1.Length; i += 4)
                {
                    if (s1[i] > s2[i]) return 2;
                    if (s1[i] < s2[i]) return -2;
                }
                return 0;
            }
        }
    }
}
