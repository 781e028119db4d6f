/*
 * Encrypts and decrypts strings and byte arrays for Lua-facing code. The string methods UTF-8
 * encode the text and run it through Triple DES in CBC mode with zero padding. Encryption returns
 * the result as Base64, and decryption reverses each step. The public string-key overloads turn
 * the key into ASCII bytes and pass it to private overloads, which add a fixed IV before the
 * methods in the Des region build the cipher. A separate pair of methods applies a single-byte XOR
 * instead.
 */
using System;
using System.Text;

namespace Sylevia.Client.ARLibrary.Common.Util
{
    /// <summary>
    /// 加密算法
    /// </summary>
    public class EncryptTool
    {
        /// <summary>
        /// 加密字符串
        /// </summary>
        public static string EncryptString(string str, string key)
        {
            var bytes = Encoding.UTF8.GetBytes(str);
            var encryptedBytes = EncryptByteArray(bytes, key);
            // With zero padding the ciphertext length is the input length rounded up to a multiple
            // of 8. For example, 5 UTF-8 bytes become 8 cipher bytes and then 12 Base64
            // characters.
            return Convert.ToBase64String(encryptedBytes);
        }

        /// <summary>
        /// 解密字符串
        /// </summary>
        public static string DecryptString(string str, string key)
        {
            // Convert.FromBase64String throws FormatException if the text is not valid Base64.
            var bytes = Convert.FromBase64String(str);
            var decryptedBytes = DecryptByteArray(bytes, key);
            // Zero padding leaves up to 7 zero bytes after the plaintext, so trailing NUL
            // characters are trimmed here. Any NULs the original string itself ended with are
            // removed too.
            return Encoding.UTF8.GetString(decryptedBytes).TrimEnd('\0');
        }

        /// <summary>
        /// 加密字节数组
        /// </summary>
        public static byte[] EncryptByteArray(byte[] array, string key)
        {
            // Characters outside ASCII become '?' bytes. The byte count must be a length Triple
            // DES accepts (16 or 24 bytes), otherwise the Key setter throws.
            var literals = Encoding.ASCII.GetBytes(key);
            return EncryptByteArray(array, literals);
        }

        /// <summary>
        /// 解密字节数组
        /// </summary>
        public static byte[] DecryptByteArray(byte[] array, string key)
        {
            var literals = Encoding.ASCII.GetBytes(key);
            return DecryptByteArray(array, literals);
        }

        /// <summary>
        /// XORs every byte with the single key byte into a new array of the same length. For
        /// example, 0x41 ^ 0x20 gives 0x61, and XORing 0x61 with 0x20 again gives 0x41. So this
        /// method and CuatomDecryptByteArray apply the same transform and undo each other.
        /// </summary>
        public static byte[] CustomEncryptByteArray(byte[] array, byte key)
        {
            int i = 0;
            byte[] result = new byte[array.Length];
            while (i < array.Length)
            {
                result[i] = (byte)(array[i] ^ key);

                i++;
            }
            return result;
        }

        public static byte[] CuatomDecryptByteArray(byte[] array, byte key)
        {
            byte[] result = new byte[array.Length];
            int i = 0;
            while (i < array.Length)
            {
                result[i] = (byte)(array[i] ^ key);

                i++;
            }
            return result;
        }
        /// <summary>
        /// 加密字节数组
        /// </summary>
        static byte[] EncryptByteArray(byte[] array, byte[] pwdBytes)
        {
            // The caller's key bytes go into the key position and the fixed array named iv goes
            // into the IV position. DecryptByteArray must pass an identical IV, or CBC decryption
            // garbles the first block.
            var key = new byte[] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08 };
            var iv = new byte[] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08 };
            return EncryptBytesToBytes_IV(array,
                                                pwdBytes,
                                                key,
                                                iv);
        }

        /// <summary>
        /// 解密字节数组
        /// </summary>
        static byte[] DecryptByteArray(byte[] array, byte[] pwdBytes)
        {
            var key = new byte[] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08 };
            var iv = new byte[] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08 };
            return DecryptBytesFromBytes_IV(array,
                                           pwdBytes,
                                           key,
                                           iv);
        }

        #region Des算法
        /// <summary>
        /// Des加密
        /// </summary>
        static byte[] EncryptBytesToBytes_IV(byte[] plainBytes, byte[] Key, byte[] IV, byte[] IV1)
        {
            var provider = new System.Security.Cryptography.TripleDESCryptoServiceProvider();
            provider.Key = Key;
            provider.IV = IV;
            // Zero padding fills the last 8-byte block with zeros and records no original length,
            // which is why DecryptString trims trailing NULs.
            provider.Padding = System.Security.Cryptography.PaddingMode.Zeros;
            // In CBC each block is XORed with the previous cipher block before encryption, and the
            // IV stands in for the block before the first.
            provider.Mode = System.Security.Cryptography.CipherMode.CBC;
            var transform = provider.CreateEncryptor();
            return transform.TransformFinalBlock(plainBytes, 0, plainBytes.Length);
        }

        /// <summary>
        /// Des解密
        /// </summary>
        static byte[] DecryptBytesFromBytes_IV(byte[] inputByteArray, byte[] Key, byte[] IV, byte[] IV1)
        {
            var provider = new System.Security.Cryptography.TripleDESCryptoServiceProvider();
            provider.Key = Key;
            provider.IV = IV;
            provider.Padding = System.Security.Cryptography.PaddingMode.Zeros;
            provider.Mode = System.Security.Cryptography.CipherMode.CBC;
            // The decrypted array keeps its padded length; the zeros are not removed here.
            var transform = provider.CreateDecryptor();
            return transform.TransformFinalBlock(inputByteArray, 0, inputByteArray.Length);
        }
        #endregion
    }
}
