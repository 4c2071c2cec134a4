/*
 * Zip and unzip helpers built on SharpZipLib's stream classes. The file and folder methods write
 * entries named by file name only and report failure through a bool plus an error message instead
 * of throwing. The in-memory methods compress one text as a single UTF-8 entry to bytes or Base64,
 * and the readers turn an archive stream or byte array into dictionaries keyed by entry name.
 * UnZipFile rejects any entry whose resolved path leaves the target folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace EvtaVia.Win
{
    /// <summary>
    ///     压缩文件辅助类
    /// </summary>
    public static class ZipFileHelper
    {
        /// <summary>
        ///压缩多个文件
        /// </summary>
        /// <param name="filenames">文件地址组</param>
        /// <param name="zipFilePath">压缩文件存放地址</param>
        ///  <param name="err"></param>
        public static bool ZipFile(string[] filenames, string zipFilePath, out string err)
        {
            // Stays empty on success; any exception below is turned into its message and a false
            // return.
            err = "";
            try
            {
                //创建压缩文件 
                using (ZipOutputStream zipoutputstream = new ZipOutputStream(File.Create(zipFilePath)))
                {
                    // Level 9 is the strongest compression SharpZipLib offers, trading speed for
                    // size.
                    zipoutputstream.SetLevel(9);
                    byte[] buffer = new byte[4096];
                    foreach (var file in filenames)
                    {
                        // Only the file name is kept, so files from different folders with the
                        // same name become entries with the same name.
                        var entry= new ZipEntry(Path.GetFileName(file));
                        // Each entry is stamped with the current time, not the source file's time.
                        entry.DateTime = DateTime.Now;
                        zipoutputstream.PutNextEntry(entry);
                        using (FileStream fs = File.OpenRead(file))
                        {
                            int sourcebytes;
                            // The last read returns 0 and writes nothing, which ends the loop
                            // after the whole file is copied.
                            do
                            {
                                sourcebytes = fs.Read(buffer, 0, buffer.Length);
                                zipoutputstream.Write(buffer, 0, sourcebytes);
                            } while (sourcebytes > 0);
                        }
                    }
                    // Finish writes the archive's central directory; without it the zip could not
                    // be read back.
                    zipoutputstream.Finish();
                    zipoutputstream.Close();
                }
            }
            catch (Exception ex)
            {
                // A missing input file or an unwritable path ends here; the zip file may already
                // have been created with the entries written so far.
                err = ex.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        ///压缩单个文件
        /// </summary>
        /// <param name="filename">要压缩的文件</param>
        /// <param name="zipFilePath">压缩后生成的压缩文件地址</param>
        ///  <param name="err"></param>
        public static bool ZipFile(string filename, string zipFilePath, out string err)
        {
            // Checked up front so a missing file gives a specific message; the array overload
            // would otherwise fail inside its try.
            if(!File.Exists(filename))
            {
                err = "要压缩的文件不存在";
                return false;
            }
            return ZipFile(new []{filename}, zipFilePath, out err);
        }

        /// <summary>
        ///压缩文件夹
        /// </summary>
        /// <param name="dirPath">要压缩的文件夹路径</param>
        /// <param name="zipFilePath">压缩文件夹生成的压缩文件路径，为空则默认与要压缩的文件夹同一目录，同文件加名，后缀名为*.zip</param>
        /// <param name="err">出错信息</param>
        public static bool ZipDir(string dirPath, string zipFilePath,out string err)
        {
            // Only an empty string is caught here; null falls through to Directory.Exists, which
            // returns false, so it gets the not-exists message.
            if (dirPath == string.Empty)
            {
                err = "要压缩的文件夹不能为空！";
                return false;
            }
            if (!Directory.Exists(dirPath))
            {
                err = "要压缩的文件夹不存在！";
                return false;
            }
            //压缩文件为空时默认与压缩文件夹同一目录，文件名+.zip
            if (zipFilePath == string.Empty)
            {
                // With an empty target, "C:\data\" becomes "C:\data" and the zip is written as
                // "C:\data.zip"; a null target is not defaulted.
                if (dirPath.EndsWith("\\"))
                {
                    dirPath = dirPath.Substring(0, dirPath.Length - 1);
                }
                zipFilePath = dirPath + ".zip";
            }
            // Only files directly in the folder are zipped; subfolders and their files are left
            // out.
            string[] filenames = Directory.GetFiles(dirPath);
            return ZipFile(filenames, zipFilePath, out err);
        }

        /// <summary>
        ///  解压功能(解压压缩文件到指定目录)
        /// </summary>
        /// <param name="zipFilePath">待解压的文件路径</param>
        /// <param name="unZipDir">指定目录</param>
        /// <param name="err">出错信息</param>
        public static bool UnZipFile(string zipFilePath, string unZipDir, out string err)
        {
            err = "";
            if (zipFilePath == string.Empty)
            {
                err = "压缩文件不能为空！";return false;
            }
            if (!File.Exists(zipFilePath))
            {
                err = "压缩文件不存在！";return false;
            }
            //解压文件夹为空时默认与压缩文件同一级目录下，跟压缩文件同名的文件夹
            if (unZipDir == string.Empty)
                unZipDir = zipFilePath.Replace(Path.GetFileName(zipFilePath), Path.GetFileNameWithoutExtension(zipFilePath));
            // For "D:\pkg\a.zip" with an empty target, the folder is "D:\pkg\a\". The trailing
            // backslash also makes baseFullPath end in a separator, so the prefix test below
            // rejects a sibling such as "D:\pkg\ab".
            if (!unZipDir.EndsWith("\\"))
                unZipDir += "\\";
            // The target folder is created before the try, so a failure there throws instead of
            // returning false.
            if (!Directory.Exists(unZipDir))
                Directory.CreateDirectory(unZipDir);

            try
            {
                string baseFullPath = Path.GetFullPath(unZipDir);
                using (var s = new ZipInputStream(File.OpenRead(zipFilePath)))
                {
                    ZipEntry theEntry;
                    while ((theEntry = s.GetNextEntry()) != null)
                    {
                        // Each entry's name is resolved against the target folder. Names with ".."
                        // that land outside it throw, which the catch turns into false, leaving
                        // files already extracted in place.
                        string targetPath = Path.GetFullPath(Path.Combine(baseFullPath, theEntry.Name));
                        if (!targetPath.StartsWith(baseFullPath, StringComparison.OrdinalIgnoreCase))
                        {
                            throw new InvalidDataException("压缩包内文件路径无效：" + theEntry.Name);
                        }
                        string directoryName = Path.GetDirectoryName(theEntry.Name);
                        string fileName = Path.GetFileName(theEntry.Name);
                        // Entries with a folder part get that folder created under the target
                        // before writing.
                        if (directoryName.Length > 0)
                        {
                            Directory.CreateDirectory(Path.GetDirectoryName(targetPath));
                        }
                        if (!directoryName.EndsWith("\\"))
                            directoryName += "\\";
                        // Folder entries have an empty file name and produce no file; File.Create
                        // overwrites an existing file of the same name.
                        if (fileName != String.Empty)
                        {
                            using (FileStream streamWriter = File.Create(targetPath))
                            {
                                int size = 2048;
                                byte[] data = new byte[2048];
                                while (true)
                                {
                                    // Read returns data from the current entry only and 0 at its
                                    // end, so each file gets exactly its own bytes.
                                    size = s.Read(data, 0, data.Length);
                                    if (size > 0)
                                    {
                                        streamWriter.Write(data, 0, size);
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                err = ex.Message;return false;
            }
            return true;
        }

        /// <summary>
        /// 创建Zip流压缩文本，并 Base64 编码返回
        /// </summary>
        /// <param name="content">压缩的文本</param>
        /// <param name="innerFileName">压缩包内存文件名</param>
        /// <returns>Base64 编码字符串</returns>
        public static string CreateZipToBase64(string content, string innerFileName)
        {
            using (MemoryStream outputStream = new MemoryStream())
            {
                using (ZipOutputStream zipStream = new ZipOutputStream(outputStream))
                {
                    zipStream.SetLevel(6);

                    ZipEntry entry = new ZipEntry(innerFileName);
                    zipStream.PutNextEntry(entry);

                    // 写入文本内容
                    byte[] contentBytes = System.Text.Encoding.UTF8.GetBytes(content);
                    // Encoding.UTF8.GetBytes adds no byte-order mark, so the entry holds just the
                    // text's bytes.
                    zipStream.Write(contentBytes, 0, contentBytes.Length);

                    zipStream.CloseEntry();
                    zipStream.Finish();
                    // ToArray is taken after Finish but before the zip stream is disposed, and the
                    // bytes already form a complete archive at that point.
                    return Convert.ToBase64String(outputStream.ToArray());
                }
            }
        }

        /// <summary>
        /// 创建Zip流压缩文本，并返回字节数组
        /// </summary>
        /// <param name="content">压缩的文本</param>
        /// <param name="innerFileName">压缩包内存文件名</param>
        /// <returns>压缩后的字节数组</returns>
        public static byte[] CreateZipToArray(string content, string innerFileName)
        {
            using (MemoryStream outputStream = new MemoryStream())
            {
                using (ZipOutputStream zipStream = new ZipOutputStream(outputStream))
                {
                    zipStream.SetLevel(6); 

                    ZipEntry entry = new ZipEntry(innerFileName);
                    zipStream.PutNextEntry(entry);

                    // 写入文本内容
                    byte[] contentBytes = System.Text.Encoding.UTF8.GetBytes(content);
                    zipStream.Write(contentBytes, 0, contentBytes.Length);

                    zipStream.CloseEntry();
                    zipStream.Finish();
                    // Same steps as CreateZipToBase64, returning the raw archive bytes instead of
                    // their Base64 text.
                    return outputStream.ToArray();
                }
            }
        }

        /// <summary>
        /// 将 ZIP 字节流解压到字典，键为文件名，值为文件内容流
        /// </summary>
        /// <param name="zipStream">ZIP 格式的内存流</param>
        /// <returns>文件名到内容的字典</returns>
        public static Dictionary<string, Stream> DecompressZipStream(Stream zipStream)
        {
            var result = new Dictionary<string, Stream>();
            // Rewinds first so a stream that was just written can be read; the stream must
            // therefore support seeking.
            if (zipStream.Position != 0) { zipStream.Position = 0; }
            using (var inputStream = new ZipInputStream(zipStream))
            {
                ZipEntry entry;
                while ((entry = inputStream.GetNextEntry()) != null)
                {
                    // 跳过目录
                    if (entry.IsDirectory) continue;

                    string fileName = entry.Name;

                    // 读取当前条目的内容
                    MemoryStream ms = new MemoryStream();

                    byte[] buffer = new byte[4096];
                    int bytesRead;
                    while ((bytesRead = inputStream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        ms.Write(buffer, 0, bytesRead);
                    }
                    // Each entry gets its own rewound MemoryStream, which the caller then owns; a
                    // second entry with the same name makes Add throw.
                    ms.Position = 0;
                    result.Add(fileName, ms);
                }
            }

            return result;
        }


        /// <summary>
        /// 将文本内容压缩保存为 ZIP 文件
        /// </summary>
        /// <param name="textContent">要压缩的文本内容</param>
        /// <param name="zipSavePath">ZIP 文件保存路径</param>
        /// <param name="zipEntryFileName">ZIP 内部文件名称（默认为 content.txt）</param>
        public static void CompressTextToZipFile(string textContent, string zipSavePath,
                                                 string zipEntryFileName = "content.txt")
        {
            // 确保目标目录存在
            string saveDir = Path.GetDirectoryName(zipSavePath);
            // A bare file name has no folder part, so nothing is created and the current directory
            // is used.
            if (!string.IsNullOrEmpty(saveDir))
                Directory.CreateDirectory(saveDir);

            // FileMode.Create replaces any existing file at that path.
            using (var fileStream = new FileStream(zipSavePath, FileMode.Create))
            using (var zipStream = new ZipOutputStream(fileStream))
            {
                // 设置压缩级别
                zipStream.SetLevel(6); // 0=无压缩，9=最高压缩率

                // 创建 ZIP 内部条目
                var entry = new ZipEntry(zipEntryFileName);
                zipStream.PutNextEntry(entry);

                // 将文本写入 ZIP 条目（UTF-8 编码）
                using (var writer = new StreamWriter(zipStream, System.Text.Encoding.UTF8))
                {
                    // A StreamWriter built with Encoding.UTF8 writes a byte-order mark before the
                    // text, unlike the GetBytes path in CreateZipToArray. Disposing the writer
                    // also disposes zipStream, which completes the archive.
                    writer.Write(textContent);
                    writer.Flush();
                }
            }
        }


        /// <summary>
        /// 从 ZIP 压缩包（字节数组）中提取所有 .sql 文件，返回文件名与文件内容的映射。
        /// </summary>
        /// <param name="zipBytes">ZIP 文件的字节数组</param>
        /// <returns>字典，Key 为 ZIP 内部的文件路径（如 "scripts/init.sql"），Value 为文件文本内容</returns>
        public static Dictionary<string, string> GetSqlFilesFromZipBytes(byte[] zipBytes)
        {
            var sqlFiles = new Dictionary<string, string>();

            using (var ms = new MemoryStream(zipBytes))
            using (var zipStream = new ZipInputStream(ms))
            {
                ZipEntry entry;
                while ((entry = zipStream.GetNextEntry()) != null)
                {
                    // 只处理 .sql 文件，忽略目录
                    if (!entry.Name.EndsWith(".sql", StringComparison.OrdinalIgnoreCase))
                        continue;

                    // The name filter runs first and folder entries are skipped too, so only .sql
                    // files, matched without regard to case, are read.
                    if (entry.IsDirectory)
                        continue;

                    // 读取文件内容到内存
                    using (var memoryStream = new MemoryStream())
                    {
                        byte[] buffer = new byte[4096];
                        int bytesRead;
                        while ((bytesRead = zipStream.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            memoryStream.Write(buffer, 0, bytesRead);
                        }

                        // The whole entry is decoded as UTF-8; the indexer means a repeated entry
                        // name keeps the last one's content.
                        string content = System.Text.Encoding.UTF8.GetString(memoryStream.ToArray());
                        sqlFiles[entry.Name] = content;
                    }
                }
            }

            return sqlFiles;
        }
    }


}
