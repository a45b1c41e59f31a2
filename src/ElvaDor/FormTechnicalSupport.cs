using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace ElvaDor
{
    /// <summary>
    /// Only the decryption of the special parameters that profile files carry belongs to this
    /// program. The format: Base64 of AES-256-CBC with PKCS#7 padding over the UTF-8 text; key (32
    /// bytes) and IV (16 bytes) are taken in turn from Rfc2898DeriveBytes (PBKDF2 with HMAC-SHA1,
    /// 1000 iterations) of the password with the ASCII salt "ElvaDorSpecialParameters".
    /// </summary>
    public class FormTechnicalSupport
    {
        public static string Decrypt(string text, string password)
        {
            using (Rfc2898DeriveBytes keyBytes = new Rfc2898DeriveBytes(password, Encoding.ASCII.GetBytes("ElvaDorSpecialParameters"), 1000))
            using (Aes aes = Aes.Create())
            {
                aes.Key = keyBytes.GetBytes(32);
                aes.IV = keyBytes.GetBytes(16);
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                {
                    byte[] cipher = Convert.FromBase64String(text);
                    return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipher, 0, cipher.Length));
                }
            }
        }
    }
}
