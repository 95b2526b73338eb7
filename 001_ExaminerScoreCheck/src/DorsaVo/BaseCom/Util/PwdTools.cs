/*
 * Provides string hashing and reversible string encryption. MD5 returns the lowercase hex digest
 * of the UTF-8 bytes. Encrypt and Decrypt derive a DES key from that digest and carry ciphertext
 * as a hex string. Text passed to Decrypt must have come from Encrypt with the same key string.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace DorsaVo.BaseCom.Util
{
    public class PwdTools
    {
        #region 加密
        /// <summary>
        /// MD5
        /// </summary>
        /// <param name="Str"></param>
        /// <returns></returns>
        public static string MD5(string Str)
        {
            byte[] retVal;
            using (MD5 md5 = new MD5CryptoServiceProvider())
                retVal = md5.ComputeHash(Encoding.UTF8.GetBytes(Str));
            StringBuilder sb = new StringBuilder(32);
            for (int i = 0; i < retVal.Length; i++)
            {
                // Each byte becomes two lowercase hex digits, and padding keeps leading zeros
                // (0x0A gives "0a"). The 16-byte hash therefore gives 32 characters.
                sb.Append(retVal[i].ToString("x").PadLeft(2, '0'));
            }
            return sb.ToString();
        }

        /// <summary>
        /// 对字符串进行DES加密
        /// </summary>
        /// <param name="sInputString"></param>
        /// <returns></returns>
        public static string Encrypt(string sInputString, string sKey)
        {
            // The first 8 lowercase hex characters of the key's MD5 give exactly the 8 ASCII bytes
            // DES needs. The same bytes are also used as the IV, so Decrypt must derive them the
            // same way.
            sKey = MD5(sKey).Substring(0, 8);
            byte[] data = Encoding.UTF8.GetBytes(sInputString);
            using (DESCryptoServiceProvider DES = new DESCryptoServiceProvider())
            {
                DES.Key = ASCIIEncoding.ASCII.GetBytes(sKey);
                DES.IV = ASCIIEncoding.ASCII.GetBytes(sKey);
                using (ICryptoTransform desencrypt = DES.CreateEncryptor())
                {
                    byte[] result = desencrypt.TransformFinalBlock(data, 0, data.Length);
                    // The provider's default CBC mode with PKCS7 padding always adds at least one
                    // block, so even an empty string gives 8 bytes, or 16 uppercase hex
                    // characters.
                    return BitConverter.ToString(result).Replace("-", "");
                }
            }
        }



        #region 解密

        /// <summary>
        /// DES解密
        /// </summary>
        /// <param name="sInputString"></param>
        /// <returns></returns>
        public static string Decrypt(string sInputString, string sKey)
        {
            //得到加密密钥
            sKey = MD5(sKey).Substring(0, 8);
            int len;
            // Input is read as hex pairs, and a trailing odd character is dropped, so "A1B" yields
            // the single byte 0xA1. A non-hex pair makes byte.Parse throw.
            len = sInputString.Length / 2;
            byte[] inputByteArray = new byte[len];
            for (int x = 0; x < len; x++)
            {
                inputByteArray[x] = byte.Parse(sInputString.Substring(x * 2, 2), System.Globalization.NumberStyles.HexNumber);
            }

            using (DESCryptoServiceProvider DES = new DESCryptoServiceProvider())
            {
                DES.Key = ASCIIEncoding.ASCII.GetBytes(sKey);
                DES.IV = ASCIIEncoding.ASCII.GetBytes(sKey);
                using (ICryptoTransform desencrypt = DES.CreateDecryptor())
                {
                    // A wrong key or altered ciphertext usually fails the padding check here and
                    // throws CryptographicException rather than returning text.
                    byte[] result = desencrypt.TransformFinalBlock(inputByteArray, 0, inputByteArray.Length);
                    return Encoding.UTF8.GetString(result);
                }
            }
        }


        #endregion
        #endregion

    }
}
