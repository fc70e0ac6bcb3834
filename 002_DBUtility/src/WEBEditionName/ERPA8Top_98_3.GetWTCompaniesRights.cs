/*
 * Builds a filtered query for one user and runs it against the database named by DBName, returning
 * a single table from the result. The query text is assembled from numbered StringTable fragments,
 * and caller values go through EscapeSql before being spliced in. A filter clause is settled first
 * from ParId and search. The user then picks the template: one fixed user id has its own form, and
 * any other user has a role value read from the same database that selects among three more forms.
 */
using System.Data;
using Support;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        public override DataTable GetWTCompaniesRights(string sqlWhere, string order,
          string ParId, string UserId, string DBName, string search)
        {
            // Every branch of the user check below assigns sql, so the empty start value never
            // reaches the query call.
            string sql = "";
            string where = "";
            string selectStr = "";
            string fromStr = "";
            // The two ParId checks are complementary, so exactly one assigns where. A null ParId
            // counts as non-empty here, because string.Equals(null, "") is false.
            if (!string.Equals(ParId, ""))
            {
                where = string.Concat(StringTable.GetString(422215), EscapeSql(ParId), StringTable.GetString(1928));
            }
            if (string.Equals(ParId, ""))
            {
                where = StringTable.GetString(422244);
            }
            // The 0/1 emptiness flag is compared to a looked-up constant. When they match, the
            // search clause replaces the ParId clause outright rather than being added to it.
            if ((string.IsNullOrEmpty(search) ? 1 : 0) == IntConstants.GetInt(49756))
            {
                // The escaped search text goes in twice, at slots 1 and 3, between three fixed
                // fragments.
                string[] arrs_dd_ = StringArrayFactory.CreateArray(5);
                arrs_dd_[0] = StringTable.GetString(422281);
                arrs_dd_[1] = EscapeSql(search);
                arrs_dd_[2] = StringTable.GetString(422330);
                arrs_dd_[3] = EscapeSql(search);
                arrs_dd_[4] = StringTable.GetString(422379);
                where = string.Concat(arrs_dd_);
            }

            selectStr = StringTable.GetString(422416);
            fromStr = StringTable.GetString(422437);

            // Both fragments are reused by every template below, and isdbfristindex appears twice
            // in each: once near the start and once as the final piece.
            string isdbfrist = StringTable.GetString(421046);
            string isdbfristindex = StringTable.GetString(229441);
            // This is an ordinal, case-sensitive match against one fixed id, and it skips the role
            // lookup entirely.
            if (string.Equals(UserId, StringTable.GetString(139170)))
            {

                string[] arrs_ab_ = StringArrayFactory.CreateArray(18);
                arrs_ab_[0] = StringTable.GetString(422456);
                arrs_ab_[1] = selectStr;
                arrs_ab_[2] = StringTable.GetString(422505);
                arrs_ab_[3] = fromStr;
                arrs_ab_[4] = StringTable.GetString(421116);
                arrs_ab_[5] = isdbfristindex;
                arrs_ab_[6] = StringTable.GetString(421135);
                arrs_ab_[7] = selectStr;
                arrs_ab_[8] = StringTable.GetString(421158);
                arrs_ab_[9] = isdbfrist;
                arrs_ab_[10] = StringTable.GetString(422524);
                arrs_ab_[11] = selectStr;
                arrs_ab_[12] = StringTable.GetString(422672);
                arrs_ab_[13] = EscapeSql(UserId);
                arrs_ab_[14] = StringTable.GetString(422709);
                arrs_ab_[15] = where;
                arrs_ab_[16] = StringTable.GetString(421426);
                arrs_ab_[17] = isdbfristindex;
                // The joined text is used as a format string, so any braces in it, including any
                // inside escaped values, are read as format items against the array from
                // ObjectArrayFactory.
                sql = string.Format(string.Concat(arrs_ab_), ObjectArrayFactory.CreateArray(IntConstants.GetInt(49860)));
            }
            else
            {
                // The escaped UserId is wrapped to form the lookup query whose single value
                // decides the template.
                string selRole = string.Concat(StringTable.GetString(422756), EscapeSql(UserId), StringTable.GetString(421548));
                string vartype = DuskyOutpost.getDbItem(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), selRole, IntConstants.GetInt(49864));
                // vartype is matched ordinally against two fixed strings; a null or any other
                // value falls through to the last template.
                if (string.Equals(vartype, StringTable.GetString(71442)))
                {

                    string[] arrs_ddw_ = StringArrayFactory.CreateArray(14);
                    arrs_ddw_[0] = StringTable.GetString(422857);
                    arrs_ddw_[1] = selectStr;
                    arrs_ddw_[2] = StringTable.GetString(422505);
                    arrs_ddw_[3] = fromStr;
                    arrs_ddw_[4] = StringTable.GetString(421116);
                    arrs_ddw_[5] = isdbfristindex;
                    arrs_ddw_[6] = StringTable.GetString(421135);
                    arrs_ddw_[7] = selectStr;
                    arrs_ddw_[8] = StringTable.GetString(421158);
                    arrs_ddw_[9] = isdbfrist;
                    arrs_ddw_[10] = StringTable.GetString(422908);
                    arrs_ddw_[11] = where;
                    arrs_ddw_[12] = StringTable.GetString(421426);
                    arrs_ddw_[13] = isdbfristindex;
                    sql = string.Format(string.Concat(arrs_ddw_), ObjectArrayFactory.CreateArray(IntConstants.GetInt(49928)));
                }
                else if (string.Equals(vartype, StringTable.GetString(70850)))
                {

                    // This differs from the previous template only in the fragment at slot 10.
                    string[] arrs_dds_ = StringArrayFactory.CreateArray(14);
                    arrs_dds_[0] = StringTable.GetString(422857);
                    arrs_dds_[1] = selectStr;
                    arrs_dds_[2] = StringTable.GetString(422505);
                    arrs_dds_[3] = fromStr;
                    arrs_dds_[4] = StringTable.GetString(421116);
                    arrs_dds_[5] = isdbfristindex;
                    arrs_dds_[6] = StringTable.GetString(421135);
                    arrs_dds_[7] = selectStr;
                    arrs_dds_[8] = StringTable.GetString(421158);
                    arrs_dds_[9] = isdbfrist;
                    arrs_dds_[10] = StringTable.GetString(423015);
                    arrs_dds_[11] = where;
                    arrs_dds_[12] = StringTable.GetString(421426);
                    arrs_dds_[13] = isdbfristindex;
                    sql = string.Format(string.Concat(arrs_dds_), ObjectArrayFactory.CreateArray(IntConstants.GetInt(49992)));
                }
                else
                {
                    // This has the same eighteen-slot layout as the fixed-user template but starts
                    // with different fragments and splices in the escaped UserId at slot 13.
                    string[] arrs_dvs = StringArrayFactory.CreateArray(18);
                    arrs_dvs[0] = StringTable.GetString(423120);
                    arrs_dvs[1] = selectStr;
                    arrs_dvs[2] = StringTable.GetString(422505);
                    arrs_dvs[3] = fromStr;
                    arrs_dvs[4] = StringTable.GetString(421116);
                    arrs_dvs[5] = isdbfristindex;
                    arrs_dvs[6] = StringTable.GetString(421135);
                    arrs_dvs[7] = selectStr;
                    arrs_dvs[8] = StringTable.GetString(421158);
                    arrs_dvs[9] = isdbfrist;
                    arrs_dvs[10] = StringTable.GetString(423171);
                    arrs_dvs[11] = selectStr;
                    arrs_dvs[12] = StringTable.GetString(421344);
                    arrs_dvs[13] = EscapeSql(UserId);
                    arrs_dvs[14] = StringTable.GetString(422709);
                    arrs_dvs[15] = where;
                    arrs_dvs[16] = StringTable.GetString(421426);
                    arrs_dvs[17] = isdbfristindex;
                    sql = string.Format(string.Concat(arrs_dvs), ObjectArrayFactory.CreateArray(IntConstants.GetInt(50072)));
                }
            }
            // A helper for DBName is fetched again here, and the table at a looked-up index of the
            // returned data set is handed back.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql).Tables[IntConstants.GetInt(50076)];
        }

    }
}
