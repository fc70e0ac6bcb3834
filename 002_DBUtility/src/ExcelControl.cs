/*
 * Sends a file from the Templates folder under the application's base directory to the browser as
 * a download through the current ASP.NET response. The constructors only copy their arguments into
 * private fields. filedonw works from its filename argument alone and reports success or failure
 * as a bool instead of throwing.
 */
using System;
using System.IO;
using System.Data;
using System.Data.OleDb;

namespace DBUtility
{
    public class ExcelControl
    {
        private string strTableName;
        private string strFileName;
        private string strSqlCondition;
        private string strSqlOrder;
        private string strServerPath;
        private string strExcelPath;

        private DataTable dstP;

        public ExcelControl()
        {
        }

        public ExcelControl(string strexcelpath)
        {
            strExcelPath = strexcelpath;
        }


        public ExcelControl(DataTable dst, string strtablename, string strfilename, string strsqlcondition, string strsqlorder,
                            string strserverpath, string strexcelpath)
        {
            strTableName = strtablename;
            strFileName = strfilename;
            strSqlCondition = strsqlcondition;
            strSqlOrder = strsqlorder;
            strServerPath = strserverpath;
            strExcelPath = strexcelpath;
            dstP = dst;
        }

        public bool filedonw(string filename)
        {
            try
            {
                string tempath = AppDomain.CurrentDomain.BaseDirectory + @"\" + "Templates";
                string path = tempath + @"\" + filename;
                // The base folder is normalised and given exactly one trailing separator, so a
                // sibling folder such as Templates2 cannot pass the prefix test below.
                string baseDir = Path.GetFullPath(tempath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                // GetFullPath collapses ".." segments first, so a name like ..\x.txt resolves
                // outside Templates and is rejected before any file access.
                path = Path.GetFullPath(path);
                if (!path.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
                {
                    return false;
                }
                //文件不存在
                if (!File.Exists(path))
                {
                    return false;
                }
                //根据路径获取要下载的文件
                FileInfo file = new FileInfo(path);

                //清空页面的输出
                System.Web.HttpContext.Current.Response.Clear();
                // Charset and ContentEncoding are both set to gb2312 for the response text, while
                // the file bytes themselves are written unchanged by WriteFile.
                System.Web.HttpContext.Current.Response.Charset = "gb2312";

                //设置文件下载头
                System.Web.HttpContext.Current.Response.AddHeader("Content-Disposition", "attachment;filename=" + System.Web.HttpContext.Current.Server.UrlEncode(file.Name));
                System.Web.HttpContext.Current.Response.AddHeader("Content-Length", file.Length.ToString());
                System.Web.HttpContext.Current.Response.ContentType = "application/msword";
                System.Web.HttpContext.Current.Response.ContentEncoding = System.Text.Encoding.GetEncoding("gb2312");
                //把文件流发送到客户端
                System.Web.HttpContext.Current.Response.WriteFile(file.FullName);
                //停止页面的执行
                System.Web.HttpContext.Current.Response.End();
                return true;
            }
            catch
            {
                // Any exception is turned into false, including one raised when there is no
                // HttpContext because the call happens outside a request.
                return false;
            }


        }
    }
}
