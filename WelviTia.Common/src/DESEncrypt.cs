/*
 * Encrypts text with DES in the provider's default CBC mode with PKCS7 padding and returns the
 * ciphertext as uppercase hexadecimal; there is no decrypt method here.
 */
using System.Security.Cryptography;
using System.Text;

namespace WelviTia.Common
{
    /// <summary>
    /// DES 加密（固定密钥，结果为大写十六进制；同一明文结果相同）
    /// </summary>
    public static class DESEncrypt
    {
        private const string Key = "WelviTia";

        /// <summary>
        /// 加密
        /// </summary>
        public static string Encrypt(string plain)
        {
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            {
                // The eight ASCII bytes of Key serve as both key and IV; DES requires exactly 8
                // bytes for each.
                des.Key = Encoding.ASCII.GetBytes(Key);
                des.IV = Encoding.ASCII.GetBytes(Key);
                byte[] input = Encoding.UTF8.GetBytes(plain);
                byte[] output = des.CreateEncryptor().TransformFinalBlock(input, 0, input.Length);
                StringBuilder ret = new StringBuilder();
                foreach (byte b in output)
                {
                    // Two hex digits per byte: a 5-byte input padded to one 8-byte block yields 16
                    // characters, and an 8-byte input gains a full padding block and yields 32.
                    ret.AppendFormat("{0:X2}", b);
                }
                return ret.ToString();
            }
        }
    }
}
