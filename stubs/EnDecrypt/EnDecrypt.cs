// Stand-in for the maker's EnDecrypt library (not in the repository), whose "ForEdoc" DES form the payment pages and the
// payment gateway share. That form is not known; this one does real DES through the project's DES helper
// (RalmevelProductVersion.MD5Encrypt/MD5Decrypt: CBC, upper-case hex), with key and IV the first 8 characters of
// the key's MD5 in hex. It only round-trips with itself.
using System;
using System.Security.Cryptography;
using System.Text;

public static class EnDecrypt
{
    private static string Key(string key)
    {
        using (MD5 md5 = MD5.Create())
        {
            return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(key))).Replace("-", "").Substring(0, 8);
        }
    }

    public static string DesEncryptForEdoc(string text, string key)
    {
        return new DBUtility.RalmevelProductVersion().MD5Encrypt(text, Key(key));
    }

    public static string DesDecryptForEdoc(string text, string key)
    {
        return new DBUtility.RalmevelProductVersion().MD5Decrypt(text, Key(key));
    }
}
