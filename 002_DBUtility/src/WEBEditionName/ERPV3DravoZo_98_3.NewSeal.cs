/*
 * Builds SQL text for the rz_seal and rz_sealphoto tables and runs it through InstanceSqlHelper
 * against the database named by DBName. Caller strings are passed through EscapeSql before being
 * placed inside quoted literals. Write methods send an insert or update batch to
 * sqlExecuteNonQuery along with the caller's image bytes. Read methods return rows with flag=0 as
 * the first table of the result set. When a product id is given, those rows are limited to
 * products found in rz_commodities. Each call opens its own helper, using server settings from
 * DbContext.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace DBUtility.WEBEditionName
{
    #region ERPV3DravoZo
    internal partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// Inserts one rz_seal row whose miaoshu column takes nub and whose flag is 0. DateTime.Now
        /// is formatted with the current culture's date format before it is quoted, so createdate
        /// depends on that culture.
        /// </summary>
        public override int NewSeal(string url, string ptypeid, string nub, byte[] imageBytes, string DBName)
        {
            var validationQuery = new StringBuilder();
            var recordExistsResult = string.Format(
                @"INSERT rz_seal (url,ptypeid,miaoshu,flag,createdate) 
                  VALUES ('{0}','{1}','{2}',0,'{3}')", EscapeSql(url), EscapeSql(ptypeid), EscapeSql(nub), DateTime.Now);
            validationQuery.Append(recordExistsResult);

            // The key pairs the connection string from DbPaths with the SqlClient provider name,
            // and the image bytes go to the helper alongside the SQL text.
            return new InstanceSqlHelper().sqlExecuteNonQuery(
                new KeyValuePair<string, string>(
                    DbPaths.DALDatabasePath(DbContext.DbServerIP,
                    DBName, DbContext.DbServerUserName, DbContext.DbServerUserPWD), "System.Data.SqlClient"), validationQuery.ToString(), imageBytes);
        }
        /// <summary>
        /// Despite its name, this only sets ptypeid on the rz_seal row whose id equals nub, and
        /// returns whatever count the helper reports.
        /// </summary>
        public override int UpdateCommoditiesImages(string ptypeid, string nub, byte[] imageBytes, string DBName)
        {
            var validationQuery = new StringBuilder();
            var keyX = 0;
            var recordExistsResult = string.Format(@"update rz_seal set ptypeid='{0}' where id='{1}'",
                EscapeSql(ptypeid),
                EscapeSql(nub)); validationQuery.Append(recordExistsResult);
            keyX = new InstanceSqlHelper().sqlExecuteNonQuery(
                new KeyValuePair<string, string>(
                    DbPaths.DALDatabasePath(DbContext.DbServerIP,
                    DBName, DbContext.DbServerUserName, DbContext.DbServerUserPWD), "System.Data.SqlClient"),
                validationQuery.ToString(), imageBytes);

            return keyX;
        }
        /// <summary>
        /// Sends three statements in one batch: an insert into rz_sealphoto, then a select of the
        /// newest row for that ptypeid (its highest id), then an insert into rz_seal. The photo
        /// insert uses GETDATE() on the server, while the seal insert uses the local clock.
        /// </summary>
        public override int NewCommoditiesPhotoes(string url, string ptypeid, byte[] imageBytes, string DBName)
        {
            var validationQuery = new StringBuilder();

            var qtpt = string.Format(@"insert into rz_sealphoto (ptypeid,url,createdate,flag) values ('{0}','{1}',GETDATE(),0)",
               EscapeSql(ptypeid), EscapeSql(url));

            validationQuery.Append(qtpt);
            validationQuery.AppendFormat(" select * from rz_sealphoto  where id in ( select max(id) from  rz_sealphoto where ptypeid='{0}' )", EscapeSql(ptypeid));

            var recordExistsResult = string.Format(@"insert into rz_seal (url,ptypeid,createdate,flag) values ('{0}','{1}','{2}',0)",
                EscapeSql(url),
                EscapeSql(ptypeid),
                 DateTime.Now); validationQuery.Append(recordExistsResult);

            return new InstanceSqlHelper().sqlExecuteNonQuery(
                new KeyValuePair<string, string>(
                    DbPaths.DALDatabasePath(DbContext.DbServerIP,
                    DBName, DbContext.DbServerUserName, DbContext.DbServerUserPWD), "System.Data.SqlClient")
                    , validationQuery.ToString(), imageBytes);
        }
        /// <summary>
        /// ptypeid must not be null, because ToString is called on it. An empty ptypeid returns
        /// every flag=0 photo, newest first, and ignores numcount.
        /// </summary>
        public override DataTable GetPhotosList(string numcount, string ptypeid, string DBName)
        {
            var qerwrds = new System.Text.StringBuilder();
            var top = "";

            if (ptypeid.ToString() != "")
            {
                var wrds = string.Format(@" and ptypeid in(select ptypeid from rz_commodities where parentid='{0}' or ptypeid='{1}' ) ",
                   EscapeSql(ptypeid), EscapeSql(ptypeid));
                qerwrds.Append(wrds);
                // Convert.ToInt32 throws on non-numeric text and turns null into 0. For example,
                // numcount "5" and ptypeid "12" give "select top 5 ptypeid,url,miaoshu,id ... and
                // ptypeid in(...) order by createdate desc".
                top = "top " + Convert.ToInt32(numcount) + " ";
            }
            var sqlText = new System.Text.StringBuilder();

            // Placeholder {1} comes first, so TOP lands directly after select. The trailing space
            // in top keeps it apart from the column list.
            sqlText.AppendFormat("select {1}ptypeid,url,miaoshu,id from rz_sealphoto where flag=0 {0} order by createdate desc ", qerwrds, top);

            return new InstanceSqlHelper().getDataSet(
                    new KeyValuePair<string, string>(
                        DbPaths.DALDatabasePath(
                            DbContext.DbServerIP,
                            DBName,
                            DbContext.DbServerUserName,
                            DbContext.DbServerUserPWD), "System.Data.SqlClient"), sqlText.ToString()).Tables[0];
        }
        /// <summary>
        /// Matches only products whose parentid equals ptypeid, not the product itself, and applies
        /// no row limit.
        /// </summary>
        public override DataTable GetPhotosWallList(string ptypeid, string DBName)
        {
            var qerwrds = new StringBuilder();

            if (ptypeid.ToString() != "")
            {
                // The ordering lives inside this filter, so an empty ptypeid returns the rows in
                // no defined order.
                var wrds = string.Format(@" and ptypeid in(select ptypeid from rz_commodities where parentid='{0}' ) order by createdate desc", EscapeSql(ptypeid));

                qerwrds.Append(wrds);
            }

            var sqlText = new System.Text.StringBuilder();

            sqlText.AppendFormat("select ptypeid,url,miaoshu,id from rz_sealphoto where flag=0 {0} ", qerwrds);

            return new InstanceSqlHelper().getDataSet(
                    new KeyValuePair<string, string>(
                        DbPaths.DALDatabasePath(
                            DbContext.DbServerIP,
                            DBName,
                            DbContext.DbServerUserName,
                            DbContext.DbServerUserPWD), "System.Data.SqlClient"), sqlText.ToString()).Tables[0];
        }
        /// <summary>
        /// Works like GetPhotosList, except the ordering is added only together with the product
        /// filter. With an empty ptypeid, the result has neither a limit nor an order.
        /// </summary>
        public override DataTable GetWallShowPhotoes(string numcount, string ptypeid, string DBName)
        {
            System.Text.StringBuilder qerwrds = new System.Text.StringBuilder();
            var top = "";

            if (ptypeid.ToString() != "")
            {
                var wrds = string.Format(@" and ptypeid in(select ptypeid from rz_commodities where parentid='{0}' or ptypeid='{1}' ) 
                                            order by createdate desc", EscapeSql(ptypeid), EscapeSql(ptypeid)); qerwrds.Append(wrds);
                top = "top " + Convert.ToInt32(numcount) + " ";
            }

            var sqlText = new System.Text.StringBuilder();

            sqlText.AppendFormat("select {1}ptypeid,url,miaoshu,id from rz_sealphoto where flag=0 {0} ", qerwrds, top);

            return new InstanceSqlHelper().getDataSet(
                    new KeyValuePair<string, string>(
                        DbPaths.DALDatabasePath(
                            DbContext.DbServerIP,
                            DBName,
                            DbContext.DbServerUserName,
                            DbContext.DbServerUserPWD), "System.Data.SqlClient"), sqlText.ToString()).Tables[0];
        }

    }
    #endregion
}
