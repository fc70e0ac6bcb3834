/*
 * Saves a photo reply against a bill and lists the photos stored for a bill and image type. Each
 * method loads an SQL template from StringTable, fills it with quote-escaped arguments through
 * string.Format and runs it on the database helper chosen by DbName.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Model;
using Model.JsonClass;
using Support;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// Belrator拍摄图片回复
    /// </summary>
    public class Belrator_UpLoadImage_Reply
    {
        /// <summary>
        /// 拍摄图片回复
        /// </summary>
        public Belrator_UpLoadImage_Reply() { }
        /// <summary>
        /// Always returns a list holding exactly one entry. Exceptions are caught and reported
        /// through ErrCaption instead of being thrown.
        /// </summary>
        public List<ReturnList> SubmitPhotoReply(string DbName, string BillID, string LoginID, string LoginName, string Content, string Comment,string ImageTypeID)
        {
            List<ReturnList> list = new List<ReturnList>();
            try
            {
                string strSql = StringTable.GetString(8929067);
                // Slot 0 is never assigned, so string.Format renders it as empty text. The
                // arguments fill slots 1 to 5 in template order.
                object[] aa = new object[6];
                aa[1] = EscapeSql(BillID);
                aa[2] = EscapeSql(ImageTypeID);
                aa[3] = EscapeSql(LoginID);
                aa[4] = EscapeSql(Content);
                aa[5] = EscapeSql(Comment);
                strSql = string.Format(strSql, aa);
                string value;
                // Any positive affected-row count counts as success. Zero rows yields the same
                // result string as a caught exception.
                if (DBUtility.DBManager.SQLDBManger.getDbHelper(DbName).ExecuteNonQuery(strSql) > 0)
                {
                    value = StringTable.GetString(913);
                }
                else
                {
                    value = StringTable.GetString(70850);
                }

                string ReturnValue = value;
                ReturnList cs = new ReturnList();
                cs.ReturnValue = ReturnValue;
                cs.ErrCaption = "";
                cs.ValueCaption = "";
                list.Add(cs);
                return list;
            }
            catch (Exception ex)
            {
                ReturnList cs = new ReturnList();
                cs.ValueCaption = "";
                cs.ErrCaption = ex.Message;
                cs.ReturnValue = StringTable.GetString(70850);
                list.Add(cs);
                return list;
            }
        }

        /// <summary>
        /// 获取拍摄的图片列表
        /// </summary>
        /// <returns>返回的列表</returns>
        public DataTable GetPhotoReplyList(string DbName, string BillID, string LoginID,string ImageTypeID)
        {
            string strSql = string.Format(StringTable.GetString(8929391), EscapeSql(BillID), EscapeSql(ImageTypeID));
            // Only the first table of the returned data set is used.
            DataTable dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), strSql).Tables[0];
            return dt;
        }

        private static string EscapeSql(string value)
        {
            // Doubles each single quote so a value stays inside an SQL string literal, so O'Neil
            // becomes O''Neil. Null passes through unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

    }
}
