/*
 * Builds and runs the SQL for three data-access calls on one partial class, each against the
 * database helper chosen by DBName. The branch-list query is put together from fragments held in
 * StringTable, a parent or search filter and the caller's user ID; which query shape is used
 * depends on that ID and, for other users, on a scalar value read for them first. The rights-list
 * query wraps a caller-supplied condition, and the rights delete sends two statements keyed by
 * login and form ID as one batch.
 */
using System;
using System.Data;
using System.Text;
using Support;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// 读取机构列表
        /// </summary>
        /// <param name="ParId">父类ID</param>
        /// <param name="UserId">登录人</param>
        /// <param name="DBName">数据库名称</param>
        public override DataTable GetWLTBranchList(string sqlWhere, string order, string ParId, string UserId, string DBName, string search)
        {
            // Every branch below assigns sqlSource, so its empty start value never reaches the
            // database call.
            string sqlSource = "";
            string strWhere = "";
            string ncolList = "";
            string nfieldList = "";
            string nloc_chg = "";
            string nextList = "";

            // These two tests are complementary only for non-null input. A null ParId is not equal
            // to "", so it takes this branch and is passed to SqlQuote.
            if (!string.Equals(ParId, ""))
            {
                strWhere = string.Concat(StringTable.GetString(420805), SqlQuote(ParId), StringTable.GetString(1928));
            }
            if (string.Equals(ParId, ""))
            {
                strWhere = StringTable.GetString(420834);
            }
            // The left side is 1 for a null or empty search and 0 otherwise. When it matches the
            // configured constant, strWhere is replaced outright, so the parent filter built above
            // is dropped rather than combined. The quoted search text is placed into the clause
            // twice.
            if ((string.IsNullOrEmpty(search) ? 1 : 0) == IntConstants.GetInt(51436))
            {
                string[] dt = StringArrayFactory.CreateArray(IntConstants.GetInt(51440));
                dt[IntConstants.GetInt(51444)] = StringTable.GetString(420871);
                dt[IntConstants.GetInt(51448)] = SqlQuote(search);
                dt[IntConstants.GetInt(51452)] = StringTable.GetString(420920);
                dt[IntConstants.GetInt(51456)] = SqlQuote(search);
                dt[IntConstants.GetInt(51460)] = StringTable.GetString(420969);
                strWhere = string.Concat(dt);
            }

            // These four fragments are reused across every query shape below, so changing one
            // affects all branches.
            ncolList = StringTable.GetString(421006);
            nfieldList = StringTable.GetString(421027);
            nloc_chg = StringTable.GetString(421046);
            nextList = StringTable.GetString(229441);

            // A UserId equal to this stored value gets a query that still embeds the quoted UserId
            // and strWhere, but it skips the scalar lookup the other users need.
            if (string.Equals(UserId, StringTable.GetString(139170)))
            {
                string[] cmd = StringArrayFactory.CreateArray(IntConstants.GetInt(51464));
                cmd[IntConstants.GetInt(51468)] = StringTable.GetString(421065);
                cmd[IntConstants.GetInt(51472)] = nfieldList;
                cmd[IntConstants.GetInt(51476)] = StringTable.GetString(421116);
                cmd[IntConstants.GetInt(51480)] = nextList;
                cmd[IntConstants.GetInt(51484)] = StringTable.GetString(421135);
                cmd[IntConstants.GetInt(51488)] = ncolList;
                cmd[IntConstants.GetInt(51492)] = StringTable.GetString(421158);
                cmd[IntConstants.GetInt(51496)] = ncolList;
                cmd[IntConstants.GetInt(51500)] = StringTable.GetString(421173);
                cmd[IntConstants.GetInt(51504)] = nloc_chg;
                cmd[IntConstants.GetInt(51508)] = StringTable.GetString(434709);
                cmd[IntConstants.GetInt(51512)] = ncolList;
                cmd[IntConstants.GetInt(51516)] = StringTable.GetString(421344);
                cmd[IntConstants.GetInt(51520)] = SqlQuote(UserId);
                cmd[IntConstants.GetInt(51524)] = StringTable.GetString(421379);
                cmd[IntConstants.GetInt(51528)] = strWhere;
                // The whole concatenation, including the quoted user and search values, is passed
                // through string.Format as the format string. Any brace characters in it are
                // therefore read as format syntax, and a malformed placeholder raises
                // FormatException.
                sqlSource = string.Format(string.Concat(cmd), ObjectArrayFactory.CreateArray(IntConstants.GetInt(51532)));
            }
            else
            {
                // This first query reads a single value for the user, and that value selects one
                // of the three query shapes below.
                string sqlCost = string.Concat(StringTable.GetString(434859), SqlQuote(UserId), StringTable.GetString(421548));
                string oleDb = DuskyOutpost.GetScalarString(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sqlCost, IntConstants.GetInt(51536));
                // A null or unmatched scalar fails both comparisons and falls through to the last
                // branch.
                if (string.Equals(oleDb, StringTable.GetString(71442)))
                {
                    // This shape and the next one differ only in the fragment placed before
                    // strWhere. Neither embeds UserId, so the final query is not limited by user
                    // beyond what the fragments themselves contain.
                    string[] dtb = StringArrayFactory.CreateArray(IntConstants.GetInt(51540));
                    dtb[IntConstants.GetInt(51544)] = StringTable.GetString(421749);
                    dtb[IntConstants.GetInt(51548)] = ncolList;
                    dtb[IntConstants.GetInt(51552)] = StringTable.GetString(421173);
                    dtb[IntConstants.GetInt(51556)] = nfieldList;
                    dtb[IntConstants.GetInt(51560)] = StringTable.GetString(421116);
                    dtb[IntConstants.GetInt(51564)] = nextList;
                    dtb[IntConstants.GetInt(51568)] = StringTable.GetString(421135);
                    dtb[IntConstants.GetInt(51572)] = ncolList;
                    dtb[IntConstants.GetInt(51576)] = StringTable.GetString(421158);
                    dtb[IntConstants.GetInt(51580)] = nloc_chg;
                    dtb[IntConstants.GetInt(51584)] = StringTable.GetString(434960);
                    dtb[IntConstants.GetInt(51588)] = strWhere;
                    sqlSource = string.Format(string.Concat(dtb), ObjectArrayFactory.CreateArray(IntConstants.GetInt(51592)));
                }
                else if (string.Equals(oleDb, StringTable.GetString(70850)))
                {
                    string[] dua = StringArrayFactory.CreateArray(IntConstants.GetInt(51596));
                    dua[IntConstants.GetInt(51600)] = StringTable.GetString(421749);
                    dua[IntConstants.GetInt(51604)] = ncolList;
                    dua[IntConstants.GetInt(51608)] = StringTable.GetString(421173);
                    dua[IntConstants.GetInt(51612)] = nfieldList;
                    dua[IntConstants.GetInt(51616)] = StringTable.GetString(421116);
                    dua[IntConstants.GetInt(51620)] = nextList;
                    dua[IntConstants.GetInt(51624)] = StringTable.GetString(421135);
                    dua[IntConstants.GetInt(51628)] = ncolList;
                    dua[IntConstants.GetInt(51632)] = StringTable.GetString(421158);
                    dua[IntConstants.GetInt(51636)] = nloc_chg;
                    dua[IntConstants.GetInt(51640)] = StringTable.GetString(435067);
                    dua[IntConstants.GetInt(51644)] = strWhere;
                    sqlSource = string.Format(string.Concat(dua), ObjectArrayFactory.CreateArray(IntConstants.GetInt(51648)));
                }
                else
                {
                    // This fallback shape has the same layout as the first two, plus ncolList and
                    // the quoted UserId placed before strWhere, like the special-user query.
                    string[] duw = StringArrayFactory.CreateArray(IntConstants.GetInt(51652));
                    duw[IntConstants.GetInt(51656)] = StringTable.GetString(421749);
                    duw[IntConstants.GetInt(51660)] = ncolList;
                    duw[IntConstants.GetInt(51664)] = StringTable.GetString(421173);
                    duw[IntConstants.GetInt(51668)] = nfieldList;
                    duw[IntConstants.GetInt(51672)] = StringTable.GetString(421116);
                    duw[IntConstants.GetInt(51676)] = nextList;
                    duw[IntConstants.GetInt(51680)] = StringTable.GetString(421135);
                    duw[IntConstants.GetInt(51684)] = ncolList;
                    duw[IntConstants.GetInt(51688)] = StringTable.GetString(421158);
                    duw[IntConstants.GetInt(51692)] = nloc_chg;
                    duw[IntConstants.GetInt(51696)] = StringTable.GetString(435172);
                    duw[IntConstants.GetInt(51700)] = ncolList;
                    duw[IntConstants.GetInt(51704)] = StringTable.GetString(421344);
                    duw[IntConstants.GetInt(51708)] = SqlQuote(UserId);
                    duw[IntConstants.GetInt(51712)] = StringTable.GetString(421379);
                    duw[IntConstants.GetInt(51716)] = strWhere;
                    sqlSource = string.Format(string.Concat(duw), ObjectArrayFactory.CreateArray(IntConstants.GetInt(51720)));
                }
            }
            // Only the table at the configured index of the returned DataSet is given back; any
            // other result sets are dropped.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sqlSource).Tables[IntConstants.GetInt(51724)];
        }
        /// <summary>
        /// 查询模块授权列表
        /// </summary>
        public override DataTable GetWLTCopyRightsList(string where, string DBName)
        {
            // The where text is inserted between the two fragments without SqlQuote, so callers
            // must pass finished SQL condition text.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(string.Concat(StringTable.GetString(439239), where, StringTable.GetString(439829)));
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), strSql.ToString()).Tables[IntConstants.GetInt(51768)];
        }
        /// <summary>
        /// 授权管理
        /// </summary>
        public override int DeleteWLTRights(string _LoginID, string FromID, string DBName)
        {
            // The first statement uses only the login ID. The second one, appended to the same
            // builder, uses both the login and form IDs. Both run in a single ExecuteNonQuery
            // call, and its integer result is returned unchanged.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(string.Concat(StringTable.GetString(439860), SqlQuote(_LoginID), StringTable.GetString(189262)));
            string[] sqlParts = StringArrayFactory.CreateArray(IntConstants.GetInt(51772));
            sqlParts[IntConstants.GetInt(51776)] = StringTable.GetString(439955);
            sqlParts[IntConstants.GetInt(51780)] = SqlQuote(_LoginID);
            sqlParts[IntConstants.GetInt(51784)] = StringTable.GetString(440253);
            sqlParts[IntConstants.GetInt(51788)] = SqlQuote(FromID);
            sqlParts[IntConstants.GetInt(51792)] = StringTable.GetString(1928);
            strSql.Append(string.Concat(sqlParts));
            return SingletonHolder482.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), strSql.ToString());
        }

    }
}
