/*
 * Writes error text to daily local log files and removes edition-specific data folders under the
 * application's Dll directory. NetLog picks a formatter by type. Each formatter builds a text
 * block from the caller's array and passes it to WriteLog. WriteLog chooses the file path, drops a
 * file last written on an earlier day and appends the entry. The static EditionName is shared by
 * DeleteBaseScript and the server branch of WriteLog and shapes their paths, so it needs to be set
 * before they run.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Management;
using Newtonsoft.Json;

namespace WELRENIX
{  
    public class PublicTools
    {
        /// <summary>
        /// Edition prefix inserted into folder names. For example, "ABC" makes DeleteBaseScript
        /// target Dll\ABCData\ and Dll\ABCRalmevelData\.
        /// </summary>
        public static string EditionName = "";
       

        #region 日志
        /// <summary>
        /// 网络日志
        /// </summary>
        /// <param name="Txt"></param>
        public static void NetLog(string Type, string[] Txts)
        {
            // Any exception from formatting or file access is caught and discarded, so logging
            // never stops the caller. A Type other than "DB" or "Win" writes nothing.
            try
            {
                switch (Type)
                {
                    case "DB":
                        RalmevelDatabaseLog(Txts);
                        break;
                    case "Win":
                        RalmevelProgramLog(Txts);
                        break;
                }
            }
            catch (Exception EX)
            {
 
            }
        }
        /// <summary>
        /// 网络日志
        /// </summary>
        /// <param name="Txt"></param>
        private static void RalmevelDatabaseLog(string[] Txts)
        {
            // Txts needs at least four elements because indexes 2 and 3 are read below. A shorter
            // array, or a null at index 2 or 3, throws an exception that NetLog swallows.
            Txts[1] = !string.IsNullOrEmpty(Txts[1]) ? Txts[1] : "";
            StringBuilder stb = new StringBuilder();
            string FillName = "DataBase";
            stb.AppendLine("消息网址:" + Txts[2].ToString());
            stb.AppendLine("错误时间:" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ddd "));
            stb.AppendLine("错误说明:" + Txts[3].ToString());

            //写本地日志
            WriteLog(FillName, stb.ToString(), "2");
        }
        /// <summary>
        /// 网络日志
        /// </summary>
        /// <param name="Txt"></param>
        private static void RalmevelProgramLog(string[] Txts)
        {
            Txts[1] = !string.IsNullOrEmpty(Txts[1]) ? Txts[1] : "";
            StringBuilder stb = new StringBuilder();
            // Uses the same DataBase file name as the DB formatter, so both kinds of entries land
            // in one file. The type "2" sends WriteLog to its non-server branch, which writes
            // StartupPath\Logs\DataBase.log.
            string FillName = "DataBase";
            stb.AppendLine("模块文件:" + Txts[2].ToString());
            stb.AppendLine("错误时间:" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ddd "));
            stb.AppendLine("错误说明:" + Txts[3].ToString());
           
            //写本地日志
            WriteLog(FillName, stb.ToString(), "2");
        }
        #endregion

        #region  系统启动时需要用的 创建和清除在系统数据库里的函数和表
        /// <summary>
        /// 创建完整版的脚本
        /// </summary>
        /// <param name="Txt"></param>
        public static void RALMEVELCreateBaseScript(string Txt)
        { 
        }
        /// <summary>
        /// 创建整个数据库脚本
        /// </summary>
        /// <param name="Txt"></param>
        public static void RALMEVELDataBaseScript(string Txt)
        {
             
        }
        /// <summary>
        /// 创建整个数据库脚本
        /// </summary>
        /// <param name="Txt"></param>
        public static void RALMEVELDataBaseModelScript(string Txt)
        {
             
        }
        /// <summary>
        /// 删除整个数据库脚本
        /// </summary>
        public static void DeleteBaseScript()
        {
            string s = string.Empty;
            Encoding coding = Encoding.Default;

            s = (Application.StartupPath + @"\Dll");
            string DataPath = s + @"\" + EditionName + @"Data\";
            string RalmevelDataPath = s + @"\" + EditionName + @"RalmevelData\";
            // Each folder is deleted with its contents when it exists.
            if (Directory.Exists(DataPath))
            {
                Directory.Delete(DataPath, true);
            }
            if (Directory.Exists(RalmevelDataPath))
            {
                Directory.Delete(RalmevelDataPath, true);
            }
        }
        #endregion
        #region 写脚本子函数

        private static void WriteLog(string FillName, string Txt, string Type)
        {
            string s = string.Empty;
            StringBuilder b = new StringBuilder();
            Encoding coding = Encoding.Default;
            // Only the exact string "Server" selects the current-directory branch with a .dll
            // extension. Every other type, such as "2" from the formatters, goes to
            // StartupPath\Logs with a .log extension.
            if (Type.Equals("Server"))
            {
                s = Directory.GetCurrentDirectory() + @"Logs";

                s = s + "/" + EditionName;

                if (Directory.Exists(s) == false)
                {
                    DirectoryInfo df = Directory.CreateDirectory(s);
                }

                s = s + "/" + FillName + ".dll";
            }
            else
            {
                s = (Application.StartupPath + @"\Logs");
                if (Directory.Exists(s) == false)
                {
                    DirectoryInfo df1 = Directory.CreateDirectory(s);
                }
                s = s + "/" + FillName + ".log";
            }
            //判断是否存在日志文件
            if (File.Exists(s))
            {
                DateTime fileTime = File.GetLastWriteTime(s);
                string Str = (string.Format("{0}年{1}月{2}日", fileTime.Year, fileTime.Month, fileTime.Day));
                //判断如果日期小于今天，则重新创建一个
                if (Str != (string.Format("{0}年{1}月{2}日", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day)))
                {
                    File.Delete(s);
                }
            }
            b.Append(Txt);
            b.Append("输出时间:" + DateTime.Now.ToString());
            b.Append("\r\n");
            b.Append("\r\n");
            // AppendAllText creates the file if it is missing, so the deletion above needs no
            // separate recreate step. Each entry ends with a timestamp and a blank line.
            File.AppendAllText(s, b.ToString(), coding);
        }
        #endregion
    }
}
