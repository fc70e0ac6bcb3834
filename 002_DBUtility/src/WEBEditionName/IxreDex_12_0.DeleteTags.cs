/*
 * Builds SQL text commands for the database named by DBName and runs each through SqlHelper, using
 * a connection string from Connection.CreateConnectionString. Each value is passed through
 * EscapeSqlLiteral and then placed inside a quoted literal. The methods keep no shared state. They
 * work on tags, product relationships, commodity picture paths and business records.
 * DeleteCommoditiesPhotoes is the only method that runs several commands in a row, and its later
 * steps depend on what the earlier ones found.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Web.UI;
using Model;

namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {

        /// <summary>
        /// The same nub value filters both TagType and TagLinkID. Rows whose TagName equals the
        /// literal in the last clause are kept. The result is the affected-row count from
        /// ExecuteNonQuery.
        /// </summary>
        public override int DeleteTags(string nub, string DBName)
        {
            var _strBuilder = new StringBuilder();
            
            _strBuilder.Append(
                string.Format("{0}{1}{2}{3}{4}",
                "delete from HHTags where TagType='",
                EscapeSqlLiteral(nub),
                "' and TagLinkID='",
                EscapeSqlLiteral(nub),
                "' and TagName!='随机'"));
            
            return DBUtility.SqlHelper.ExecuteNonQuery(Connection.CreateConnectionString(DBName), CommandType.Text, _strBuilder.ToString());
        }

        /// <summary>
        /// Deletes every HHRelationship row whose RelationType equals ptypeid. No other column
        /// narrows the match.
        /// </summary>
        public override int DeleteRelationship(string ptypeid, string DBName)
        {
            var _strBuilder = new StringBuilder();
            _strBuilder.Append(
                string.Format("{0}{1}{2}",
                "delete from HHRelationship where  RelationType='",
                EscapeSqlLiteral(ptypeid),
                "'"));

            return DBUtility.SqlHelper.ExecuteNonQuery(Connection.CreateConnectionString(DBName), CommandType.Text, _strBuilder.ToString());
        }

        /// <summary>
        /// Returns 1 when the product already has this relationship, otherwise 0.
        /// </summary>
        public override int ExistsRelationship(string ptypeid,string classid, string DBName)
        {
            var _strBuilder = new StringBuilder();
            _strBuilder.Append(
                string.Format("{0}{1}{2}{3}{4}",
                "select count(*) from HHRelationship where piTypeid='",
                EscapeSqlLiteral(ptypeid),
                "' and piClassid='",
                EscapeSqlLiteral(classid),
                "'"));

            // A count(*) query returns one row even when nothing matches, so Rows[0][0] is always
            // present. A count of 3 still comes back as 1.
            var _result = DBUtility.SqlHelper.ExecuteDataSet(Connection.CreateConnectionString(DBName), CommandType.Text, _strBuilder.ToString()).Tables[0];
            return Convert.ToInt32(_result.Rows[0][0]) > 0 ? 1 : 0;
        }

        /// <summary>
        /// All three values are written as quoted string literals, including piInt. This method
        /// does not check for an existing row; ExistsRelationship runs that check as a separate
        /// call.
        /// </summary>
        public override int NewRelationship(string nub, string ptypeid, string classid, string DBName)
        {
            var _strBuilder = new StringBuilder();
            _strBuilder.Append(
                string.Format("{0}{1}{2}{3}{4}{5}{6}",
                "insert into HHRelationship(piInt,piTypeID,piClassID) values('",
                EscapeSqlLiteral(nub),
                "','",
                EscapeSqlLiteral(ptypeid),
                "','",
                EscapeSqlLiteral(classid),
                "')"));

            return DBUtility.SqlHelper.ExecuteNonQuery(Connection.CreateConnectionString(DBName), CommandType.Text, _strBuilder.ToString());
        }

        /// <summary>
        /// First writes ptypeid into bigpicpath of the row whose id equals count. The number of
        /// commodities that the count query returns then decides whether a follow-up batch runs.
        /// </summary>
        public override int DeleteCommoditiesPhotoes(string ptypeid, string count, string DBName)
        {
            var _strBuilder = new StringBuilder();
            _strBuilder.Append(
                string.Format("{0}{1}{2}{3}{4}",
                "update HHCommodities set bigpicpath='",
                EscapeSqlLiteral(ptypeid),
                "' where id = '",
                EscapeSqlLiteral(count),
                "'"));

            // Holds the number of rows changed by the first update. The method returns this value
            // when no follow-up command runs.
            var _result = DBUtility.SqlHelper.ExecuteNonQuery(Connection.CreateConnectionString(DBName), CommandType.Text, _strBuilder.ToString());
            
            var _strBuilderSel = new StringBuilder();
            _strBuilderSel.Append(
                string.Format("{0}{1}{2}",
                "select count(*) from HHCommodities where bigpicpath='",
                EscapeSqlLiteral(ptypeid),
                "'"));

            // Counts the rows that now hold ptypeid in bigpicpath, including any row the update
            // above just changed.
            var _result1 = Convert.ToInt32(DBUtility.SqlHelper.ExecuteDataSet(
                                        Connection.CreateConnectionString(DBName),
                                        CommandType.Text, 
                                        _strBuilderSel.ToString()).Tables[0].Rows[0][0]);

            var _strBuilderNew = new StringBuilder();

            // For example, with count "1" and exactly one matching row, the picture fields are
            // reset and the file map is cleared. With count "0", only the file map is cleared. Any
            // other count returns the first update's result.
            if (_result1 == 1)
            {
                if (count == "1")
                {
                    // Two UPDATE statements are joined with a space and sent as one command text.
                    // The first resets picCount and nulls bigpicpath; the second clears fype in
                    // HHFileMap.
                    _strBuilderNew.Append(
                        string.Format("{0}{1}{2}{3}{4}",
                        "update HHCommodities set picCount = 0 , bigpicpath = null  where bigpicpath='",
                        EscapeSqlLiteral(ptypeid),
                        "' update HHFileMap set fype=null where fype='",
                        EscapeSqlLiteral(ptypeid),
                        "'"));
                }
                else if (count == "0")
                {
                    _strBuilderNew.Append(
                        string.Format("{0}{1}{2}",
                        "update HHFileMap set fype=null where fype='",
                        EscapeSqlLiteral(ptypeid),
                        "'"));
                }
                else
                {
                    return _result;
                }
            }
            else if (_result1 == 2)
            {
                // When exactly two rows share the path, only the HHFileMap reference is cleared,
                // whatever count holds.
                _strBuilderNew.Append(
                    string.Format("{0}{1}{2}",
                    "update HHFileMap set fype=null where fype='",
                    EscapeSqlLiteral(ptypeid),
                    "'"));
            }
            else
            {
                // A count of zero, or of three or more, runs no further command.
                return _result;
            }

            return DBUtility.SqlHelper.ExecuteNonQuery(Connection.CreateConnectionString(DBName), CommandType.Text, _strBuilderNew.ToString());
        }

        public override int SetProducer(string btypeid, string fullname, string DBName)
        {
            var _strBuilder = new StringBuilder();

            // The statement has no WHERE clause, so every HHBusiness row gets these values.
            // btypeid fills both auth and parentClassID, and fullname fills both businessName and
            // simpleName.
            _strBuilder.Append(
                string.Format("{0}{1}{2}{3}{4}{5}{6}{7}{8}",
                "update HHBusiness set auth ='",
                EscapeSqlLiteral(btypeid),
                "',businessName ='",
                EscapeSqlLiteral(fullname),
                "',simpleName ='",
                EscapeSqlLiteral(fullname),
                "',parentClassID = '",
                EscapeSqlLiteral(btypeid),
                "'"));

            return DBUtility.SqlHelper.ExecuteNonQuery(Connection.CreateConnectionString(DBName), CommandType.Text, _strBuilder.ToString());
        }
    }
}
