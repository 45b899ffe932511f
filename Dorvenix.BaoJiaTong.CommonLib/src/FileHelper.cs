/*
 * Provides two file helpers: one makes sure a directory exists, the other hashes a file's bytes
 * with MD5 and returns the hash as lowercase hex text. The two methods are independent and share
 * no state.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Dorvenix.BaoJiaTong.CommonLib
{
    public static class FileHelper
    {
        /// <summary>
        /// 确保目录存在（逐级创建）。已存在或创建成功返回 true；路径为空或创建失败返回 false。
        /// </summary>
        public static bool PrepareDirectory(string path)
        {
            // An empty path gives false before any file-system call is made.
            if (string.IsNullOrEmpty(path))
            {
                return false;
            }
            try
            {
                if (!Directory.Exists(path))
                {
                    // CreateDirectory also creates any missing parent directories.
                    Directory.CreateDirectory(path);
                }
                return true;
            }
            catch
            {
                // Any exception from the check or the create, such as an invalid path or denied
                // access, becomes false.
                return false;
            }
        }

        /// <summary>
        /// 文件内容的 MD5，32 位小写十六进制。相同文件得到相同的值，用于查找已保存的副本。
        /// </summary>
        public static string GetFileMd5(string fileName)
        {
            // The hash reads the file as it is opened; a missing file throws here and is not
            // caught.
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(fs);
                StringBuilder sb = new StringBuilder(32);
                foreach (byte b in hash)
                {
                    // Each of the 16 hash bytes becomes two hex digits, for example 10 becomes
                    // "0a", giving 32 characters.
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }
    }
}
