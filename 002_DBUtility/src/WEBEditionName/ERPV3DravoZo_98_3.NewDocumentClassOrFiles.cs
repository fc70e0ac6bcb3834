/*
 * Builds SQL text for document-class, team/attendance, commodity image and QR code operations and
 * runs it against the connection that SQLHelper.getConnection returns for DBName. Most methods
 * branch on whether type is exactly "C". Every string argument is passed through SafeSql and then
 * concatenated into a quoted SQL literal. Write methods return the int from
 * SQLHelper.ExecuteNonQuery, and read methods return the first table of the DbHelperSQL.Query
 * result.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;

using Model;
using DBUtility;
using Newtonsoft.Json;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// 写这个类，是为了万一哪一个客户要用一个全新的数据库，表结构什么的变了,所有的业务操作也要变，这个类就是处理这些与之的
    /// 方法
    /// </summary>
    internal partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// Doubles each single quote so the value stays inside one '...' literal, e.g. it's becomes
        /// it''s; null stays null, and concatenating null adds empty text.
        /// </summary>
        private static string SafeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds one command text and executes it in a single call; a type other than "C" puts two
        /// statements into that text.
        /// </summary>
        public override int NewDocumentClassOrFiles(string type, string typeid, string parid, string classid, string loginid, string fileid, double filesize, string fileurl, string leveal, string fullname, string namepy, string DBName)
        {
            StringBuilder strSql = new StringBuilder();

            // string.Equals is ordinal and case-sensitive here, so "c" or null falls to the else
            // branch.
            if (string.Equals(type, "C"))
            {
                // Both date values are today's local date in yyyy-MM-dd form.
                strSql.Append("INSERT INTO fildclass (classname, parid, pdate, operaid, attid, level, fullname, namepy, HSClassType, IsComKind) VALUES('" + SafeSql(classid) + "','" + SafeSql(loginid) + "','" + DateTime.Now.ToString("yyyy-MM-dd") + "','" + SafeSql(fileid) + "'," + filesize.ToString() + ",'C','" + SafeSql(fullname) + "','" + SafeSql(fileurl) + "','" + DateTime.Now.ToString("yyyy-MM-dd") + "','" + DateTime.Now.ToString("yyyy-MM-dd") + "')");
            }
            else
            {
                strSql.Append("INSERT INTO fildclass (classname, parid, pdate, operaid, attid, level, fullname, namepy, HSClassType, IsComKind) VALUES('" + SafeSql(typeid) + "','" + SafeSql(parid) + "','" + SafeSql(leveal) + "','F','" + SafeSql(fullname) + "','" + SafeSql(namepy) + "','" + DateTime.Now.ToString("yyyy-MM-dd") + "',0,0)");
                // This DELETE is appended to the same command text as the INSERT above, so it runs
                // in the same ExecuteNonQuery call and matches rows by classname equal to parid.
                strSql.Append("DELETE FROM fildclass where classname='" + SafeSql(parid) + "'");
            }
            return SQLHelper.ExecuteNonQuery(SQLHelper.getConnection(DBName), strSql.ToString());
        }
        /// <summary>
        /// When type is "C", or when operation matches neither name, strSql stays empty and that
        /// empty text is still passed to ExecuteNonQuery.
        /// </summary>
        public override int UpdateDocumentClass(string type, string operation, string typeid, string newname, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            if (string.Equals(type, "C"))
            {
            }
            else
            {
                if (string.Equals(operation, "DelByFileClassID"))
                {
                    strSql.Append("DELETE FROM fildclass where classname='" + SafeSql(typeid) + "'");
                }
                else if (string.Equals(operation, "UpdateByFileClassID"))
                {
                    // The row is found by id rather than by classname, and its level is set to
                    // 'B'.
                    strSql.Append("UPDATE fildclass set classname='" + SafeSql(newname) + "',level='B' where id='" + SafeSql(typeid) + "'");
                }
            }
            return SQLHelper.ExecuteNonQuery(SQLHelper.getConnection(DBName), strSql.ToString());
        }
        /// <summary>
        /// Type "C" reads classname and parid for one id; any other type lists file rows joined to
        /// class, interview, employee and type data.
        /// </summary>
        public override DataTable GetDocumentBySrc(string type, string src, string fullname, string leveal, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            if (string.Equals(type, "C"))
            {
                strSql.Append("SELECT classname,parid FROM fildclass where id='" + SafeSql(src) + "'");
            }
            else
            {
                // fullname and leveal are compared with LIKE, so wildcard characters in them widen
                // the match.
                strSql.Append("select e.fullname,a.id,a.classname,a.fullname,a.namepy,b.filelog,b.filesrc,c.fullname as personname,filedate,d.retime  from fildclass a," +
                                "fillog as b left join fileinterview as d on d.fileid=b.id left join employee as c on b.preid=c.id left join type as e on b.filetypeid=e.code " +
                                "where a.id=b.filetypeid and a.fullname like '" + SafeSql(fullname) + "' and a.level like '" + SafeSql(leveal) + "'");
            }
            return DbHelperSQL.Query(SQLHelper.getConnection(DBName), strSql.ToString()).Tables[0];
        }
        /// <summary>
        /// Type "C" renames fullname and any other type renames classname; both set level to 'B'
        /// for the row with that id.
        /// </summary>
        public override int RenameDocumentClassOrFile(string type, string fileid, string newname, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            if (string.Equals(type, "C"))
            {
                strSql.Append("UPDATE fildclass set fullname='" + SafeSql(newname) + "',level='B' where id='" + SafeSql(fileid) + "'");
            }
            else
            {
                strSql.Append("UPDATE fildclass set classname='" + SafeSql(newname) + "',level='B' where id='" + SafeSql(fileid) + "'");
            }
            return SQLHelper.ExecuteNonQuery(SQLHelper.getConnection(DBName), strSql.ToString());
        }
        /// <summary>
        /// Four UPDATE statements share one command text, each setting a column to an empty string
        /// wherever it equals num.
        /// </summary>
        public override int DelTeam(string num, string DBName)
        {
            StringBuilder strOutSql = new StringBuilder("UPDATE hellow SET importID ='' WHERE (ID = '" + SafeSql(num));
            strOutSql.Append("') UPDATE kq_class SET teamid='' WHERE (teamid = '" + SafeSql(num) + "')");

            strOutSql.Append("UPDATE kq_intervalperson SET SelDate='' WHERE (SelDate = '" + SafeSql(num) + "')");
            strOutSql.Append("UPDATE kq_interval SET teamid='' WHERE (teamid = '" + SafeSql(num) + "')");
            return SQLHelper.ExecuteNonQuery(SQLHelper.getConnection(DBName), strOutSql.ToString());
        }
        /// <summary>
        /// Joins intervals to their selected-date rows and keeps rows whose SelDate equals the
        /// teamid argument.
        /// </summary>
        public override DataTable GetAttenIntervalList(string teamid, string DBName)
        {
            StringBuilder strSql = new StringBuilder("SELECT a.ViewID, a.ID, a.Name FROM    kq_interval AS a INNER JOIN kq_intervalSelDate AS b ON a.ViewID = b.intervalViewID WHERE(b.SelDate = '" + SafeSql(teamid) + "')");
            return DbHelperSQL.Query(SQLHelper.getConnection(DBName), strSql.ToString()).Tables[0];
        }
        public override int IfCommoditiesImagesExists(string ptypeid, string nubcount, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // ptypeid is stored in imageurl and nubcount in typeid.
            strSql.Append("INSERT INTO comkind(imageurl, typeid) VALUES('" + SafeSql(ptypeid) + "','" + SafeSql(nubcount) + "')");

            return SQLHelper.ExecuteNonQuery(SQLHelper.getConnection(DBName), strSql.ToString());
        }

        /// <summary>
        /// The image bytes go to DbHelperSQL.ExecuteSql as a separate argument instead of being
        /// concatenated into the SQL text.
        /// </summary>
        public override int NewQRCodeImg(byte[] imageBytes, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update prvar set QR_code=@barcode where id=@Id");
            return DbHelperSQL.ExecuteSql(SQLHelper.getConnection(DBName), strSql.ToString(), imageBytes);
        }
    }
}
