/*
 * Rebuilds and queries the image classification rows that link byte_history to byte_photo_hs, all
 * as SQL text run through DbHelperSQL against the database named by the caller. BytePtypeImg runs
 * two passes over the byte_history rows for one ptypeId. The first pass classifies each image's
 * data and inserts a link row. The second pass classifies each row's last image data and updates
 * the type on the matching link rows. The remaining methods list hashes, page the joined rows,
 * count hash matches, and add or edit byte_history rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        /// <summary>
        /// Returns 1 when both passes finish and 6 when any exception is raised, so a caller can
        /// only see that something failed, not which step.
        /// </summary>
        public override int BytePtypeImg(string DbName, string ptypeId)
        {
            try
            {
                int id = 180001;

                string lastHash = "";
                string sql = "";
                ImageQueryService cls = new ImageQueryService();

                List<object> lc = new List<object>();
                
                DataTable dtXs = new DataTable();
                // Ordering by imgHash puts equal hashes next to each other, which the id numbering
                // below depends on.
                sql = "select * from byte_history where ptypeId='" + SqlEscape(ptypeId) + "' order by imgHash";
                dtXs = DbHelperSQL.Query(DbName, sql).Tables[0];

                string hexstr = "";
                for (int i = 0; i < dtXs.Rows.Count; i++)
                {
                    // The value used from the returned list is element 12; the list must have at
                    // least 13 items or the method falls into the catch and returns 6.
                    lc = cls.GetListByClassType((byte[])dtXs.Rows[i]["imgData"], dtXs.Rows[i]["imgName"].ToString(), DbName);

                    // Rows that share a hash get counting ids. For example, hashes A, A, B give
                    // 190001, 190002, 190001.
                    if (lastHash == dtXs.Rows[i]["imgHash"].ToString())
                    {
                        id = id + 1;
                    }
                    else
                    {
                        id = 190001;
                    }

                    lastHash = dtXs.Rows[i]["imgHash"].ToString();
                    string[] vls = new string[]{hexstr, "('", SqlEscape(dtXs.Rows[i]["imgHash"].ToString()), "','",
                        id.ToString(), "','", SqlEscape(lc[12].ToString()), "'),"};

                    hexstr = string.Concat(vls);
                                        
                    // The first flush happens at i = 0 with a single row, and later flushes happen
                    // at i = 99, 198 and so on. The last row always flushes, so no values are left
                    // unsent.
                    if (i % 99 == 0 || i == dtXs.Rows.Count - 1)
                    {
                        // Each value group ends with a comma, so the trailing comma is trimmed
                        // before the statement runs.
                        hexstr = "INSERT INTO byte_photo_hs (haId, phId, type) VALUES " + hexstr.TrimEnd(new char[] { ',' });
                        
                        int qt = DbHelperSQL.controlsql(DbName, hexstr);

                        hexstr = "";
                    }

                }
                

                sql = "select * from byte_history where ptypeId='" + SqlEscape(ptypeId) + "' order by lid";
                dtXs = DbHelperSQL.Query(DbName, sql).Tables[0];
                hexstr = "";

                for (int i = 0; i < dtXs.Rows.Count; i++)
                {
                    // This pass reads lastImgData rather than imgData, so the type it writes comes
                    // from each row's last image.
                    lc = cls.GetListByClassType((byte[])dtXs.Rows[i]["lastImgData"], dtXs.Rows[i]["imgName"].ToString(), DbName);

                    // The update statements are joined with semicolons and sent as one batch at
                    // the same points as the inserts above.
                    hexstr = hexstr + string.Format("update byte_photo_hs set type='{0}' where lid='{1}' and imgId='{2}';",
                        SqlEscape(lc[12].ToString()), SqlEscape(dtXs.Rows[i]["lid"].ToString()), SqlEscape(dtXs.Rows[i]["imgId"].ToString()));

                    if (i % 99 == 0 || i == dtXs.Rows.Count - 1)
                    {
                        int qt = DbHelperSQL.controlsql(DbName, hexstr);

                        hexstr = "";
                    }

                }
                return 1;

            }
            catch (Exception ex)
            {
                return 6;
            }
        }

        /// <summary>
        /// Returns the matching imgHash values joined by commas, or an empty string when no rows
        /// match.
        /// </summary>
        public override string GetTagsName(string ptypeid, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            string sxh = "";
            strSql.Append("select imgHash from byte_history where ptypeId='" + SqlEscape(ptypeid) + "'");
            DataTable dtXs = DbHelperSQL.Query(DBName, strSql.ToString()).Tables[0];
            if (dtXs.Rows.Count > 0)
            {
                for (int i = 0; i < dtXs.Rows.Count; i++)
                {
                    sxh = sxh + dtXs.Rows[i]["imgHash"].ToString() + ",";
                }
            }
            return sxh.TrimEnd(new char[] { ',' });

        }

        /// <summary>
        /// strWhere is inserted unescaped in two places, in the count query and in the row query.
        /// count is always set, even when the page is empty.
        /// </summary>
        public override DataTable GetTagsList(int page, int pagesize, ref int count, string strWhere, string DBName)
        {
            string callstring = "SELECT COUNT(b.imgHash) FROM  byte_photo_hs AS a INNER JOIN byte_history AS b ON a.haid = b.uid " + strWhere;

            count = (int)DbHelperSQL.GetSingle(DBName, callstring);
            StringBuilder strSql = new StringBuilder();
            // When both page and pagesize are 0, all matching rows are returned without paging.
            if (page == 0 && pagesize == 0)
            {
                strSql.Append("SELECT a.*, b.lid, b.imgId, b.imgHash, b.imgName, b.imgPath, b.ptime, b.operation, b.producer, b.caseId, b.lastHash, b.lastImgId  FROM  byte_photo_hs AS a INNER JOIN byte_history AS b ON a.haid = b.uid " + strWhere);
            }
            else
            {
                // The query skips the newest pagesize*(page-1) uids by ptime and takes the next
                // pagesize rows. For example, page 3 with pagesize 20 skips 40 rows and returns up
                // to 20.
                strSql.Append(string.Format(@"SELECT top {1} a.*, b.lid, b.imgId, b.imgHash, b.imgName, b.imgPath, b.ptime, b.operation, b.producer, b.caseId, b.lastHash, b.lastImgId 
FROM  byte_photo_hs AS a INNER JOIN byte_history AS b ON a.haid = b.uid {0} and uid not in (select top ({1}*({2}-1)) a.uid from byte_photo_hs AS a INNER JOIN byte_history AS b ON a.haid = b.uid where 1=1 {0} order by b.ptime desc)
 Order by ptime desc", strWhere, pagesize, page));
            }
            return DbHelperSQL.Query(DBName, strSql.ToString()).Tables[0];
        }

        /// <summary>
        /// Returns how many byte_history rows have exactly this hash, so 0 means the hash is
        /// absent.
        /// </summary>
        public override int TagsIsExitsts(string classname, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from byte_history where imghash='" + SqlEscape(classname) + "'");
            DataTable dt = DbHelperSQL.Query(DBName, strSql.ToString()).Tables[0];
            return dt.Rows.Count;
        }

        public override int UpdateTags(string operation, string nub, string classname, string comment, string DBName)
        {
            // Only the exact value "add" inserts a row; any other operation value runs the update
            // below, keyed by U_ID.
            if (operation == "add")
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append(string.Concat(new string[] {
                    "insert into byte_history(U_ID,imgHash,imgPath) values ('", SqlEscape(nub), "','",
                    SqlEscape(classname), "','", SqlEscape(comment), "');select @@IDENTITY" }));
                return DbHelperSQL.controlsql(DBName, strSql.ToString());
            }
            else
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append(string.Concat(new string[] {
                    "update byte_history set imgHash='", SqlEscape(classname), "',imgPath='",
                    SqlEscape(comment), "' where U_ID='", SqlEscape(nub), "'" }));
                return DbHelperSQL.controlsql(DBName, strSql.ToString());
            }
        }

    }
}
