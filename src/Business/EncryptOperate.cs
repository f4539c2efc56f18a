/*
 * Reversibly encrypts text with AES. The UTF-8 bytes are encrypted and then Base64-encoded, and
 * Decrypt undoes these steps in reverse order.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace ZenvaRen.Business
{
    /// <summary>
    /// 本地记住的密码的可逆加密（AES，Base64文本）
    /// </summary>
    public static class EncryptOperate
    {
        public static string Encrypt(string text)
        {
            byte[] data = Encoding.UTF8.GetBytes(text);
            return Convert.ToBase64String(Transform(true).TransformFinalBlock(data, 0, data.Length));
        }

        public static string Decrypt(string text)
        {
            byte[] data = Convert.FromBase64String(text);
            return Encoding.UTF8.GetString(Transform(false).TransformFinalBlock(data, 0, data.Length));
        }

        private static ICryptoTransform Transform(bool encrypt)
        {
            Aes aes = Aes.Create();
            // The key is the 16-byte MD5 hash of a fixed string, giving a 128-bit AES key. It is
            // the same on every call, which lets Decrypt reverse Encrypt across runs.
            aes.Key = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes("ZenvaRen.LocalUserLogin"));
            aes.IV = new byte[16];
            return encrypt ? aes.CreateEncryptor() : aes.CreateDecryptor();
        }
    }
}
