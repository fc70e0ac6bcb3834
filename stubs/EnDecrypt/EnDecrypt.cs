// Stand-in for the maker's EnDecrypt library (not in the repository), whose "ForEdoc" DES form the payment pages and the
// payment gateway share. That form is not known; this one does real DES (CBC): key and IV the first 8 characters of the
// key's MD5 in hex, the text as UTF-8, the cipher text in upper-case hex. It only round-trips with itself.
using System;
using System.Security.Cryptography;
using System.Text;

public static class EnDecrypt
{
    private static DESCryptoServiceProvider Des(string key)
    {
        using (MD5 md5 = MD5.Create())
        {
            byte[] k = Encoding.ASCII.GetBytes(BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(key))).Replace("-", "").Substring(0, 8));
            return new DESCryptoServiceProvider { Key = k, IV = k };
        }
    }

    public static string DesEncryptForEdoc(string text, string key)
    {
        byte[] data = Encoding.UTF8.GetBytes(text);
        using (DESCryptoServiceProvider des = Des(key))
        {
            return BitConverter.ToString(des.CreateEncryptor().TransformFinalBlock(data, 0, data.Length)).Replace("-", "");
        }
    }

    public static string DesDecryptForEdoc(string text, string key)
    {
        byte[] data = new byte[text.Length / 2];
        for (int i = 0; i < data.Length; i++)
        {
            data[i] = Convert.ToByte(text.Substring(i * 2, 2), 16);
        }
        using (DESCryptoServiceProvider des = Des(key))
        {
            return Encoding.UTF8.GetString(des.CreateDecryptor().TransformFinalBlock(data, 0, data.Length));
        }
    }
}
