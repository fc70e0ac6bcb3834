using System;
using System.Security.Cryptography;
using System.Text;

namespace BaseHash
{
    /// <summary>
    /// AES (256-bit key, CBC, PKCS7) protection of the connection settings in Web.config. The
    /// settings hold Base64 text of the UTF-8 value encrypted with Key and IV.
    /// </summary>
    public class AESHelper
    {
        private static readonly byte[] Key = Encoding.UTF8.GetBytes("BackEnd.Config.AES.Key.32bytes!!");
        private static readonly byte[] IV = Encoding.UTF8.GetBytes("BackEnd.Config.V");

        public static string AESDecrypt(string cipherText)
        {
            if (cipherText == null)
            {
                return null;
            }
            using (Aes aes = Aes.Create())
            using (ICryptoTransform decryptor = aes.CreateDecryptor(Key, IV))
            {
                byte[] data = Convert.FromBase64String(cipherText.Trim());
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }
    }
}
