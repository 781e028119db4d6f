/*
 * Symmetric helpers for strings and byte arrays. The string pair wraps DES output in Base64 text,
 * the byte-array pair applies the same DES setup to raw bytes, and the last pair XORs the head of
 * an array with one byte. Every DES method builds its key from the UTF-8 bytes of the key string
 * and runs in ECB mode with default padding. Data from EncryptString or EncryptByteArray is read
 * back with the matching decrypt method and the same key string.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Sylevia.Client.ARLibrary.Common.Util
{

	public class EncryptTool
	{
        #region des加密解密
        /// <summary>
        /// DES加密
        /// </summary>
        /// <returns></returns>
        public static string EncryptString(string encryptString, string sKey)
        {
            if (string.IsNullOrEmpty(encryptString))
            {
                return "";
            }
            try
            {
                // DES takes an 8-byte key, so sKey must encode to exactly 8 UTF-8 bytes. Any other
                // length throws when the encryptor is created and lands in the catch below.
                byte[] rgbKey = System.Text.Encoding.UTF8.GetBytes(sKey);
                // ECB mode uses no IV, so passing the key bytes as the IV does not change the
                // output.
                byte[] rgbIV = rgbKey;
                byte[] inputByteArray = Encoding.UTF8.GetBytes(encryptString);
                DESCryptoServiceProvider dCSP = new DESCryptoServiceProvider();
                dCSP.Mode = CipherMode.ECB;
                MemoryStream mStream = new MemoryStream();
                CryptoStream cStream = new CryptoStream(mStream, dCSP.CreateEncryptor(rgbKey, rgbIV), CryptoStreamMode.Write);
                cStream.Write(inputByteArray, 0, inputByteArray.Length);
                cStream.FlushFinalBlock();
                // Padding rounds up to whole 8-byte blocks. A 13-byte UTF-8 input becomes 16
                // cipher bytes, which Base64 turns into 24 characters.
                return Convert.ToBase64String(mStream.ToArray());
            }
            catch{
                // Any failure returns the input text as given instead of throwing.
                return encryptString;
            }
        }

        /// <summary>
        /// DES解密
        /// </summary>
        /// <param name="decryptString"></param>
        /// <returns></returns>
        public static string DecryptString(string decryptString, string sKey)
        {
            // Null or empty input gives an empty string, as EncryptString does for the same input.
            if (string.IsNullOrEmpty(decryptString))
            {
                return "";
            }

            byte[] rgbKey = System.Text.Encoding.UTF8.GetBytes(sKey);
            byte[] rgbIV = rgbKey;

            // Unlike EncryptString there is no catch here. Text that is not Base64 throws
            // FormatException, and key or padding errors reach the caller.
            byte[] inputByteArray = Convert.FromBase64String(decryptString);
            DESCryptoServiceProvider DCSP = new DESCryptoServiceProvider();
            DCSP.Mode = CipherMode.ECB;
            MemoryStream mStream = new MemoryStream();
            CryptoStream cStream = new CryptoStream(mStream, DCSP.CreateDecryptor(rgbKey, rgbIV), CryptoStreamMode.Write);
            cStream.Write(inputByteArray, 0, inputByteArray.Length);
            cStream.FlushFinalBlock();
            return System.Text.Encoding.UTF8.GetString(mStream.ToArray());
        }
        #endregion

        #region 字节文件加密解密

        /// <summary>
        /// 文件加密
        /// </summary>
        /// <returns></returns>
        public static byte[] EncryptByteArray(byte[] inputByteArray, string key)
        {
            // There is no empty check: an empty array still encrypts to one 8-byte padding block.
            byte[] rgbKey = System.Text.Encoding.UTF8.GetBytes(key);
            byte[] rgbIV = rgbKey;
            DESCryptoServiceProvider dCSP = new DESCryptoServiceProvider();
            dCSP.Mode = CipherMode.ECB;
            MemoryStream mStream = new MemoryStream();
            CryptoStream cStream = new CryptoStream(mStream, dCSP.CreateEncryptor(rgbKey, rgbIV), CryptoStreamMode.Write);
            cStream.Write(inputByteArray, 0, inputByteArray.Length);
            cStream.FlushFinalBlock();
            return mStream.ToArray();
        }
        
        /// <summary>
        /// 文件解密
        /// </summary>
        /// <param name="inputByteArray"></param>
        /// <returns></returns>
        public static byte[] DecryptByteArray(byte[] inputByteArray, string key)
        {
            // Expects output of EncryptByteArray made with the same key string, and errors are not
            // caught.
            byte[] rgbKey = System.Text.Encoding.UTF8.GetBytes(key);
            byte[] rgbIV = rgbKey;
            DESCryptoServiceProvider DCSP = new DESCryptoServiceProvider();
            DCSP.Mode = CipherMode.ECB;
            MemoryStream mStream = new MemoryStream();
            CryptoStream cStream = new CryptoStream(mStream, DCSP.CreateDecryptor(rgbKey, rgbIV), CryptoStreamMode.Write);
            cStream.Write(inputByteArray, 0, inputByteArray.Length);
            cStream.FlushFinalBlock();
            return mStream.ToArray();
        }
        #endregion

        /// <summary>
        /// 亦或文件保护
        /// </summary>
        /// <param name="inputByteArray"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static byte[] CustomEncryptByteArray(byte[] inputByteArray, byte key)
        {
            // Only the first 100 bytes are touched. A 40-byte array is XORed throughout, while a
            // 500-byte array keeps bytes 100 onward as they were.
            int protectLen = 100;
            if (inputByteArray.Length < protectLen)
                protectLen = inputByteArray.Length;
            for(int i = 0; i < protectLen; i++)
                inputByteArray[i] = (byte) (inputByteArray[i] ^ key);
            // The caller's array is changed in place and the same reference is returned.
            return inputByteArray;
        }

        /// <summary>
        /// Does the same as CustomEncryptByteArray, since XOR with one byte undoes itself; running
        /// either twice restores the original bytes.
        /// </summary>
        public static byte[] CuatomDecryptByteArray(byte[] inputByteArray, byte key)
        {
            int protectLen = 100;
            if (inputByteArray.Length < protectLen)
                protectLen = inputByteArray.Length;
            for (int i = 0; i < protectLen; i++)
                inputByteArray[i] = (byte)(inputByteArray[i] ^ key);
            return inputByteArray;
        }
    }
}
