using System;
using System.Security.Cryptography;
using System.Text;

namespace EyeProtectorPro
{
    /// <summary>
    /// AES with a fixed key and IV, so the same text always gives the same string. Used to store
    /// and compare the setup password.
    /// </summary>
    class SimpleAES
    {
        private static readonly byte[] m_Key = { 23, 181, 4, 96, 210, 37, 142, 8, 77, 201, 15, 63, 119, 240, 52, 171,
                                                 9, 88, 134, 203, 61, 28, 195, 110, 45, 232, 17, 150, 99, 6, 214, 73 };
        private static readonly byte[] m_IV = { 141, 32, 207, 58, 19, 240, 96, 173, 11, 84, 229, 67, 150, 3, 118, 45 };

        public string EncryptToString(string text)
        {
            using (Aes aes = Aes.Create())
            using (ICryptoTransform encryptor = aes.CreateEncryptor(m_Key, m_IV))
            {
                byte[] bytes = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(bytes, 0, bytes.Length));
            }
        }
    }
}
