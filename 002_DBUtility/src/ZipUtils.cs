/*
 * Wraps Ionic.Zip to pack several files or directories into one archive and to extract one
 * archive, using UTF-8 entry names in both directions. Both methods catch every exception and
 * return false instead of throwing, so callers get only a success flag and no error detail.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Ionic.Zip;
using System.Linq;


namespace DBUtility
{
    public class ZipUtils
    {
        public ZipUtils()
        {
            
        }
        /// <summary>
        /// 批量压缩文件到指定文件
        /// </summary>
        /// <param name="list">要压缩的文件名列表</param>
        /// <param name="strZipName">压缩后的文件路径</param>
        /// <param name="IsDirStruct">是否需要上级目录</param>
        /// <returns></returns>
        public bool CompressMulti(List<string> list, string strZipName, bool IsDirStruct)
        {
            try
            {
                using (ZipFile zip = new ZipFile(Encoding.UTF8))
                {
                    // Each path is tested both as a file and as a directory, and a path that is
                    // neither is skipped without error.
                    foreach (string file in list)
                    {
                        FileInfo fi = new FileInfo(file);
                        String filename = fi.Name;
                        if (fi.Exists)
                        {
                            if (IsDirStruct)
                            {
                                // With IsDirStruct true, each file is stored inside a folder named
                                // after its parent directory.
                                ZipEntry ze = zip.AddFile(file, fi.Directory.Name);
                            }
                            else
                            {
                                // An empty directory path stores the file at the archive root, so
                                // files sharing a name in different folders map to the same entry
                                // name.
                                ZipEntry ze = zip.AddFile(file, "");
                            }
                        }
                        if (Directory.Exists(file))
                        {
                            // The directory and its contents are stored under a folder named after
                            // the directory's last path segment.
                            ZipEntry ze = zip.AddDirectory(file, filename);
                        }
                    }
                    // The archive is written only after every entry has been added, and any
                    // failure along the way returns false.
                    zip.Save(strZipName);
                    return true;
                }
            }
            catch (Exception exp)
            {
                return false;
            }
        }



        /// <summary>
        /// 解压
        /// </summary>
        /// <param name="strZipPath">待解压的压缩文件路径</param>
        /// <param name="strUnZipPath">解压到指定文件夹</param>
        /// <param name="overWrite">是否覆盖已存在文件</param>
        /// <returns></returns>
        public bool Decompression(string strZipPath, string strUnZipPath, bool overWrite)
        {
            try
            {
                ReadOptions x = new ReadOptions() { Encoding = Encoding.UTF8 };
                using (ZipFile zip = ZipFile.Read(strZipPath, x))
                {
                    foreach (ZipEntry entry in zip)
                    {
                        if (strUnZipPath.HasNoValue())
                        {
                            // With no destination given, the folder name is derived from the
                            // archive path: take the last segment after a backslash, up to its
                            // first dot. For example, "C:\\data\\report.v1.zip" gives "report", a
                            // relative path resolved against the current directory.
                            strUnZipPath = strZipPath.Split('\\').Last().Split('.')[0];
                        }
                        // overWrite chooses between silently replacing existing files and leaving
                        // them untouched.
                        if (overWrite)
                        {
                            entry.Extract(strUnZipPath, ExtractExistingFileAction.OverwriteSilently);
                        }
                        else
                        {
                            entry.Extract(strUnZipPath, ExtractExistingFileAction.DoNotOverwrite);
                        }
                    }

                }
                // Returned only after every entry has been extracted. A failure partway leaves the
                // already extracted files on disk and returns false.
                return true;


            }
            catch (Exception exp)
            {
                return false;
            }
        }
    }
}
