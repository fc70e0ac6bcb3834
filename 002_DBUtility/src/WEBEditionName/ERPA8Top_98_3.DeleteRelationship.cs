/*
 * Maintains the rows of the commodity thumbnail relationship table for one product key (ptypeid),
 * in the database chosen by DBName. The operations delete a product's rows, test whether a product
 * and category pair exists, insert a row, and delete one photo row and then adjust what remains.
 * Each method builds its SQL as a string, with values passed through SqlText, and runs it through
 * DbHelperSQL; nothing is shared between calls.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;

namespace DBUtility.WEBEditionName
{
    partial class ERPA8Top_98_3 : BaseWEBEditionName
    { 
        /// <summary>
        /// 删除关系表
        /// </summary>

        public override int DeleteRelationship(string ptypeid, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // Removes every row for the product, whatever its photo category.
            string str = "Delete ncbrm_COMMODITIES_THUMBL_RELATIONSHIP " + "Where CMNTY_RELATE = '" + SqlText(ptypeid) + "'";
            return DbHelperSQL.ExecuteSql(DbHelperSQL.ConStringEncrypt(DBName), str.ToString());
        }
        /// <summary>
        /// 判断该商品是否已有照片
        /// </summary>
        /// <returns>0 1</returns>
        public override int ExistsRelationship(string ptypeid, string classid, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.AppendFormat(@"Select count(0)
                                    from ncbrm_COMMODITIES_THUMBL_RELATIONSHIP
                                   where CMNTY_RELATE = '{0}'
                                     and PHOTO_COMMODITY_DCT_ID = '{1}'", SqlText(ptypeid), SqlText(classid));
            DataTable dt = DbHelperSQL.Query(DbHelperSQL.ConStringEncrypt(DBName), strSql.ToString()).Tables[0];

            // The first cell holds the count; any count above zero becomes 1, so three matching
            // rows still return 1.
            return Convert.ToInt32(dt.Rows[0][0]) > 0 ? 1 : 0;
        }
        /// <summary>
        /// 新增存储商品关系
        /// </summary>
        public override int NewRelationship(string nub, string ptypeid, string classid, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // BUSINESS_SYSTEM_SERIES_ID is fixed to '0' and INS_TIME is taken from the server
            // clock; nub supplies the row id.
            strSql.AppendFormat(@"insert into ncbrm_COMMODITIES_THUMBL_RELATIONSHIP (
                COMMODITY_THUMBL_RSR_ID,CMNTY_RELATE,
                PHOTO_COMMODITY_DCT_ID,BUSINESS_SYSTEM_SERIES_ID,INS_TIME) values (
                      '{0}','{1}','{2}','0',getdate())", SqlText(nub), SqlText(ptypeid), SqlText(classid));
            return DbHelperSQL.ExecuteSql(DbHelperSQL.ConStringEncrypt(DBName), strSql.ToString());
        }

        /// <summary>
        /// 删除商品照片
        /// </summary>
        public override int DeleteCommoditiesPhotoes(string ptypeid, string count, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // Only the row matching both the product and a WDT_ID equal to count is deleted.
            var str = "Delete ncbrm_COMMODITIES_THUMBL_RELATIONSHIP Where CMNTY_RELATE = '" + SqlText(ptypeid) + "' and WDT_ID = '" + SqlText(count) + "'";
            int i = DbHelperSQL.ExecuteSql(DbHelperSQL.ConStringEncrypt(DBName), str.ToString());

            StringBuilder str3 = new StringBuilder();
            str3.AppendFormat(@"select count(0)
                                from ncbrm_COMMODITIES_THUMBL_RELATIONSHIP
                                where CMNTY_RELATE='{0}'", SqlText(ptypeid));
            // Recounts the product's rows across all categories after the delete, to choose the
            // follow-up step.
            int count2 = Convert.ToInt32(DbHelperSQL.Query(DbHelperSQL.ConStringEncrypt(DBName), str3.ToString()).Tables[0].Rows[0][0]);
            StringBuilder str2 = new StringBuilder();
            // With no rows left, a row may be reinserted; with exactly one left, it is touched;
            // with more, the delete result is returned unchanged.
            if (count2 == 0)
            {
                if (count == "0")
                {
                    // For count "0", the reinserted row uses ptypeid as both its id and
                    // CMNTY_RELATE, with category PhotoType.Main as an int.
                    str2.AppendFormat(@"insert into ncbrm_COMMODITIES_THUMBL_RELATIONSHIP (
                        COMMODITY_THUMBL_RSR_ID,CMNTY_RELATE,
                        PHOTO_COMMODITY_DCT_ID,BUSINESS_SYSTEM_SERIES_ID,INS_TIME) values (
                        '{0}','{0}','" + (int)ERPDictType.PhotoType.Main + "','0',getdate());", SqlText(ptypeid));
                }
                else if (count == "100")
                {
                    // For count "100", the row gets category 100 and no COMMODITY_THUMBL_RSR_ID
                    // value.
                    str2.AppendFormat(@"insert into ncbrm_COMMODITIES_THUMBL_RELATIONSHIP (
                        CMNTY_RELATE,
                        PHOTO_COMMODITY_DCT_ID,BUSINESS_SYSTEM_SERIES_ID,INS_TIME) values (
                        '{0}','100','0',getdate());", SqlText(ptypeid));
                }
                else
                {
                    // Any other count leaves the product with no rows.
                    return i;
                }
            }
            else if(count2 == 1)
            {
                // MDF_TIME changes only if the remaining row is not a Main photo; a lone Main row
                // is left as it is.
                str2.AppendFormat(@"update ncbrm_COMMODITIES_THUMBL_RELATIONSHIP set MDF_TIME = getdate() where CMNTY_RELATE='{0}' and PHOTO_COMMODITY_DCT_ID !="+ (int)ERPDictType.PhotoType.Main+";", SqlText(ptypeid));
            }
            else
            {
                return i;
            }
            // Returns the follow-up statement's result, not the delete's.
            return DbHelperSQL.ExecuteSql(DbHelperSQL.ConStringEncrypt(DBName), str2.ToString());
        }

    }
}
