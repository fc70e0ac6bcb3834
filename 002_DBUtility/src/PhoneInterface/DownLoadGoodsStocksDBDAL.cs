/*
 * Prepares a timestamp-named archive under the HookUp data directory for a phone client. It makes
 * sure the directory exists, has StreamCopy produce a .7z, runs a DBSQLite check and prunes
 * matching files by creation time. It then copies the .7z to .7z32 and zips that copy. ZipFile
 * writes a one-entry zip and reports errors through its out parameter instead of throwing. The
 * caller gets the device ID and paths joined by commas, or exception text.
 */
using System;
using System.Collections.Generic;
using Model;
using ClassLibraryMD;
using Newtonsoft.Json;
using ICSharpCode.SharpZipLib.Zip;
using System.IO;
using System.Data.SQLite;
using Model.JsonClass;
using DBUtility.PhoneInterface;
namespace DBUtility.PhoneInterface
{
    public class DownLoadGoodsStocksDBDAL // 客户交易供手机系统 暂时只是考虑 E5.3版本客户端的访问 调出单
    {
        /// <summary>
        /// 获取随机时间
        /// </summary>
        /// <returns></returns>
        public string FnameRandom()
        {
            DateTime time = System.DateTime.Now;
            string FnameRandom = string.Format("{0:yyMMddhhmmssfff}", time);
            return FnameRandom;
        }

        /// <summary>
        /// 下载 商品与库存列表 账套数据
        /// </summary>
        public string DownLoadGoodsStocksDB(PubInterModel Model)
        {
            string path = string.Empty;

            // 此时获取的是 数据库的物理位置  ---> (数据库位置 + 文件名称)
            DateTime time = System.DateTime.Now;
            // A 15-character stamp: two digits each for year, month, day, 12-hour hour, minute and
            // second, then three for milliseconds; it names the files made here.
            string PhysicsPath = time.ToString("yyMMddhhmmssfff");
            var ToolTheSavePhysicalDBName = DBUtility.TABLE.TABLEFactory.PhysicsDBPath("DEData", "HookUp") + @"\" + PhysicsPath;



            //目标文件名为.7z結尾
            string zipFile = ToolTheSavePhysicalDBName + ".7z";

            //解决没有 存储 账套 年份目录的时候 ，报 错 ，抛错Bug 提示 未查找到相关路径
            string fileE = ToolTheSavePhysicalDBName.Substring(0, ToolTheSavePhysicalDBName.Length - 16);
            // Cutting 16 characters removes the backslash and the stamp, leaving the HookUp
            // directory; creating it first keeps the later writes from failing on a missing path.
            if (!Directory.Exists(fileE))// 如果对应不存在，就创建文件夹
            {
                var filegf = Directory.CreateDirectory(fileE);
            }


            string ToolTheSavePhysicalDBNameTo7z32 = ToolTheSavePhysicalDBName + ".7z32";
            bool isE = false;


            isE = new StreamCopy().ZIP7Pressed(ToolTheSavePhysicalDBName + ".7z", ToolTheSavePhysicalDBName, PhysicsPath);
            bool isExit = new DBSQLite().UploadLoadValidateOne(Model, PhysicsPath);
            //5分钟判断
            string pathV1 = TABLE.TABLEFactory.PhysicsDBPath("DEData", "HookUp");
            DirectoryInfo dir = new DirectoryInfo(pathV1);
            FileInfo[] files = dir.GetFiles(Model.DbName + "_" + Model.DBYear + "_*");
            for (int counter = 0; counter < files.Length; counter++)
            {
                var NameofTables = files[counter];
                var PatientZone = NameofTables.CreationTime.ToString("O");
                DateTime DrawBooking_Leign = DateTime.Now;
                var HookupTimeValidate = DrawBooking_Leign.ToString("O");
                // Both times use the round-trip "O" format, so a file is deleted only when its
                // creation time string sorts after the current time string.
                if (string.Compare(PatientZone, HookupTimeValidate) > 0)
                {
                    File.Delete(NameofTables.FullName);
                }
            }
            string err = string.Empty;
            try
            {
                 System.IO.FileInfo Info = new System.IO.FileInfo(ToolTheSavePhysicalDBName + ".7z");
                FileInfo fi = Info;

                var obj = new[] { ToolTheSavePhysicalDBNameTo7z32 };
                // Joining a one-element array yields the .7z32 path itself; CopyTo won't
                // overwrite, so an existing .7z32 throws and the catch returns its text.
                fi.CopyTo(string.Join("", obj));
                // The .7z32 copy is read as the source, so writing zipFile does not touch the
                // input; err carries whatever exception results.
                bool flag = ZipFile(ToolTheSavePhysicalDBNameTo7z32, zipFile, out err);
                File.Delete(ToolTheSavePhysicalDBName + ".7z");
                // Four comma-separated parts: device ID, the base path plus .sql, err (empty when
                // zipping succeeded), and the .7z32 path.
                return Model.DeviceID + "," + ToolTheSavePhysicalDBName + ".sql," + err + "," + ToolTheSavePhysicalDBNameTo7z32;
            }
            catch (Exception ex)
            {
                return ex.ToString();
            }

        }


        #region 压缩导出的数据库文件为zip格式文件后下载下来


        /// <param name="FilePath"></param>
        /// <param name="zipFilePath">完整文件名称</param>
        /// <param name="err">错误错误</param>
        public bool ZipFile(string FilePath, string zipFilePath, out string err)
        {
            err = "";
            // Only an exactly empty string is rejected here; other bad paths fail inside the try
            // and come back through err.
            if (FilePath == string.Empty)
            {
                err = "文件夹路径不能为空";
                return false;
            }
            try
            {

                using (ZipOutputStream s = new ZipOutputStream(File.Create(zipFilePath)))
                {
                    s.SetLevel(9);

                    byte[] buffer = new byte[4096];

                    // The entry holds only the file name, so the archive has one file and no
                    // folder path.
                    ZipEntry entry = new ZipEntry(Path.GetFileName(FilePath));
                    entry.DateTime = DateTime.Now;
                    s.PutNextEntry(entry);
                    using (System.IO.FileStream fs = System.IO.File.OpenRead(FilePath))
                    {
                        int sourceBytes;
                        do
                        {
                            // Copies in 4096-byte chunks; the final pass reads 0 bytes and writes
                            // nothing before the loop ends.
                            sourceBytes = fs.Read(buffer, 0, buffer.Length);
                            s.Write(buffer, 0, sourceBytes);
                        } while (sourceBytes > 0);
                    }

                    // Finish writes the zip's closing directory, which a reader needs to open the
                    // archive.
                    s.Finish();
                    s.Close();
                }
            }
            catch (Exception ex)
            {
                err = ex.ToString();
                return false;
            }
            return true;
        }
        #endregion
    }
}
