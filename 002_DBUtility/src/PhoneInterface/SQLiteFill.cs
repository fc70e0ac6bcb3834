/*
 * Copies a DataTable into a SQLite table through SQLiteHelper for a caller-chosen connection
 * string, and separately turns binary image columns into Base64 text inside the same DataTable.
 */
using System;
using System.Data;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 该类主要是对SQLIte表的创建，以及添加删除等公用方法的调用
    /// </summary>
    public class SQLiteFill
    {
        public SQLiteFill()
        {
        }

        /// <summary>
        /// 适用于多个组织机构读取各自的数据库时的数据填充
        /// </summary>
        /// <param name="dt">数据库表</param>
        /// <param name="TablesName">数据库名称</param>
        /// <returns>返回是否成功</returns>
        public static bool SQLiteDataFill(DataTable dt, string TablesName, string connectstr)
        {
            // A new helper is built on each call, so each organization's connection string reaches
            // its own database.
            SQLiteHelper SQL = new SQLiteHelper(connectstr);
            return SQL.InsertDataTable(dt, TablesName);
        }

        /// <summary>
        /// 图片的存储都是基于localhost数据库地址所以不用根据不同的组织机构地址建立。
        /// </summary>
        private static DataTable SQLitePicDataFill(DataTable dt, string ImageAddress, string Img)
        {
            foreach (DataRow knowDR in dt.Rows)
            {
                // DBNull and empty values both print as "", so such rows are skipped before the
                // byte[] cast.
                if (knowDR[ImageAddress].ToString() != "")
                {
                    object file = knowDR[ImageAddress];
                    byte[] files = (byte[])file;
                    string fileContent = Convert.ToBase64String(files);
                    knowDR[Img] = fileContent;
                    // Committing after each row leaves every converted row marked Unchanged rather
                    // than Modified.
                    dt.AcceptChanges();
                }
            }
            return dt;
        }
    }
}
