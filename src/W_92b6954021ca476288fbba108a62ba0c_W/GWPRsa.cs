using System;
using System.Security.Cryptography;
using System.Text;

namespace W_92b6954021ca476288fbba108a62ba0c_W
{
    /// <summary>
    /// RSA for the GSC file.
    /// </summary>
    public sealed class GWPRsa
    {
        /// <summary>
        /// Decrypts Base64 text encrypted with PKCS#1 v1.5 padding, using the private key given as
        /// RSA key XML; the result is read as UTF-8.
        /// </summary>
        public static string Decrypt(string text, string key)
        {
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(key);
                return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(text.Trim()), false));
            }
        }
    }
}
