/*
 * Keeps the rows of MD_CommodityPhotoAndType, which tie a type ID to a class ID and a Count, and
 * trims photo rows in MD_CommoditiesPhotoes. Each method builds a parameterised statement and runs
 * it through DbHelperMySQL against the database named by DBName. DeleteCommoditiesPhotoes chains a
 * delete, a count query and an optional update, so that the Count on the link rows follows the
 * photos that are left.
 */
using System;
using System.Data;
using Model;
using System.Text;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        
        /// <summary>
        /// Removes every link row for the type, whatever its ClassID, and passes back the value
        /// ExecuteSql returns.
        /// </summary>
        public override int DeleteRelationship(string ptypeid,string DBName)
        {
            var strSql = new StringBuilder();
            strSql.Append("delete from MD_CommodityPhotoAndType where TypeID=@TypeID ");
            var par = new[] { new MyParameter("@TypeID", ptypeid) };
            return DbHelperMySQL.ExecuteSql(DBName, strSql.ToString(), par);
        }

        /// <summary>
        /// Reads the highest RelationshipID for this category and class pair, and returns 1 when
        /// one is found, otherwise 0.
        /// </summary>
        public override int ExistsRelationship(string ptypeid,string classid,string DBName)
        {
            var strSql = new StringBuilder();
            strSql.Append(@"select max(RelationshipID) as RelationshipID from MD_CommodityPhotoAndType where  ");
            strSql.Append("TypeID=@TypeID and ClassID=@ClassID");

            var par = new[] { new MyParameter("@TypeID", ptypeid), new MyParameter("@ClassID", classid) };
            DataTable dt = DbHelperMySQL.Query(DBName, strSql.ToString(), par).Tables[0];
            // max() yields one row even when nothing matches, holding NULL, so the DBNull test
            // decides the answer. The Rows.Count check only guards the index.
            return dt.Rows.Count > 0 && dt.Rows[0]["RelationshipID"] != DBNull.Value ? 1 : 0;
        }


        /// <summary>
        /// The caller supplies the RelationshipID in nub, since the insert does not create one. A
        /// new link always starts with Count 0.
        /// </summary>
        public override int NewRelationship(string nub,string ptypeid, string classid, string DBName) 
        {
            var strSql = new StringBuilder();
            strSql.Append("insert into MD_CommodityPhotoAndType(");
            strSql.Append("RelationshipID,TypeID,ClassID,Count)");
            strSql.Append(" values (");
            strSql.Append("@RelationshipID,@TypeID,@ClassID,@Count)");
            var par = new[]
                          {
                              new MyParameter("@RelationshipID", nub),
                              new MyParameter("@TypeID", ptypeid),
                              new MyParameter("@ClassID", classid),
                              new MyParameter("@Count", 0)
                          };
            return DbHelperMySQL.ExecuteSql(DBName, strSql.ToString(), par);
        }


        /// <summary>
        /// Deletes the class's photos of the fixed Type value whose Count is above the given count.
        /// For example, count "4" removes rows with Count 5 or 6. The return value depends on the
        /// branch taken below.
        /// </summary>
        public override int DeleteCommoditiesPhotoes(string ptypeid,string count, string DBName)
        {
            var strSql = new StringBuilder();
            strSql.Append(@"delete from MD_CommoditiesPhotoes where CommodityClassID=@CommodityClassID and Type=@Type and Count>@Count ");
            var par = new[]
                          {
                              new MyParameter("@CommodityClassID", ptypeid),
                              new MyParameter("@Type", "服饰"),
                              new MyParameter("@Count", count)
                          };

            int result = DbHelperMySQL.ExecuteSql(DBName, strSql.ToString(), par);

            var strTempSql = new StringBuilder();
            strTempSql.Append(@"select count(*) from MD_CommoditiesPhotoes where CommodityClassID=@CommodityClassID");

            var paraTempSql = new[]
                          {
                              new MyParameter("@CommodityClassID", ptypeid)
                              
                          };

            // Counts the photos left for the class across every Type, because this query has no
            // Type filter.
            var tempResult = Convert.ToInt32(DbHelperMySQL.Query(DBName, strTempSql.ToString(), paraTempSql).Tables[0].Rows[0][0]);

            var strSqlCountChange = new StringBuilder();
            MyParameter[] parCountChange;
            if (tempResult > 0)
            {
                // When photos remain and count is "4", only link rows whose Count is "6" drop to
                // 4. Rows holding any other Count stay as they are.
                if (count == "4")
                {
                    strSqlCountChange.Append(@"Update MD_CommodityPhotoAndType set Count=@Count where TypeID=@TypeID and Count=@Count2");
                    parCountChange = new[]
                          {
                              new MyParameter("@Count", count),
                              new MyParameter("@TypeID", ptypeid),
                              new MyParameter("@Count2", "6")
                          };
                }
                else if (count == "6")
                {
                    // When count is "6", every link row for the type is set to 6, whatever its
                    // current Count.
                    strSqlCountChange.Append(@"Update MD_CommodityPhotoAndType set Count=@Count where TypeID=@TypeID");
                    parCountChange = new[]
                          {
                              new MyParameter("@Count", count),
                              new MyParameter("@TypeID", ptypeid)
                          };
                }
                else
                {
                    // Any count other than "4" or "6" leaves the link rows alone and returns the
                    // delete's result.
                    return result;
                }
            }
            else if(tempResult == 0)
            {
                // When no photos remain, every link row for the type takes the given count,
                // whatever its value.
                strSqlCountChange.Append(@"Update MD_CommodityPhotoAndType set Count=@Count where TypeID=@TypeID");
                parCountChange = new[]
                          {
                              new MyParameter("@Count", count),
                              new MyParameter("@TypeID", ptypeid)
                          };
            }
            else
            {
                return result;
            }

            // When an update runs, the caller gets the update's result, not the delete's.
            return DbHelperMySQL.ExecuteSql(DBName, strSqlCountChange.ToString(), parCountChange);
        }
    }
}
