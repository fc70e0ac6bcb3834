/*
 * Builds raw SQL text for a SQLite-backed photo catalogue and runs it through QPWeb against the
 * data source resolved from DBName. Photo queries join or look up List_Type to filter by
 * type_remark, is_pub and the ctypepid parent link, and attach a like or comment figure as
 * dianzan. The queries return the first table of the result. InsertImages reads child-type images
 * from List_Type and writes each one into image.rimg_img.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.OleDb;
using System.Data;
using System.Globalization;
using Model;

namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40 : BaseWEBEditionName
    {
        public override DataTable GetPhotosList(string numcount, string ptypeid, string DBName)
        {
            StringBuilder t = new StringBuilder();
            // ptypeid must not be null, because ToString is called on it. An empty string skips
            // the filter, so every qualifying photo is returned.
            if (Convert.ToString(ptypeid.ToString()) != "")
            {
                // numcount is parsed only when a filter is built, using the invariant culture.
                // Non-numeric text throws FormatException, and out-of-range text throws
                // OverflowException. For example, "25" becomes limit 25 on the child-type
                // subquery.
                int limitCount = int.Parse(numcount, NumberStyles.Integer, CultureInfo.InvariantCulture);
                t.AppendFormat("{0}{1}{2}{3}{4}", "and ptypeid in (select ptypeid from List_Type where ctypepid='", EscapeSqlLiteral(ptypeid), "' and type_remark=2 and is_pub=1 limit ", limitCount.ToString(CultureInfo.InvariantCulture), ")");
            }

            StringBuilder strSql = new StringBuilder();
            // A photo is kept when its type has type_remark 1 or it has no type, and its type is
            // published or it has none. COALESCE makes dianzan 0 when no comment rows exist.
            // plikeid and plikecount are empty placeholder columns. The filter t lands inside the
            // derived table, before it is aliased AA.
            strSql.Append("select * from ( select pid,phtotnumber,pname,pdescrib,pphotosmall,pphotobig,pphotodate,phits,ptypeid,psofts,pupdate,ptags,pclicktype,pjeclick, (select COALESCE(sum(like_yes),0) dianzan from comments where comments.wid=photos.pid)  dianzan,'' plikeid,'' plikecount from photos where ( (select type_remark from list_type where list_type.ptypeid=photos.ptypeid limit 1 ) =1 or ptypeid is null) and ( exists (select ptypeid from list_type where list_type.ptypeid=photos.ptypeid and list_type.is_pub=1) or (photos.ptypeid is null or photos.ptypeid ='')) " + t);
            // The wrapper sorts newest pupdate first and caps the result at 1000 rows.
            strSql.Append(" ) AA Order by pupdate Desc Limit 0,1000");

            return QPWeb.ExecuteDataSet(DBHelperSQLite.getDataSourceNew(DBName), strSql.ToString()).Tables[0];
        }


        public override DataTable GetPhotosWallList(string ptypeid, string DBName)
        {
            StringBuilder t = new StringBuilder();

            if (Convert.ToString(ptypeid.ToString()) != "")
            {
                t.AppendFormat("{0}{1}{2}", "and aut.ptypeid in (select ptypeid from List_Type where ctypepid='", EscapeSqlLiteral(ptypeid), "' )");
            }
            StringBuilder strSql = new StringBuilder();
            // The inner join drops untyped photos and photos whose type is unpublished. Here
            // dianzan counts comment rows instead of summing like_yes. The query has no row cap.
            strSql.Append("select pid,phtotnumber,pname,pdescrib,pphotosmall,pphotobig,pphotodate,phits,aut.ptypeid,psofts,pupdate,ptags,t.type_Name, pclicktype,pjeclick, (select count(1) dianzan from comments where comments.wid=aut.pid)  dianzan,'' plikeid,'' plikecount from photos aut  inner join List_Type t  ON (t.ptypeid=aut.ptypeid and t.is_pub=1)   where (SELECT COUNT(1) from list_type where Ptypeid=aut.ptypeid and type_remark=1)>0 " + t);
            strSql.Append(" Order by pupdate Desc");

            return QPWeb.ExecuteDataSet(DBHelperSQLite.getDataSourceNew(DBName), strSql.ToString()).Tables[0];
        }
        public override DataTable GetWallShowPhotoes(string numcount,  string ptypeid, string DBName)
        {
            StringBuilder tj = new StringBuilder(); ;
            if (Convert.ToString(ptypeid.ToString()) != "")
            {

                // The filter matches photos in published child types with type_remark 1, or photos
                // directly in ptypeid itself. ptypeid is escaped separately for each use.
                tj.AppendFormat("{0}{1}{2}{3}{4}", "and (ptypeid in (select ptypeid from List_Type where ctypepid='", EscapeSqlLiteral(ptypeid), "' and type_remark=1 and is_pub=1) OR (ptypeid = '", EscapeSqlLiteral(ptypeid), "' ))");
            }
            StringBuilder strSql = new StringBuilder();
            // Unlike GetPhotosList, the sum is not wrapped in COALESCE, so photos without comments
            // get a NULL dianzan.
            strSql.Append("select * from ( select pid,phtotnumber,pname,pdescrib,pphotosmall,pphotobig,pphotodate,phits,ptypeid,psofts,pupdate,ptags,pclicktype,pjeclick, (select sum(like_yes) dianzan from comments where comments.wid=photos.pid)  dianzan,'' plikeid,'' plikecount from photos where ( (select type_remark from list_type where list_type.ptypeid=photos.ptypeid limit 0,1 ) =1 or ptypeid is null) and ( exists (select ptypeid from list_type where list_type.ptypeid=photos.ptypeid and list_type.is_pub=1) or (photos.ptypeid is null or photos.ptypeid ='')) ");
            strSql.Append(tj);
            strSql.Append(") AA Order by pupdate Desc Limit 0,1000");
            return QPWeb.ExecuteDataSet(DBHelperSQLite.getDataSourceNew(DBName), strSql.ToString()).Tables[0];
        }


        /// <summary>
        /// Returns the value of the last QPWeb.Insert call. It returns 0 when no type row, child
        /// row or image is found.
        /// </summary>
        public override int InsertImages(string typeid, string DBName)
        {
            int intlxz = 0;
            StringBuilder strSql1 = new StringBuilder();
            strSql1.AppendFormat("{0}{1}{2}", "SELECT * FROM List_Type where ptypeid='", EscapeSqlLiteral(typeid), "'");
            DataTable ptype = QPWeb.ExecuteDataSet(DBHelperSQLite.getDataSourceNew(DBName), strSql1.ToString()).Tables[0];
            if (ptype != null && ptype.Rows.Count > 0)
            {
                int rowNumber = 0;
                for (int i = 0; i < ptype.Rows.Count; i++)
                {
                    string parentTypeId = ptype.Rows[i]["ptypeid"].ToString();
                    StringBuilder strSql2 = new StringBuilder();
                    // Only published children of the matched type are read. Their Type_Image blob
                    // becomes the inserted image.
                    strSql2.AppendFormat("{0}{1}{2}", "SELECT ptypeid,Type_Image FROM List_Type where ctypepid='", EscapeSqlLiteral(parentTypeId), "' and is_pub=1");
                    DataTable images = QPWeb.ExecuteDataSet(DBHelperSQLite.getDataSourceNew(DBName), strSql2.ToString()).Tables[0];
                    if (images != null && images.Rows.Count > 0)
                    {
                        for (int j = 0; j < images.Rows.Count; j++)
                        {
                            // The as cast yields null for DBNull or non-binary values, so those
                            // children are skipped without an insert.
                            byte[] imgbuff = images.Rows[j]["Type_Image"] as byte[];
                            if (imgbuff == null)
                            {
                                continue;
                            }
                            // The stored index is the row position plus 12. For example, j = 0
                            // stores index 12 and j = 1 stores index 13.
                            rowNumber = j;
                            rowNumber += 12;
                            StringBuilder strSql = new StringBuilder();
                            // The image bytes go in through the @type_image parameter and are
                            // wrapped in COMPRESS. The identifiers and the index are written into
                            // the SQL text.
                            strSql.AppendFormat("{0}{1}{2}{3}{4}", "insert into image.rimg_img(ratid,rimg_img_index,rimg_img_format,rimg_img_thumbail) values('", EscapeSqlLiteral(images.Rows[j]["ptypeid"].ToString()), "',", rowNumber, ",'JPEG',COMPRESS(@type_image))");
                            // intlxz is overwritten on each pass, so earlier insert results are
                            // not accumulated.
                            intlxz = QPWeb.Insert(DBHelperSQLite.getDataSourceNew(DBName), strSql.ToString(), imgbuff);
                        }
                    }
                }
            }
            return intlxz;
        }
        public override DataTable GetUnitName(string typeid, string DBName)
        {
            // This returns an empty table when no List_Type row has this ptypeid, and one row per
            // match otherwise.
            string sql = string.Format("{0}{1}{2}", "select Type_Name from List_Type where ptypeid='", EscapeSqlLiteral(typeid), "'");
            DataTable dt = QPWeb.ExecuteDataSet(DBHelperSQLite.getDataSourceNew(DBName), sql).Tables[0];
            return dt;
        }
        
        public override DataTable GetBtypecuslodeExcel(string DBName)
        {
            return QPWeb.ExecuteDataSet(DBHelperSQLite.getDataSourceNew(DBName), "     ").Tables[0];
        }

    }
}
