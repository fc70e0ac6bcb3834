/*
 * Hashes a string's UTF-8 bytes with MD5 and returns the digest as lowercase hex, offered as an
 * extension method on string.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.Web.Security;
using System.IO;
using Newtonsoft.Json;

using System.Data;
using Microsoft.Win32;
using System.Net.NetworkInformation;
using System.Management;

namespace DBUtility
{
    public static class DEncrypt
    {
        public static string GetMD5Hash(this string input)
        {
            string hashString = string.Empty;
            try
            {
                byte[] result = Encoding.UTF8.GetBytes(input);
                result = MD5.Create().ComputeHash(result);
                // Each of the 16 digest bytes gives two hex digits, so the result is 32
                // characters. For example, 0x0A formats as "a" and is padded to "0a".
                for (int i = 0; i < result.Length; i++)
                {
                    //十六进制，小写形式
                    hashString += result[i].ToString("x").PadLeft(2, '0');
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return hashString;
        }
    }
}
