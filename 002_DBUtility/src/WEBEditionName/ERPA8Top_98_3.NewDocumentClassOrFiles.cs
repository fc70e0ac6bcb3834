/*
 * Builds SQL text for the doc_class_file table and the attendance team tables, then runs it on the
 * database file that SQLiteHelper.DBfilesPath resolves from DBName. Most document methods branch
 * on whether type is exactly "Class" and pick a different column or filter for each case. String
 * arguments pass through SqlText before they are placed inside quoted literals. Writes return the
 * int from DataBaseUtility.ExecuteNonQuery, and reads return the first table of the DataSet from
 * DataBaseUtility.GetDataSet.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        public override int NewDocumentClassOrFiles(string type, string typeid, string parid, string classid, string loginid, string fileid, double filesize, string fileurl, string leveal, string fullname, string namepy, string DBName)
        {
            #region sql语句
            StringBuilder strSql=new StringBuilder();
            // The check is case-sensitive, so "class" or any other value falls to the else branch,
            // and a null type throws before any SQL is built.
            if(type.Equals("Class"))
            {
                strSql.Append("insert into doc_class_file("); 
                strSql.Append("type,classid,typeid,state,loginid,jc,jc_date,jc_state,sid,guid,size,fullname,owner,issystem,child,source)");
                strSql.Append(" values (");
                // filesize is appended as a plain number, with no quotes and no escaping. Each
                // timestamp is formatted as yyyy-MM-dd HH:mm:ss, so 2:05 PM becomes 14:05:00.
                strSql.Append("'"+ SqlText(classid) + "','"+ SqlText(loginid) + "','"+ DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','"+ SqlText(fileid) + "',"+ filesize + ",'"+ SqlText(fullname) + "','"+ SqlText(fileurl) + "','"+ DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','"+ DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')");
            }
            else
            {
                    strSql.Append("insert into doc_class_file(");
                    strSql.Append("type,classid,typeid,state,loginid,jc,jc_date,jc_state,sid,guid,size,fullname,owner,issystem,child,source)");
                    strSql.Append(" values (");
                    strSql.Append("'" + SqlText(typeid) + "','" + SqlText(parid) + "','" + SqlText(leveal) + "','','" + SqlText(fullname) + "','" + SqlText(namepy) + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "');");
                    // Both statements go into one command string, split by the semicolon at the
                    // end of the insert. The second marks the parent row, whose guid is parid,
                    // with ss, flag and changed set to 'Y' and opflag set to 'U'.
                    strSql.Append("update doc_class_file set ss='Y',flag='Y',changed='Y',opflag='U'where guid='" + SqlText(parid) + "'");
            }
            #endregion
            return DataBaseUtility.ExecuteNonQuery(SQLiteHelper.DBfilesPath(DBName), strSql.ToString());
        }
        public override int UpdateDocumentClass(string type, string operation, string typeid, string newname, string DBName)
        {
            #region sql语句
            StringBuilder strSql = new StringBuilder();
            if (type.Equals("Class"))
            {

            }
            else
            {
                // Only "Update" and "localIsd" add a statement. "Update" sets the row's flags
                // without touching its name, while "localIsd" changes only fullname.
                if (operation.Equals("Update"))
                {
                    strSql.Append("update doc_class_file set ss='Y',flag='Y',changed='Y',opflag='U'where guid='" + SqlText(typeid) + "'");
                }
                else if (operation.Equals("localIsd"))
                {
                    strSql.Append("update doc_class_file set fullname='" + SqlText(newname) + "' where guid='" + SqlText(typeid) + "'");
                }
            }
            #endregion
            return DataBaseUtility.ExecuteNonQuery(SQLiteHelper.DBfilesPath(DBName), strSql.ToString());
        }
        public override DataTable GetDocumentBySrc(string type, string src, string fullname, string leveal, string DBName)
        {
            #region sql语句
            StringBuilder strSql = new StringBuilder();
            if (type.Equals("Class"))
            {
                // For classes, src is matched against classid. For other types the lookup needs
                // both fullname and typeid, with leveal supplying typeid.
                strSql.Append("select * from doc_class_file where classid='"+SqlText(src)+"'");
            }
            else
            {
                strSql.Append("select * from doc_class_file where fullname='"+SqlText(fullname)+"' and typeid='"+SqlText(leveal)+"'");
            }
            #endregion
            // Only the first table of the returned DataSet is used.
            return DataBaseUtility.GetDataSet(SQLiteHelper.DBfilesPath(DBName), strSql.ToString()).Tables[0];
        }
        public override int RenameDocumentClassOrFile(string type, string fileid, string newname, string DBName)
        {
            #region sql语句
            StringBuilder strSql = new StringBuilder();
            // Renaming a class writes newname into jc, while renaming a file writes it into
            // fullname. Both find the row by its guid.
            if (type.Equals("Class"))
            {
                strSql.Append("update doc_class_file set jc='" + SqlText(newname) + "'  where guid='" + SqlText(fileid) + "'");
            }
            else
            {
                strSql.Append("update doc_class_file set fullname='" + SqlText(newname) + "' where guid='" + SqlText(fileid) + "'");
            }
            #endregion
            return DataBaseUtility.ExecuteNonQuery(SQLiteHelper.DBfilesPath(DBName), strSql.ToString());

        }
        public override int DelTeam(string num, string DBName)
        {
            #region sql语
            StringBuilder strSql = new StringBuilder();
            // The rows in attentime, cq and tcq that carry the team's id are deleted first, then
            // the atten_team row whose guid is that id, all in a single command.
            strSql.Append("delete from attentime where teamid = '"+SqlText(num)+"';");
            strSql.Append("delete from cq where teamid = '"+SqlText(num)+"';");
            strSql.Append("delete from tcq where teamid = '" + SqlText(num) + "';");
            strSql.Append("delete from atten_team where guid = '" + SqlText(num) + "';");
            #endregion
            return DataBaseUtility.ExecuteNonQuery(SQLiteHelper.DBfilesPath(DBName), strSql.ToString());
        }
        public override DataTable GetAttenIntervalList(string teamid, string DBName)
        {
            #region sql语句
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from attentime where teamid = '" + SqlText(teamid) + "'");
            #endregion
            return DataBaseUtility.GetDataSet(SQLiteHelper.DBfilesPath(DBName), strSql.ToString()).Tables[0];
        }
        public override int IfCommoditiesImagesExists(string ptypeid, string nubcount, string DBName)
        {
            #region sql 语句
            StringBuilder strSql = new StringBuilder();
            // ptypeid is stored as the photo value, and nubcount picks the incomecommodity row by
            // its guid.
            strSql.Append("update incomecommodity set photo=");
            strSql.Append("'" + SqlText(ptypeid) + "'");
            strSql.Append(" where guid ='" + SqlText(nubcount) + "'");
            #endregion
            return DataBaseUtility.ExecuteNonQuery(SQLiteHelper.DBfilesPath(DBName), strSql.ToString());
        }
        public override int NewQRCodeImg(byte[] imageBytes, string DBName)
        {
            #region Sql语句
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update atten_team set ewm_photo=@fileStream");
            #endregion
            // imageBytes is handed over with the SQL for the @fileStream placeholder instead of
            // being concatenated into the text.
            return DataBaseUtility.ExecuteNonQuery(SQLiteHelper.DBfilesPath(DBName), strSql.ToString(), imageBytes);
        }
        /// <summary>
        /// Doubles each single quote so the value stays inside its quoted literal; for example,
        /// O'Neil becomes O''Neil. A null value becomes an empty string instead of throwing.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }
    }
}
