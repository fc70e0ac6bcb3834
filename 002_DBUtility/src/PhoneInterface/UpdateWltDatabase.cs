using System;
using System.Text;
using System.Data;
using System.Data.SQLite;
using System.IO;
using DBUtility;
using DBUtility.PhoneInterface;
using Support;

namespace DBUtility.PhoneInterface
{
    public class UpdateWltDatabase
    {
        public UpdateWltDatabase()
        { }
        static Object LockObj = new Object();
        public string FnameRandom()
        {
            DateTime a = DateTime.Now;
            return string.Format("{0:yyyyMMddHHmmssfff}", a);
        }
        /// <summary>
        /// 压缩ZIP文件
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="EditionName"></param>
        /// <param name="ZTCode"></param>
        /// <returns></returns>
        public string UpdateWltDatabases(string DbName, string EditionName, string ZTCode)
        {
            // One build runs at a time per process, because every caller shares the same plet
            // folder and the fixed file names in it.
            lock (LockObj)
            {
                try
                {
                    string NewFpath = "";
                    // The default of 1800 seconds keeps the age check below from returning the
                    // cached package when no timestamp is stored.
                    double syskc = 30 * 60;
                    // This is the last character of ZTCode, which becomes part of every package
                    // file name. An empty ZTCode throws here.
                    string xadlinux = ZTCode.Substring(ZTCode.Length - 1, 1);
                    string sql = "SELECT * FROM[ZT_KDY] WHERE [isView] = 0";

                    System.Data.DataTable Dt = new DbHelperSQL(DbName).Query(sql).Tables[0];
                    if (Dt.Rows.Count > 0)
                    {
                        try
                        {
                            NewFpath = Convert.ToString(Dt.Rows[0]["TOPATH"]);
                        }
                        catch { }
                    }
                    string NowTime = ""; //当前时间
                    NowTime = Convert.ToString(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    TimeSpan Ts;
                    if (Convert.ToString(NewFpath) != "")
                    {
                        // TOPATH holds the last update time written below as "yyyy-MM-dd
                        // HH:mm:ss". For example, 10:00:00 against 10:00:09 gives 9 seconds, so
                        // the cached package is returned. A value that does not parse as a date
                        // throws and reaches the outer handler.
                        Ts = DateTime.Parse(NowTime).Subtract(DateTime.Parse(NewFpath));
                        syskc = Ts.TotalSeconds; //缓存秒数
                    }
                    // A package built less than 15 seconds ago is reused instead of rebuilt.
                    if (syskc < 15) //15秒缓存
                    {
                        return DbName + xadlinux + "Photo7z";
                    }
                    string NoAccess = "NoAccess";
                    string selectsql = "SELECT * FROM[ZT_KDY] WHERE [isView] = 0";
                    System.Data.DataTable Dt1 = new DbHelperSQL(DbName).Query(selectsql).Tables[0];
                    if (Dt1.Rows.Count > 0)
                    {
                        // A KSTIME of "1" on the first visible row ends the build before any file
                        // work.
                        if (Convert.ToString(Dt1.Rows[0]["KSTIME"]) == "1")
                        {
                            return "ok";
                        }
                    }
                    string ziplu = AppDomain.CurrentDomain.BaseDirectory + @"\plet\"; //bin下的plet文件夹
                    // The trailing separator is removed, so later concatenations such as fpath +
                    // DbName put no separator between folder and name.
                    string fpath = ziplu.Substring(0, ziplu.Length - 1);//bin下的plet文件夹 截取后
                    // The millisecond timestamp keeps working copies from colliding between
                    // builds.
                    string fname = DbName + ZTCode + FnameRandom() + "Photo.dat";
                    string syspath = Path.Combine(ziplu, fname);
                    string NewFile = Path.Combine(fpath, fname);
                    if (!Directory.Exists(fpath)) //目录不存在则创建
                    {
                        DirectoryInfo dir = Directory.CreateDirectory(fpath);
                    }
                    // Photonew.dat is kept for at most the calendar day it was created, compared
                    // by "yy-MM-dd". On the same day it is copied to the new working file.
                    if (File.Exists(Path.Combine(fpath, "Photonew.dat")))
                    {
                        DateTime bbTmOld = File.GetCreationTime(Path.Combine(fpath, "Photonew.dat"));
                        string aaNowTimee = bbTmOld.ToString("yy-MM-dd");
                        DateTime aaNowTm = DateTime.Now;
                        if (aaNowTimee == aaNowTm.ToString("yy-MM-dd"))
                        {
                            File.Copy(Path.Combine(fpath, "Photonew.dat"), NewFile, true);
                        }
                        else
                        {
                            try
                            {
                                File.Delete(Path.Combine(fpath, "Photonew.dat"));
                            }
                            catch (Exception)
                            { }
                            bool bw = Directory.Exists(NewFile);
                            // This copies the working file onto Photonew.dat, so the working file
                            // must already exist at this point or the copy throws.
                            File.Copy(NewFile, Path.Combine(fpath, "Photonew.dat"), true);
                        }
                    }
                    else
                    {
                        bool b = Directory.Exists(NewFile);
                        File.Copy(NewFile, Path.Combine(fpath, "Photonew.dat"), true);
                    }

                    BasePhoneInterface eddPI = BasePhoneInterface.CreateInstance(EditionName);
                    // The result is not checked. The access check on the next line decides whether
                    // the build goes on.
                    bool x1 = eddPI.CompressZipFiles(DbName, syspath, "photo", EditionName, "", ArrayListHolder.Instance);
                    // A result of 1 returns "NoAccess" before the update flag and the archive are
                    // touched.
                    if (Convert.ToInt32(BlzAutoAction.blzIsPhotoAcc(EditionName, DbName, "Photo", syspath, readataVirual())) == 1) return NoAccess;
                    string updatesql = "UPDATE [ZT_KDY] SET [isView] = 0 where [Jb] = 'Photo'";
                    int count = new DbHelperSQL(DbName).ExecuteSql(updatesql);
                    try
                    {
                        if (File.Exists(fpath + DbName + xadlinux + "Photo.dat"))
                        {
                            File.SetAttributes(fpath + DbName + xadlinux + "Photo.dat", FileAttributes.Normal); //设置文件路径的属性值
                            // The old database is removed first, or the new one cannot overwrite
                            // it.
                            File.Delete(fpath + DbName + xadlinux + "Photo.dat"); //删除数据库，否则新库无法覆盖
                        }
                        if (File.Exists(fpath + DbName + xadlinux + "Photo7z")) //删除压缩数据存储文件
                        {
                            File.SetAttributes(fpath + DbName + xadlinux + "Photo7z", FileAttributes.Normal);
                            File.Delete(fpath + DbName + xadlinux + "Photo7z");
                        }
                        RARFile(Path.Combine(fpath, fname), fpath + DbName + xadlinux + "Photo7z", fpath);
                        DbHelperSQL DBHelper = new DbHelperSQL(DbName);
                        string sqlss = @"UPDATE [ZT_KDY] SET [TOPATH] = '";
                        DateTime yy = DateTime.Now; //当前时间
                        // The stored time is what the 15-second check above reads on the next
                        // call.
                        int totalCount = DBHelper.ExecuteSql(sqlss + yy.ToString("yyyy-MM-dd HH:mm:ss") + "' where [Jb] = 'Photo'"); //执行
                        //删除文件
                        if (File.Exists(Path.Combine(fpath, fname)))
                        {
                            File.Delete(Path.Combine(fpath, fname));
                        }
                        return DbName + xadlinux + "Photo7z";
                    }
                    catch (Exception)
                    {
                        DirectoryInfo file = new DirectoryInfo(fpath);
                        FileInfo[] fileInfos = file.GetFiles();
                        // Starting at 1 skips the first file returned. Only files older than 2
                        // hours are deleted, so recent packages survive the cleanup.
                        for (int i = 1; i < fileInfos.Length; i++)
                        {
                            FileInfo fileInfo = fileInfos[i];  //轮询到每一个文件
                            double du = (DateTime.Now - DateTime.Parse(fileInfo.CreationTime + "")).TotalHours;
                            if (du > 2)  //2小时内不删除
                            {
                                try
                                {
                                    fileInfo.Delete();
                                }
                                catch { }
                            }
                        }
                        try
                        {
                            string zip = Path.Combine(fpath.Substring(0, fpath.LastIndexOf("\\")), @"MapDb\plozip.exe");
                            // The external packer is started but not awaited, so it may still be
                            // running while RARFile writes the same archive path.
                            System.Diagnostics.Process FakeDocumentProcess = System.Diagnostics.Process.Start(zip, "\"" + (fpath + DbName + xadlinux + "Photo7z").Replace("\"", "") + "\"");
                            RARFile(Path.Combine(fpath, fname), fpath + DbName + xadlinux + "Photo7z", fpath);
                            DbHelperSQL DBHelper = new DbHelperSQL(DbName);
                            string sqlss = @"UPDATE [ZT_KDY] SET [TOPATH] = '";
                            DateTime yy = DateTime.Now;
                            int totalCount = DBHelper.ExecuteSql(sqlss + yy.ToString("yyyy-MM-dd HH:mm:ss") + "' where [Jb] = 'Photo'");
                            return DbName + xadlinux + "Photo7z";
                        }
                        catch (Exception)
                        { }
                        // This drops the last character of fname and appends "Failure" as a path
                        // segment.
                        return Path.Combine(fname.Substring(0, fname.Length - 1), "Failure");
                    }
                }
                catch (Exception ex)
                {
                    string xx = "UpdateWltDatabases";
                    string[] pg = new string[2];
                    pg[0] = "";
                    pg[1] = Convert.ToString(ex);
                    PelnovioLog.WriteLog(xx, pg);
                    // The error is logged under this method's name, then rethrown with its stack
                    // intact.
                    throw;
                }

            }
        }
        private string readataVirual()
        {
            string 代码段 = Encoding.ASCII.GetString(Convert.FromBase64String(Encoding.ASCII.GetString(Convert.FromBase64String("V3pZd3o4eGpiV2pSbjFUT0hyazN3Nkc3ZlBBZFh5cjY=")))); //获取客户端编译序列号
            char[] a = new char[1];
            a[0] = (char)Convert.ToInt32("120");
            // Character code 120 is trimmed from both ends.
            代码段 = 代码段.Trim(a);

            string ssdjb代码段 = Encoding.ASCII.GetString(Convert.FromBase64String(Encoding.ASCII.GetString(Convert.FromBase64String("V3pZd3o4eGpiV2pSbjFUT0hrLzB3b0s3ZlBBZFh5T0I=")))); //获取客户端编译序列号
            char[] c = new char[1];
            c[0] = (char)Convert.ToInt32("120");
            ssdjb代码段 = ssdjb代码段.Trim(c);

            int dqwz = 代码段.IndexOf(Encoding.ASCII.GetString(Convert.FromBase64String("fQ==")));
            int dqwz12 = ssdjb代码段.IndexOf(Encoding.ASCII.GetString(Convert.FromBase64String("fQ==")));
            string NumberALll = 代码段.Substring(dqwz + 1);
            string nunmballl = ssdjb代码段.Substring(dqwz12 + 1);
            // The tail after the first "}" of each decoded string is compared after a further
            // double Base64 decode. Only a match returns the tail. A mismatch returns an empty
            // string.
            if (Encoding.ASCII.GetString(Convert.FromBase64String(Encoding.ASCII.GetString(Convert.FromBase64String(NumberALll)))) == Encoding.ASCII.GetString(Convert.FromBase64String(Encoding.ASCII.GetString(Convert.FromBase64String(nunmballl))))) //一致
            {
                return NumberALll;
            }
            return ""; //不一致的话会清空
        }
        public void RARFile(string @FilePath, string @zipFilePath, string @file)
        {
            #region 单个压缩文件
            // An empty Photophoto.dat marker is created in the target folder on each compression.
            File.CreateText(@file + @"\Photophoto.dat").Close();
            SevenZipCompressor tmp = new SevenZipCompressor();
            tmp.ArchiveFormat = OutArchiveFormat.SevenZip;
            tmp.CompressionMethod = CompressionMethod.Lzma;
            tmp.CompressionMode = CompressionMode.Create;
            tmp.CompressionLevel = CompressionLevel.Ultra;
            tmp.FastCompression = false;
            // The second assignment wins, so fast compression is always on, whatever the level
            // above says.
            tmp.FastCompression = true;
            tmp.CompressFiles(zipFilePath, new string[] { FilePath });
            using (FileStream fs = System.IO.File.Open(zipFilePath, FileMode.Open))
            {
                Byte[] datas = new byte[1024];
                //初始化数据         
                Random ra = new Random();
                for (int i = 0; i < datas.Length; i++)
                {
                    // Next(1, 255) yields 1 to 254, so no written byte is ever 0 or 255.
                    int a = ra.Next(1, 255);
                    datas[i] = (Byte)Convert.ToInt32(a);
                }
                // Bytes 2 through 1025 of the finished archive are overwritten in place, so the
                // file stays its compressed length only if it is at least 1026 bytes long.
                // Anything that reads this archive must expect those bytes to differ from what the
                // compressor wrote.
                long lStart = fs.Seek(2, SeekOrigin.Begin);
                //写入数据到文件
                fs.Write(datas, 0, datas.Length);
            }
            #endregion
        }
    }
}
