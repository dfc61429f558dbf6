/*
 * Encrypts strings with DES into Base64 text and back, using one class-wide key for both
 * directions; Decrypt only recovers text from Encrypt's own output.
 */
using System;
using System.Security.Cryptography;
using System.IO;

namespace 投资担保
{
    public class strEncryptDES
    {
        /// <summary>
        /// Each character becomes two bytes under UTF-16, and the resulting bytes serve as both the
        /// DES key and the IV.
        /// </summary>
        private static string encryptKey = "XXXX";//密钥值必须是8位，这里加密和解密是同一个值

        public string Encrypt(string str)
        {
            try
            {
                DESCryptoServiceProvider DESProvider = new DESCryptoServiceProvider();
                byte[] buffer = System.Text.Encoding.Unicode.GetBytes(encryptKey);
                byte[] buffer2 = System.Text.Encoding.Unicode.GetBytes(str);
                MemoryStream stream = new MemoryStream();
                CryptoStream stream2 = new CryptoStream(stream, DESProvider.CreateEncryptor(buffer, buffer), CryptoStreamMode.Write);
                stream2.Write(buffer2, 0, buffer2.Length);
                // FlushFinalBlock writes the padded last block; without it the end of the input
                // would be missing from the stream.
                stream2.FlushFinalBlock();
                return Convert.ToBase64String(stream.ToArray());
            }
            catch
            {
                // Any exception, such as one from a null input, yields an empty string.
                return "";
            }
            finally
            { }
        }

        /// <summary>   /// 解密   /// </summary>   /// <param name="str">要解密的字符串</param>   /// <returns></returns>
        public string Decrypt(string str)
        {
            try
            {
                DESCryptoServiceProvider DESProvider = new DESCryptoServiceProvider();
                byte[] buffer = System.Text.Encoding.Unicode.GetBytes(encryptKey);
                byte[] buffer2 = Convert.FromBase64String(str);
                MemoryStream stream = new MemoryStream();
                CryptoStream stream2 = new CryptoStream(stream, DESProvider.CreateDecryptor(buffer, buffer), CryptoStreamMode.Write);
                stream2.Write(buffer2, 0, buffer2.Length);
                stream2.FlushFinalBlock();
                // Decoding uses UTF-16 to match the encoding in Encrypt.
                return System.Text.Encoding.Unicode.GetString(stream.ToArray());
            }
            catch
            {
                // Bad Base64 or bad padding also returns "", so callers cannot tell a failure from
                // an encrypted empty string.
                return "";
            }
            finally
            { }
        }
    }
}
