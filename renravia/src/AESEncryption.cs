/*
 * Encrypts strings with Rijndael and carries the ciphertext as text of decimal byte values joined
 * by commas. ChangeStr encrypts through AESEncrypt and joins the bytes. Decipher parses that text
 * back, decrypts it through AESDecrypt and trims the result. Both directions use the same static
 * Key and _key1, so text round-trips only when both match.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.IO;
using System.Text;


namespace renravia
{
    class AESEncryption
    {
        static string Key = "PLACEHOLDER_KEY1";
        private static byte[] _key1 = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

        public static byte[] AESEncrypt(string plainText) {
            SymmetricAlgorithm algorithm = Rijndael.Create();
            byte[] inputByteArray = Encoding.UTF8.GetBytes(plainText);
            // The key is the UTF-8 bytes of Key, and the setter rejects any length that is not a
            // valid Rijndael key size, such as 16, 24 or 32 bytes.
            algorithm.Key = Encoding.UTF8.GetBytes(Key);
            algorithm.IV = _key1;
            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, algorithm.CreateEncryptor(), CryptoStreamMode.Write);
            cs.Write(inputByteArray, 0, inputByteArray.Length);
            // FlushFinalBlock writes the padded last block, so it must run before ms.ToArray. With
            // the default PKCS7 padding, a 5-byte input gives 16 bytes and a 16-byte input gives
            // 32.
            cs.FlushFinalBlock();
            byte[] bytes = ms.ToArray();
            cs.Close();
            ms.Close();
            return bytes;
        }

        public static byte[] AESDecrypt(byte[] cipherText) {
            SymmetricAlgorithm algorithm = Rijndael.Create();
            algorithm.Key = Encoding.UTF8.GetBytes(Key);
            algorithm.IV = _key1;
            // The buffer is as long as the ciphertext, which is at least as long as the plaintext,
            // so every byte past the decrypted text stays zero.
            byte[] inputByteArray = new byte[cipherText.Length];
            MemoryStream ms = new MemoryStream(cipherText);
            CryptoStream cs = new CryptoStream(ms, algorithm.CreateDecryptor(), CryptoStreamMode.Read);
            try {
                cs.Read(inputByteArray, 0, inputByteArray.Length);
                cs.Close();
                ms.Close();
            }
            catch (Exception) { }
            return inputByteArray;
        }

        public static String Decipher(String cipherTextStr) {
            string[] strs = cipherTextStr.ToString().Split(',');
            byte[] cipherText = new byte[strs.Length];
            for (int i = 0; i < strs.Length; i++) {
                cipherText[i] = byte.Parse(strs[i]);
            }
            byte[] PlainText = AESDecrypt(cipherText);
            string dd = Encoding.UTF8.GetString(PlainText);
            // Cutting at the first null drops those zero bytes, and it also cuts short any
            // plaintext that itself contains a null.
            return dd.Substring(0,dd.IndexOf("\0"));
        }

        public static string ChangeStr(string plainText) {
            string pwdStr = "";
            byte[] str = AESEncrypt(plainText);
            for (int i = 0; i < str.Length; i++) {
                if (i == 0) {
                    pwdStr = str[i].ToString();
                }
                else {
                    pwdStr = pwdStr + "," + str[i].ToString();
                }
            }
            return pwdStr;
        }
    }
}
