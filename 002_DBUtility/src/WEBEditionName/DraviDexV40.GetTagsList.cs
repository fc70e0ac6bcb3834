/*
 * Builds SQL text by concatenation for a tag table, tag-to-commodity links, commodity pictures and
 * producer records, and runs each statement through DbHelperSQL against the database the caller
 * names. Caller-supplied values are passed through Quote and placed inside single quotes, while
 * strWhere in GetTagsList is appended verbatim and must already be a complete clause. Most methods
 * issue one statement or query on their own. DeleteCommoditiesPhotoes chains three steps: it
 * deletes pictures, checks what remains, then inserts or updates.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40:BaseWEBEditionName
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal; for example
        /// O'Brien becomes O''Brien. Null is returned as null, which C# concatenation turns into an
        /// empty string.
        /// </summary>
        private static string Quote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #region sgk_tags标签库
        /// <summary>
        /// page is a zero-based row offset, not a page index: page=20 and pagesize=10 select row
        /// numbers 21 through 30 of the filtered, ordered set.
        /// </summary>
        public override DataTable GetTagsList(int page, int pagesize, ref int count, string strWhere, string DBName)
        {
            #region 变量
            string select = "select count(1) from sgk_tags " + SaleComoditiesPhirdParty + strWhere;
            #endregion
            // count is filled from the same filter before the page query, so callers get the total
            // even when the requested page is empty.
            count = (int)DbHelperSQL.GetSingle(DbHelperSQL.MakeConnection(DBName), select);
            StringBuilder detailsql = new StringBuilder();
            // page 0 with pagesize 1 is taken as a request for every filtered row with all
            // columns, not a single row.
            if (page == 0 && pagesize == 1)
            {
                detailsql.Append("select * from sgk_tags  " + SaleComoditiesPhirdParty + strWhere);
            }
            else
            {
                // ROW_NUMBER ordered by dele descending numbers rows from 1, and BETWEEN is
                // inclusive, hence page + 1 as the lower bound. comody_name is looked up from
                // Ptypes by matching ID to comodity.
                detailsql.Append(string.Format("select * from (select ROW_NUMBER() OVER (ORDER BY dele desc) as ID,SynchronousNub,comodity,(select typename from Ptypes where ID = comodity) as comody_name,dele,brief,CONVERT(varchar(100), adddate, 121) as addate,Geniuser,userName,pictures,num,typeid,editor,editorname,editdate,CONVERT(varchar(100), editdate, 121) as editor_date,remark from sgk_tags  " + SaleComoditiesPhirdParty + "{0}) as t where ID between {1} and {2} order by dele desc", strWhere, page + 1, page + pagesize));
            }
            return DbHelperSQL.QueryTable(DbHelperSQL.MakeConnection(DBName), detailsql.ToString());
        }

        /// <summary>
        /// Returns how many rows have num equal to classname; 0 means the tag is absent, more than
        /// 1 means duplicates exist.
        /// </summary>
        public override int TagsIsExitsts(string classname, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select num from sgk_tags where num='" + Quote(classname) + "'");
            DataTable ds = DbHelperSQL.QueryTable(DbHelperSQL.MakeConnection(DBName), strSql.ToString());
            return ds.Rows.Count;

        }

        /// <summary>
        /// operation "1" inserts a new tag; any other value, including null, updates the row whose
        /// key column equals nub.
        /// </summary>
        public override int UpdateTags(string operation, string nub, string classname, string comment, string DBName)
        {
            if (operation == "1")
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into sgk_tags(" + SaleComoditiesPhirdParty + ",brief,num,dele)");
                strSql.Append(" values (");
                strSql.Append(" '" + Quote(nub) + "','");
                // classname is stored in brief and comment in num, and a new tag starts with dele
                // '0'.
                strSql.Append(Quote(classname) + "','" + Quote(comment) + "','0')");
                return DbHelperSQL.ExecuteSql(DBName, strSql.ToString());
            }
            else
            {
                StringBuilder _sql = new StringBuilder();
                // Writes the same columns as the insert but also sets dele to '1'; the N prefix
                // makes the num literal Unicode.
                _sql.Append("update sgk_tags set brief='" + Quote(classname) + "',dele='1',num=N'" + Quote(comment) + "' where " + SaleComoditiesPhirdParty + "='" + Quote(nub) + "'");
                return DbHelperSQL.ExecuteSql(DBName, _sql.ToString());
            }
        }

        public override int DeleteTags(string nub, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // The row is deleted only when the matching mark is below 9. If no sgk_OperationUnit
            // row matches, the comparison is unknown and nothing is deleted, and more than one
            // matching mark makes the subquery fail.
            strSql.Append("DELETE FROM sgk_tags WHERE " + SaleComoditiesPhirdParty + "='" + Quote(nub) + "' AND  (SELECT mark FROM sgk_OperationUnit WHERE " + SaleComoditiesPhirdParty + "='" + Quote(nub) + "')<9");
            return DbHelperSQL.ExecuteSql(DBName, strSql.ToString());
        }

        public override int DeleteRelationship(string ptypeid, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // Removes every Relationship row for the commodity, whatever its tag_id.
            strSql.Append("DELETE Relationship WHERE comodity ='" + Quote(ptypeid) + "'");
            return DbHelperSQL.ExecuteSql(DBName, strSql.ToString());
        }

        public override int ExistsRelationship(string ptypeid, string classid, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // Both comodity and tag_id must match; the number of matching rows is returned.
            strSql.Append("select comodity from Relationship where comodity='" + Quote(ptypeid) + "' and tag_id='" + Quote(classid) + "'");

            DataTable ds = DbHelperSQL.QueryTable(DbHelperSQL.MakeConnection(DBName), strSql.ToString());
            return ds.Rows.Count;
        }

        public override int NewRelationship(string nub, string ptypeid, string classid, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // No existence check is made here; ExistsRelationship tests the same comodity and
            // tag_id pair.
            strSql.Append("insert into Relationship(" + SaleComoditiesPhirdParty + ",comodity,tag_id");
            strSql.Append(") values ('" + Quote(nub) + "','" + Quote(ptypeid) + "','" + Quote(classid) + "')");
            return DbHelperSQL.ExecuteSql(DBName, strSql.ToString());
        }
        #endregion

        /// <summary>
        /// 删除商品的缩略图 , 再按数量重新生成
        /// </summary>
        /// <param name="ptypeid"></param>
        /// <param name="count"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override int DeleteCommoditiesPhotoes(string ptypeid, string count, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("DELETE ");
            strSql.Append("  sgk_Pictures");
            strSql.Append(" where shoptypeid");
            strSql.Append("='" + Quote(ptypeid) + "' AND ownertypeid IN ( SELECT ownertypeid FROM dbo.ConfigerPhotoes WHERE name = '" + Quote(count) + "' )");
            // i keeps the delete result and is returned when no regeneration runs.
            int i = DbHelperSQL.ExecuteSql(DBName, strSql.ToString());

            #region 重新生成缩略图
            StringBuilder strtOP1 = new StringBuilder();
            strtOP1.Append(" SELECT top 1 cid FROM dbo.sgk_Pictures WHERE shoptypeid = '" + Quote(ptypeid) + "'");

            // Only whether any picture remains for ptypeid matters, so top is 0 or 1.
            int top = DbHelperSQL.QueryTable(DbHelperSQL.MakeConnection(DBName), Convert.ToString(strtOP1)).Rows.Count;
            StringBuilder strthupmas1 = new StringBuilder();
            if (top == 0)
            {
                // With no pictures left, count "1" inserts a row built from the Ptypes entry plus
                // the first picture of its parent, found through ptabLibrary and ordered by
                // ownertypeid. Count "2" inserts only the Ptypes-derived row.
                if (count == "1")
                {
                    strthupmas1.Append("INSERT INTO dbo.sgk_Pictures (ownerid ,ownertypeid ,memo ,cid ,shoptypeid) SELECT ptypeid,ownertypeid,ptypeid,ownertypeid,ptypeid FROM dbo.Ptypes WHERE  ptypeid = '" + Quote(ptypeid) + "' UNION ALL SELECT TOP 1  sp.ownerid,sp.ownertypeid,sp.memo,sp.cid,sp.shoptypeid from dbo.Ptypes as p right join dbo.ptabLibrary  as mp on mp.ptypeid=p.ptypeid inner join dbo.sgk_Pictures sp on sp.shoptypeid=mp.paretypeid WHERE p.ptypeid='" + Quote(ptypeid) + "'ORDER BY ownertypeid");
                }
                else if (count == "2")
                {
                    strthupmas1.Append("INSERT INTO sgk_Pictures ( ownerid ,ownertypeid ,memo ,cid ,shoptypeid ) SELECT  ptypeid ,ownertypeid ,ptypeid ,ownertypeid ,ptypeid FROM Ptypes WHERE ptypeid = '" + Quote(ptypeid) + "'ORDER BY ownertypeid");
                }
                else
                {
                    // Any other count value skips regeneration.
                    return i;
                }
            }
            else if (top > 0)
            {
                // When pictures remain, rows whose cid equals ptypeid get shoptypeid reset to
                // their cid.
                strthupmas1.Append(" UPDATE sgk_Pictures SET shoptypeid = cid WHERE cid ='" + Quote(ptypeid) + "'");
            }
            else
            {
                return i;
            }

            // The insert or update result replaces the delete result as the return value.
            return DbHelperSQL.ExecuteSql(DBName, Convert.ToString(strthupmas1));
            #endregion
        }

        public override int BytePtypeImg(string DbName, string ptypeid)
        {
            throw new NotSupportedException();
        }


        public override int SetProducer(string btypeid, string fullname, string DBName)
        {
            StringBuilder strIso = new StringBuilder();
            // @batch holds btypeid. If a producer with pnown 2, style 0, 1 or 2 and that batch
            // exists, its fullname is updated. Otherwise a row is inserted from the Ptypes row
            // whose ptypeid equals btypeid, so nothing is inserted when no such Ptypes row exists.
            strIso.Append("DECLARE @batch VARCHAR(50) SET @batch='" + Quote(btypeid) + "' IF EXISTS (SELECT 1 FROM dbo.sgk_Producers WHERE pnown=2 AND (style=0 OR style=1 OR style=2) AND batch=@batch) UPDATE dbo.sgk_Producers SET fullname='" + Quote(fullname) + "' WHERE batch=@batch AND pnown=2 AND (style=0 OR style=1 OR style=2) ELSE INSERT INTO dbo.sgk_Producers  (ownerid ,ownertypeid,memo,batch,fullname,cid,shoptypeid,pnown) SELECT ptypeid,ownertypeid,ptypeid ,@batch,'" + Quote(fullname) + "',ptypeid,'" + Quote(btypeid) + "' ,'2'  FROM dbo.Ptypes  WHERE  ptypeid = @batch");
            return DbHelperSQL.ExecuteSql(DBName, Convert.ToString(strIso));
        }
    }
}
