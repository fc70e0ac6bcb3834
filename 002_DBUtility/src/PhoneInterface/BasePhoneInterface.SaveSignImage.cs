/*
 * Saves sign-in records with their images, closes or signs out of visits, and checks the state of
 * the day's sign-in record. Each method fills SQL templates from StringTable with values passed
 * through EscapeSqlText and runs them through DBCommon on the connection that DataHelp.GetDbConn
 * returns for the database name. SaveSignImage writes one header row and then one row per image,
 * all sharing one generated id. Any failure there is logged through WriteLog and rethrown.
 * CompleteVisit and SigOutVisit join several statements into one string and run them in a single
 * Update call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using DBUtility;
using Support;

namespace DBUtility.PhoneInterface
{
    using Model;
    using Model.JsonClass;
    using System.IO;
    using System.Windows.Forms;
    public abstract partial class  BasePhoneInterface
    {
        /// <summary>
        /// 保存签到图片
        /// </summary>
        /// <param name="DbName">数据库名称</param>
        /// <param name="imglist">签到图片组</param>
        /// <param name="model">当前签到信息</param>
        public string SaveSignImage(string DbName,List<UserBaiduSign_ImageList> imglist,Belrator_UserSignData model)
        {
            // CommonHelp.DB_TableName builds query text from InDate and UserID. Running that text
            // returns the real table name, which the header insert uses and the method returns.
            string TableName = CommonHelp.DB_TableName(TableNames.Belrator_UserSignData_Image, model.InDate, model.UserID);
            TableName = DBCommon.ExecuteScalar(DataHelp.GetDbConn(DbName), TableName).ToString();

            // The same id is written into the header row and every image row, which ties them
            // together.
            string zsxid = Guid.NewGuid().ToString("D");
            string fjid = "";
            string SqlStr = "";
            string date = DateTime.Now.ToString(StringTable.GetString(27576));
            ImageQueryService code = new ImageQueryService();
            try
            {

                // With an empty imglist, no SQL runs at all, but the table name is still returned.
                for (int i = 0; i < imglist.Count; i++)
                {
                    // The key passed to SignImage is ImageStr, then a StringTable piece, then
                    // InDate. The first element of SignImage's result becomes the attachment id
                    // stored in this image's row.
                    fjid = code.SignImage(imglist[i].Path, imglist[i].ImageStr.ToString() + StringTable.GetString(29621) + model.InDate, DbName)[0].ToString();
                    // A header row is written only on the first pass, so it exists only when at
                    // least one image is given.
                    if (i == 0)
                    {
                        // Latitude and longitude are joined by a StringTable string and escaped as
                        // one value.
                        SqlStr = string.Format(StringTable.GetString(5108150), zsxid, EscapeSqlText(model.Description), date, EscapeSqlText(model.UserID), EscapeSqlText(model.Latitude + StringTable.GetString(248) + model.Longitude), EscapeSqlText(model.BusinessID), TableName, model.InDate);
                        DBCommon.Update(DataHelp.GetDbConn(DbName), SqlStr);
                    }

                    SqlStr = string.Format(StringTable.GetString(5108726), zsxid, EscapeSqlText(imglist[i].BusinessID), EscapeSqlText(imglist[i].Address), fjid, EscapeSqlText(imglist[i].ImageStr), EscapeSqlText(imglist[i].ImageName));
                    // Each image row runs in its own Update call rather than as one batch.
                    DBCommon.Update(DataHelp.GetDbConn(DbName), SqlStr);
                }
            }
            catch (Exception ex)
            {
                // The full exception is logged with a separator header and then rethrown, so the
                // caller still sees the failure.
                WriteLog(true, ex.ToString());
                throw;
            }
            return TableName;
        }
        #region 记录异常日志
        /// <param name="firstflag">第一次创建文档时加入分割符</param>
        /// <param name="content"> 异常信息</param>
        private void WriteLog(bool firstflag, string content)
        {
            // Logs go to a Log folder under the application's start-up directory, with one file
            // per day named by its year, month and day.
            string base_dir = Path.Combine(Application.StartupPath, "Log");
            if (!Directory.Exists(base_dir))
            {
                DirectoryInfo di = Directory.CreateDirectory(base_dir);
            }
            DateTime dt = DateTime.Now;
            //创建当天日志 并追加日志
            string logfilepath = Path.Combine(base_dir, dt.ToString("yyyyMMdd") + ".txt");

            StringBuilder sb = new StringBuilder();
            // firstflag adds a blank line and a dashed rule before the entry. The closing rule is
            // written every time.
            if (firstflag)
            {
                sb.Append("\r\n");
                sb.Append("-------------------------------------------------------\r\n");
            }
            sb.Append(dt.ToString() + "    " + content + "\r\n");
            sb.Append("--------------------拜访签到系统日志记录处----------------\r\n");
            StreamWriter sw;
            if (File.Exists(logfilepath))
            {
                sw = File.AppendText(logfilepath);
            }
            else
            {
                sw = File.CreateText(logfilepath);
            }
            // WriteLine adds one more line break after the entry's own trailing one.
            sw.WriteLine(sb.ToString());
            sw.Flush();
            sw.Close();
        }
        #endregion


        /// <summary>
        /// 完成拜访签
        /// </summary>
        /// <param name="SignID"> 主表ID </param>
        /// <param name="LoginID">执行操作人</param>
        /// <param name="BTypeID">操作模块ID</param>
        /// <param name="LodeID">经纬度</param>
        public bool CompleteVisit(string DbName,string SignID, string LoginID, string BTypeID,string LodeID)
        {
            // The ids are escaped once here because they go into more than one statement below.
            SignID = EscapeSqlText(SignID);
            LoginID = EscapeSqlText(LoginID);
            BTypeID = EscapeSqlText(BTypeID);
            // The coordinate value is kept only when the name from this StringTable query equals
            // DBNames.DataTable_Name.
            string TableName = DBCommon.ExecuteScalar(DataHelp.GetDbConn(DbName), StringTable.GetString(5109433)).ToString();

            if (TableName.Equals(DBNames.DataTable_Name))
            {
                // The coordinate becomes a quoted SQL literal with its single quotes doubled, so
                // 12.3,45.6 turns into '12.3,45.6'. A null or empty value becomes an empty string.
                LodeID = string.IsNullOrEmpty(LodeID) ? "" : "'" + LodeID.Replace("'", "''") + "'";
            }
            else
            {
                // Otherwise the coordinate slot in every template is filled with nothing.
                LodeID = "";
            }

            // This date is shared by all templates below. The StringTable format-27576 timestamps
            // are taken from separate DateTime.Now calls.
            string date = DateTime.Now.ToString(StringTable.GetString(29762));
            string JsonStr = string.Format(StringTable.GetString(5109667), SignID, LoginID, BTypeID, LodeID, date);
            //执行拜访结束的 语句

            string SqlStr = string.Format(StringTable.GetString(5110523), DateTime.Now.ToString(StringTable.GetString(27576)) + StringTable.GetString(5111635), LoginID, BTypeID, date, SignID, LodeID);

            // The statements are concatenated and sent in a single Update call.
            JsonStr = JsonStr + SqlStr;
            SqlStr = string.Format(StringTable.GetString(5111644), DateTime.Now.ToString(StringTable.GetString(27576)) + StringTable.GetString(5112020), LoginID, LodeID, BTypeID, date);
            JsonStr = JsonStr + SqlStr;
            DBCommon.Update(DataHelp.GetDbConn(DbName), JsonStr);
            // The method returns true whenever Update does not throw.
            return true;
        }

        /// <param name="LoginID">登陆人UserID</param>
        /// <param name="BTypeID">业务ID</param>
        /// <param name="LodeID">经纬度</param>
        public bool SigOutVisit(string DbName,string LoginID, string BTypeID, string LodeID)
        {
            // The flow matches CompleteVisit, but there is no SignID and only two templates are
            // joined and run together.
            LoginID = EscapeSqlText(LoginID);
            BTypeID = EscapeSqlText(BTypeID);
            string TableName = DBCommon.ExecuteScalar(DataHelp.GetDbConn(DbName), StringTable.GetString(5109433)).ToString();

            if (TableName.Equals(DBNames.DataTable_Name))
            {
                LodeID = string.IsNullOrEmpty(LodeID) ? "" : "'" + LodeID.Replace("'", "''") + "'";
            }
            else
            {
                LodeID = "";
            }

            string date = DateTime.Now.ToString(StringTable.GetString(29762));
            string JsonStr = string.Format(StringTable.GetString(5112029), LoginID, BTypeID, LodeID, date);
            //执行拜访结束的 语句

            string SqlStr = string.Format(StringTable.GetString(5112873), LoginID, BTypeID, date, LodeID);

            JsonStr = JsonStr + SqlStr;
            DBCommon.Update(DataHelp.GetDbConn(DbName), JsonStr);
            return true;
        }

        /// <summary>
        /// 获取今日拜访记录
        /// </summary>
        public string GetMaxToDaySignData(string DbName,Belrator_UserSignData model)
        {
        
            // DB_TableName again yields query text, and only the first table of its result set is
            // read.
            string TableName = CommonHelp.DB_TableName(TableNames.Belrator_UserSignData, model.InDate, model.UserID);
            DataTable dt = DBCommon.ExecuteDataSet(DataHelp.GetDbConn(DbName), TableName).Tables[0];

            if (dt.Rows.Count > 0)
            {
               
                // Only the first row is checked. DBNull converts to an empty string, so a null or
                // empty CompleteSigIn returns success, and a filled one returns error.
                if (string.IsNullOrEmpty(dt.Rows[0]["CompleteSigIn"].ToString()))
                {
                    return pubConst.OperationMessage_success;
                }
                else
                {
                    return pubConst.OperationMessage_error;
                }
            }
            else
            {
                //今天无拜访情况
                return pubConst.OperationMessage_error;
            }

        }
    }
}
