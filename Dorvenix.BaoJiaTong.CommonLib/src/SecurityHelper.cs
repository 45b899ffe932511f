/*
 * Turns a stored password back into text by Base64-decoding it and XOR-ing each byte with the
 * bytes of a fixed key.
 */
using System;
using System.Text;

namespace Dorvenix.BaoJiaTong.CommonLib
{
    public static class SecurityHelper
    {
        private const string CodeKey = "BaoJiaTong";

        /// <summary>
        /// 解密保存的用户密码：Base64 解码后与 CodeKey 逐字节异或，得到 UTF-8 文本。
        /// 空串得到空串；不是 Base64 的输入抛出 FormatException。
        /// </summary>
        public static string CodeDecrypt(string cipherText)
        {
            if (string.IsNullOrEmpty(cipherText))
            {
                return string.Empty;
            }
            byte[] data = Convert.FromBase64String(cipherText);
            byte[] key = Encoding.UTF8.GetBytes(CodeKey);
            for (int i = 0; i < data.Length; i++)
            {
                // Byte i uses key byte i mod key length, so the key repeats over data longer than
                // itself.
                data[i] ^= key[i % key.Length];
            }
            return Encoding.UTF8.GetString(data);
        }
    }
}
