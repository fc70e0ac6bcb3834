/*
 * Builds SQL text for a commodity rights list and for a commodity group lookup, runs it against
 * the database named by DBName and returns one table from the result set. For the rights list, a
 * category filter (PType) is chosen first from ParId or search. That filter is then appended to
 * one of four query shapes, picked by the UserId value and, for most users, by a scalar value read
 * from the same database. Caller-supplied text goes through EscapeSqlText before it is placed in
 * the SQL.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using DBUtility.WEBEditionName.Lookups;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// 版本定制方法
    /// </summary>
    internal partial class WebEditionDataAccess : BaseWEBEditionName
    {
        /// <summary>
        /// 新系统权限
        /// </summary>
        public override DataTable GetWLTCommoditiesRightsList(string sqlWhere, string order, string ParId, string UserId, string DBName, string search)
        {
            // WLTRights receives the finished query text; every branch below assigns it.
            string WLTRights = "";
            string PType = "";
            string MainCode = "";
            string MgrPtype = "";
            string MgrPosiPtype = "";
            string MgrPosiPtypeParent = "";

            // The checks at this line and the next are exclusive, so exactly one of them sets
            // PType for any ParId. A null ParId also takes this branch, because null is not equal
            // to "".
            if (ParId != "")
            {
                PType = string.Format(LiteralStrings.GetString(420805), EscapeSqlText(ParId), LiteralStrings.GetString(1928));
            }

            if (ParId == "")
            {
                PType = LiteralStrings.GetString(420834);
            }

            // A non-empty search replaces the ParId filter, so search wins when both are given.
            // The search text is escaped and inserted twice.
            if (!string.IsNullOrEmpty(search))
            {
                PType = LiteralStrings.GetString(420871) + EscapeSqlText(search)
                    + LiteralStrings.GetString(420920) + EscapeSqlText(search)
                    + LiteralStrings.GetString(420969);
            }

            // These four fragments are shared by every branch below; MainCode is spliced in more
            // than once per query.
            MainCode = LiteralStrings.GetString(421006);
            MgrPtype = LiteralStrings.GetString(421027);
            MgrPosiPtype = LiteralStrings.GetString(421046);
            MgrPosiPtypeParent = LiteralStrings.GetString(229441);
            // When UserId equals this fixed literal, the query is built without reading anything
            // about the user from the database, but UserId is still escaped and embedded.
            if (UserId == LiteralStrings.GetString(139170))
            {
                WLTRights = string.Format(LiteralStrings.GetString(421065) + MgrPtype
                    + LiteralStrings.GetString(421116) + MgrPosiPtypeParent
                    + LiteralStrings.GetString(421135) + MainCode
                    + LiteralStrings.GetString(421158) + MainCode
                    + LiteralStrings.GetString(421173) + MgrPosiPtype
                    + LiteralStrings.GetString(421194) + MainCode
                    + LiteralStrings.GetString(421344) + EscapeSqlText(UserId)
                    + LiteralStrings.GetString(421379) + PType);
            }
            else
            {
                // Any other user gets one scalar query against the same database, and its result
                // selects the query shape.
                string userSql = string.Format(LiteralStrings.GetString(421447), EscapeSqlText(UserId), LiteralStrings.GetString(421548));
                string request = ScalarQuery.GetValue(ConnectionFactory.GetDbHelper(DBName), userSql, IntLookup.GetInt(93164));
                // This branch and the next differ only in the fragment placed before PType, and
                // neither embeds UserId.
                if (request == LiteralStrings.GetString(71442))
                {
                    WLTRights = string.Format(LiteralStrings.GetString(421749) + MainCode
                        + LiteralStrings.GetString(421173) + MgrPtype
                        + LiteralStrings.GetString(421116) + MgrPosiPtypeParent
                        + LiteralStrings.GetString(421135) + MainCode
                        + LiteralStrings.GetString(421158) + MgrPosiPtype
                        + LiteralStrings.GetString(421642) + PType);
                }
                else if (request == LiteralStrings.GetString(70850))
                {
                    WLTRights = string.Format(LiteralStrings.GetString(421749) + MainCode
                        + LiteralStrings.GetString(421173) + MgrPtype
                        + LiteralStrings.GetString(421116) + MgrPosiPtypeParent
                        + LiteralStrings.GetString(421135) + MainCode
                        + LiteralStrings.GetString(421158) + MgrPosiPtype
                        + LiteralStrings.GetString(421802) + PType);
                }
                else
                {
                    // Any result matching neither literal falls through to here, and this shape
                    // embeds the escaped UserId like the fixed-user branch.
                    WLTRights = string.Format(LiteralStrings.GetString(421591) + MainCode
                        + LiteralStrings.GetString(421173) + MgrPtype
                        + LiteralStrings.GetString(421116) + MgrPosiPtypeParent
                        + LiteralStrings.GetString(421135) + MainCode
                        + LiteralStrings.GetString(421158) + MgrPosiPtype
                        + LiteralStrings.GetString(421907) + MainCode
                        + LiteralStrings.GetString(421344) + EscapeSqlText(UserId)
                        + LiteralStrings.GetString(421379) + PType);
                }
            }
            // Only the table at the index returned by IntLookup is returned; any other tables in
            // the data set are dropped.
            return DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), WLTRights).Tables[IntLookup.GetInt(93352)];
        }
        /// <summary>
        /// 4.7.0.0 获取商品类别
        /// </summary>
        public override DataTable GetCommoditiesByGroup(string PtypeCode, string DBName)
        {
            StringBuilder strSQL = new StringBuilder();
            // The escaped PtypeCode is formatted into a single template; strSQLAppend refers to
            // the same builder as strSQL.
            StringBuilder strSQLAppend = strSQL.Append(string.Format(LiteralStrings.GetString(422065), EscapeSqlText(PtypeCode)));
            return DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), strSQL.ToString()).Tables[IntLookup.GetInt(93356)];
        }

    }
}
