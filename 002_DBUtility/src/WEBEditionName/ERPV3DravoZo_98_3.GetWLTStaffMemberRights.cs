/*
 * Builds and runs a single SQL query that returns staff rows for a role-rights lookup in the
 * database named by DBName. It first builds a filter from ParId or, when the search check passes,
 * from the search text. It then picks one of four query shapes from UserId and, for most users,
 * from an organisation id read from the same database. Each shape is a string array, joined with
 * string.Concat, of fragments from StringTable, shared status, one-year, user and table fragments,
 * and escaped caller values. Only one table of the resulting DataSet is handed back.
 */
using System.Data;
using Support;
namespace DBUtility.WEBEditionName
{
    internal partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// 取得角色權限，全部、主官權限
        /// </summary>
        /// <param name="ParId">主官職別代碼</param>
        /// <param name="UserId">人員代碼</param>
        /// <param name="DBName">DB名稱</param>
        /// <param name="search">特殊參數</param>
        /// <returns>角色權限，全部、主官權限</returns>
        public override DataTable GetWLTStaffMemberRights(string ParId, string UserId, string DBName, string search)
        {
            string strSql = "";
            string UserIdSql = "";
            string strEmtStatus = "";
            string strTable = StringTable.GetString(14143);
            string emtInOneYear = "";
            string strWhere = string.Empty;

            // The 1/0 form of the emptiness test is compared with a looked-up constant, so that
            // constant decides which outcome of the test builds the filter around the escaped
            // ParId. The other outcome gets a fixed filter with no caller value in it.
            if ((string.IsNullOrEmpty(ParId) ? 1 : 0) == IntConstants.GetInt(145364))
            {
                strWhere = string.Concat(StringTable.GetString(433698), EscapeSqlValue(ParId), StringTable.GetString(1928));
            }
            else
            {
                strWhere = StringTable.GetString(433725);
            }

            // This check is independent of the one above. A null or empty ParId always gets one
            // more fragment appended to whichever filter was chosen there.
            if (string.IsNullOrEmpty(ParId))
            {
                strWhere = SingletonHolder0104.Append(strWhere, StringTable.GetString(433764));
            }

            // When this check passes, strWhere is replaced outright. The ParId filter and the
            // fragment appended above are discarded, and only the search filter remains. The
            // escaped search text is placed twice, between three fixed pieces.
            if ((string.IsNullOrEmpty(search) ? 1 : 0) == IntConstants.GetInt(145368))
            {
                // The array size and every slot index come from IntConstants, so adding or moving
                // a piece means changing both the size and the indexes together.
                string[] SqlParses = StringArrayFactory.CreateArray(IntConstants.GetInt(145372));
                SqlParses[IntConstants.GetInt(145376)] = StringTable.GetString(420871);
                SqlParses[IntConstants.GetInt(145380)] = EscapeSqlValue(search);
                SqlParses[IntConstants.GetInt(145384)] = StringTable.GetString(420920);
                SqlParses[IntConstants.GetInt(145388)] = EscapeSqlValue(search);
                SqlParses[IntConstants.GetInt(145392)] = StringTable.GetString(420969);
                strWhere = string.Concat(SqlParses);
            }

            // These four fragments are set once here and reused by every query shape below, so
            // editing one changes all four branches at once.
            UserIdSql = StringTable.GetString(421006);
            strEmtStatus = StringTable.GetString(421027);
            strTable = StringTable.GetString(421046);
            emtInOneYear = StringTable.GetString(229441);

            // A UserId equal to this fixed value gets the user-restricted shape. A second copy of
            // UserIdSql is followed by the escaped UserId, then strWhere, then the one-year
            // fragment again.
            if (string.Equals(UserId, StringTable.GetString(139170)))
            {
                string[] SqlPartly = StringArrayFactory.CreateArray(IntConstants.GetInt(145396));
                SqlPartly[IntConstants.GetInt(145400)] = StringTable.GetString(433807);
                SqlPartly[IntConstants.GetInt(145404)] = strEmtStatus;
                SqlPartly[IntConstants.GetInt(145408)] = StringTable.GetString(421116);
                SqlPartly[IntConstants.GetInt(145412)] = emtInOneYear;
                SqlPartly[IntConstants.GetInt(145416)] = StringTable.GetString(421135);
                SqlPartly[IntConstants.GetInt(145420)] = UserIdSql;
                SqlPartly[IntConstants.GetInt(145424)] = StringTable.GetString(421158);
                SqlPartly[IntConstants.GetInt(145428)] = strTable;
                SqlPartly[IntConstants.GetInt(145432)] = StringTable.GetString(433822);
                SqlPartly[IntConstants.GetInt(145436)] = UserIdSql;
                SqlPartly[IntConstants.GetInt(145440)] = StringTable.GetString(421344);
                SqlPartly[IntConstants.GetInt(145444)] = EscapeSqlValue(UserId);
                SqlPartly[IntConstants.GetInt(145448)] = StringTable.GetString(421379);
                SqlPartly[IntConstants.GetInt(145452)] = strWhere;
                SqlPartly[IntConstants.GetInt(145456)] = StringTable.GetString(421426);
                SqlPartly[IntConstants.GetInt(145460)] = emtInOneYear;
                strSql = string.Concat(SqlPartly);
            }
            else
            {
                // Any other UserId first costs a separate scalar query on the same database to
                // read the user's organisation id. Only that value chooses among the remaining
                // three shapes.
                string orgSql = string.Concat(StringTable.GetString(434038), EscapeSqlValue(UserId), StringTable.GetString(421548));
                // The third argument is passed through unchanged from IntConstants; the returned
                // string is compared as text in the checks below.
                string qOrgId = DuskyOutpost.QueryScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), orgSql, IntConstants.GetInt(145464));

                // Both recognised organisation values build shapes without UserIdSql or the
                // UserId. Rows are narrowed only by strWhere and the status and one-year
                // fragments, so these users see everyone the filter allows.
                if (string.Equals(qOrgId, StringTable.GetString(71442)))
                {
                    string[] PartsSql = StringArrayFactory.CreateArray(IntConstants.GetInt(145468));
                    PartsSql[IntConstants.GetInt(145472)] = StringTable.GetString(433807);
                    PartsSql[IntConstants.GetInt(145476)] = strEmtStatus;
                    PartsSql[IntConstants.GetInt(145480)] = StringTable.GetString(421116);
                    PartsSql[IntConstants.GetInt(145484)] = emtInOneYear;
                    PartsSql[IntConstants.GetInt(145488)] = StringTable.GetString(421135);
                    PartsSql[IntConstants.GetInt(145492)] = UserIdSql;
                    PartsSql[IntConstants.GetInt(145496)] = StringTable.GetString(421158);
                    PartsSql[IntConstants.GetInt(145500)] = strTable;
                    PartsSql[IntConstants.GetInt(145504)] = StringTable.GetString(434139);
                    PartsSql[IntConstants.GetInt(145508)] = strWhere;
                    PartsSql[IntConstants.GetInt(145512)] = StringTable.GetString(421426);
                    PartsSql[IntConstants.GetInt(145516)] = emtInOneYear;
                    strSql = string.Concat(PartsSql);
                }
                else if (string.Equals(qOrgId, StringTable.GetString(70850)))
                {
                    string[] PartsSql = StringArrayFactory.CreateArray(IntConstants.GetInt(145520));
                    PartsSql[IntConstants.GetInt(145524)] = StringTable.GetString(433807);
                    PartsSql[IntConstants.GetInt(145528)] = strEmtStatus;
                    PartsSql[IntConstants.GetInt(145532)] = StringTable.GetString(421116);
                    PartsSql[IntConstants.GetInt(145536)] = emtInOneYear;
                    PartsSql[IntConstants.GetInt(145540)] = StringTable.GetString(421135);
                    PartsSql[IntConstants.GetInt(145544)] = UserIdSql;
                    PartsSql[IntConstants.GetInt(145548)] = StringTable.GetString(421158);
                    PartsSql[IntConstants.GetInt(145552)] = strTable;
                    PartsSql[IntConstants.GetInt(145556)] = StringTable.GetString(434313);
                    PartsSql[IntConstants.GetInt(145560)] = strWhere;
                    PartsSql[IntConstants.GetInt(145564)] = StringTable.GetString(421426);
                    PartsSql[IntConstants.GetInt(145568)] = emtInOneYear;
                    strSql = string.Concat(PartsSql);
                }
                else
                {
                    // Any organisation id matching neither recognised value lands here. It gets
                    // the same layout as the fixed-UserId branch, differing only in the fragment
                    // after strTable, so the user's own id again limits the rows.
                    string[] PartsSql = StringArrayFactory.CreateArray(IntConstants.GetInt(145572));
                    PartsSql[IntConstants.GetInt(145576)] = StringTable.GetString(433807);
                    PartsSql[IntConstants.GetInt(145580)] = strEmtStatus;
                    PartsSql[IntConstants.GetInt(145584)] = StringTable.GetString(421116);
                    PartsSql[IntConstants.GetInt(145588)] = emtInOneYear;
                    PartsSql[IntConstants.GetInt(145592)] = StringTable.GetString(421135);
                    PartsSql[IntConstants.GetInt(145596)] = UserIdSql;
                    PartsSql[IntConstants.GetInt(145600)] = StringTable.GetString(421158);
                    PartsSql[IntConstants.GetInt(145604)] = strTable;
                    PartsSql[IntConstants.GetInt(145608)] = StringTable.GetString(434485);
                    PartsSql[IntConstants.GetInt(145612)] = UserIdSql;
                    PartsSql[IntConstants.GetInt(145616)] = StringTable.GetString(421344);
                    PartsSql[IntConstants.GetInt(145620)] = EscapeSqlValue(UserId);
                    PartsSql[IntConstants.GetInt(145624)] = StringTable.GetString(421379);
                    PartsSql[IntConstants.GetInt(145628)] = strWhere;
                    PartsSql[IntConstants.GetInt(145632)] = StringTable.GetString(421426);
                    PartsSql[IntConstants.GetInt(145636)] = emtInOneYear;
                    strSql = string.Concat(PartsSql);
                }
            }

            // A database helper is fetched again for DBName to run the built text. Only the table
            // at the constant index is returned, and any other tables in the DataSet are dropped.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), strSql).Tables[IntConstants.GetInt(145640)];
        }

    }
}
