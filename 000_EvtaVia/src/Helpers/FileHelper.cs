using System;
using System.IO;
using System.Text;

namespace EvtaVia.Helpers
{
    /// <summary>
    /// Files named relative to the program's folder.
    /// </summary>
    public static partial class FileHelper
    {
        /// <summary>
        /// A relative name is taken from the program's base folder; a rooted one stays.
        /// </summary>
        public static string GetFullName(string fileName)
        {
            if (string.IsNullOrEmpty(fileName) || Path.IsPathRooted(fileName)) return fileName;
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
        }

        /// <summary>
        /// The file's text (UTF-8), or null when there is no such file.
        /// </summary>
        public static string TextFileRead(string file)
        {
            return File.Exists(file) ? File.ReadAllText(file, Encoding.UTF8) : null;
        }

        /// <summary>
        /// Writes the text, making the folder when it is missing.
        /// </summary>
        public static void TextFileWrite(string file, string text, Encoding encoding = null)
        {
            var dir = Path.GetDirectoryName(file);
            if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
            File.WriteAllText(file, text ?? string.Empty, encoding ?? new UTF8Encoding(false));
        }

        public static byte[] ReadBytes4File(string file)
        {
            return File.Exists(file) ? File.ReadAllBytes(file) : null;
        }
    }
}
