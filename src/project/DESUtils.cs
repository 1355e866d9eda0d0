/*
 * Converts text to and from Base64 TripleDES ciphertext, using a key read once, as Base64, from
 * the XGaeaKey app setting. Encode and Decode wrap the byte-level Des3EncodeECB and Des3DecodeECB,
 * adding the UTF-8 and Base64 conversions around them.
 */
using System.Configuration;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace UcTokenWindowsForms
{
    public static class DESUtils
    {
        private static readonly string KeyBase64 = ConfigurationManager.AppSettings["XGaeaKey"];

        private static readonly byte[] iv = new byte[8];

        public static string Encode(string content)
        {
            // The key setting is decoded on every call, so a missing setting or bad Base64 fails
            // here rather than at startup.
            var key = System.Convert.FromBase64String(KeyBase64);
            var data = Encoding.UTF8.GetBytes(content);

            return System.Convert.ToBase64String(Des3EncodeECB(key, iv, data));
        }

        public static string Decode(string data)
        {
            var key = System.Convert.FromBase64String(KeyBase64);
            var content = System.Convert.FromBase64String(data);

            // The decrypted buffer is as long as the ciphertext, so bytes past the plaintext stay
            // zero and are trimmed off here.
            return Encoding.UTF8.GetString(Des3DecodeECB(key, iv, content)).Trim('\0');
        }

        public static byte[] Des3EncodeECB(byte[] key, byte[] iv, byte[] data)
        {
            MemoryStream m = new MemoryStream();
            TripleDESCryptoServiceProvider tdsp = new TripleDESCryptoServiceProvider();
            tdsp.Mode = CipherMode.ECB;
            tdsp.Padding = PaddingMode.PKCS7;

            CryptoStream cs = new CryptoStream(m, tdsp.CreateEncryptor(key, iv),
                CryptoStreamMode.Write);
            cs.Write(data, 0, data.Length);
            // Writes the final PKCS7-padded block; without it the output would lack its last
            // block.
            cs.FlushFinalBlock();
            byte[] bout = m.ToArray();
            cs.Close();
            m.Close();
            return bout;
        }

        public static byte[] Des3DecodeECB(byte[] key, byte[] iv, byte[] data)
        {
            MemoryStream m = new MemoryStream(data);
            TripleDESCryptoServiceProvider tdsp = new TripleDESCryptoServiceProvider();
            tdsp.Mode = CipherMode.ECB;
            tdsp.Padding = PaddingMode.PKCS7;

            CryptoStream cs = new CryptoStream(m, tdsp.CreateDecryptor(key, iv),
                CryptoStreamMode.Read);

            byte[] b = new byte[data.Length];
            cs.Read(b, 0, b.Length);
            return b;
        }
    }
}
