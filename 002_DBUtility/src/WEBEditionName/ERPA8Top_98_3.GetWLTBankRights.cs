/*
 * Builds one SQL statement by joining fixed fragments from StringTable with the caller's
 * arguments, runs it against the database named by DBName, and returns one table of the result.
 * First the arguments have their single quotes doubled. Then typeId and search shape a filter
 * fragment kept in sqlCmd, and a3 holds a trailing fragment that some typeId cases clear. UserId
 * picks the outer layout: either one fixed layout, or a lookup query whose string answer chooses
 * among three families of layouts, each split again by typeId. All fragment text, array sizes,
 * slot indexes and thresholds come from StringTable and IntConstants, so the exact SQL exists only
 * at run time.
 */
using System;
using System.Data;
using Support;

namespace DBUtility.WEBEditionName
{
    partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// Every path ends in the same execute call at the bottom, so branches differ only in the
        /// SQL text they leave in SQL.
        /// </summary>
        public override DataTable GetWLTBankRights(string typeId, string UserId, string aparidd, string type, string DBName, string search)
        {
            // res maps a numeric key to a stored text fragment, and num maps a key to an integer
            // used as an array size, slot index, comparison value or table index.
            Func<int, string> res = StringTable.GetString;
            Func<int, int> num = IntConstants.GetInt;

            // sqlCmd is the filter fragment that several layouts splice in, so it must be fully
            // built before the UserId branch reads it.
            string SQL = "";
            string sqlCmd = "";
            string infond = "";
            string FMine_Type_h = "";
            string FMine_Type_m = "";
            string FMine_Type3 = "";
            string strWhere = "";
            DataTable dtMine_Type = new DataTable();

            dtMine_Type.Clear();

            // Doubling single quotes keeps a value such as a'b inside its SQL string literal as
            // a''b. Values are spliced into the text rather than passed as parameters, and a null
            // argument stays null.
            if (typeId != null) typeId = typeId.Replace("'", "''");
            if (UserId != null) UserId = UserId.Replace("'", "''");
            if (search != null) search = search.Replace("'", "''");

            if (string.Equals(typeId, ""))
            {
                sqlCmd = res(424511);
            }

            if (string.Equals(typeId, ""))
            {
                sqlCmd = string.Concat(res(424548), typeId, res(1928));
            }
            // IsNullOrEmpty is turned into 1 or 0 and compared with a stored number, so that
            // number decides whether this runs for an empty search or a filled one. When it runs,
            // sqlCmd is replaced by a fragment that contains search twice.
            if ((string.IsNullOrEmpty(search) ? 1 : 0) == num(50404))
            {
                // Slots are filled by index and joined in index order, so each fragment needs its
                // own index within the array's size; a slot left unfilled adds nothing to the
                // joined text.
                string[] drs1 = StringArrayFactory.CreateArray(num(50408));
                drs1[num(50412)] = res(424579);
                drs1[num(50416)] = search;
                drs1[num(50420)] = res(424628);
                drs1[num(50424)] = search;
                drs1[num(50428)] = res(424677);
                sqlCmd = string.Concat(drs1);
                sqlCmd = SingletonHolder0104.Concat(sqlCmd, res(424746));
            }

            // These shared fragments are reused by most of the layouts below. a3 starts as a
            // stored tail fragment and is cleared in the typeId branches that build their own
            // filter.
            infond = res(425122);
            FMine_Type_h = res(425145);
            FMine_Type_m = res(425164);
            strWhere = res(229441);
            string a3 = res(425187);

            // typeId is first compared with the same stored entry that UserId is compared with
            // later. Otherwise its length is checked against stored thresholds. From this point on
            // typeId must not be null, because its Length is read.
            if (string.Equals(typeId, res(38968)))
                sqlCmd = SingletonHolder0104.Concat(sqlCmd, res(425329));
            else if ((typeId.Length < num(50432) ? num(50440) : typeId.Length < num(50436) ? 1 : 0) != 0)
            {
                // For this length range, two stored fragments are appended to the filter, and no
                // part of typeId goes into it.
                sqlCmd = SingletonHolder0104.Concat(sqlCmd, res(425388));
                sqlCmd = SingletonHolder0104.Concat(sqlCmd, res(425540));
            }
            else if ((typeId.Length < num(50444) ? 1 : 0) == num(50448))
            {
                // One stored typeId value replaces sqlCmd outright with its own pair of fragments
                // around typeId. Any other value keeps the current sqlCmd and has AppendCondition
                // add a condition built from typeId between two fragments.
                if (string.Equals(typeId, res(425684)))
                {
                    a3 = string.Empty;
                    sqlCmd = string.Concat(res(425705), typeId, res(426545));
                    FMine_Type3 = res(426711);
                }
                else
                {
                    a3 = string.Empty;
                    FMine_Type3 = SingletonHolder0104.Concat(FMine_Type3, sqlCmd);
                    sqlCmd = SingletonHolder28.AppendCondition(sqlCmd, res(426756), typeId, res(427624));
                }
            }

            // This fixed layout is used when UserId matches the stored entry. It interleaves the
            // shared fragments with UserId, sqlCmd and a3, and it is the only layout that uses a3.
            if (string.Equals(UserId, res(38968)))
            {
                string[] drs = StringArrayFactory.CreateArray(num(50452));
                drs[num(50456)] = res(427788);
                drs[num(50460)] = infond;
                drs[num(50464)] = res(427831);
                drs[num(50468)] = FMine_Type_h;
                drs[num(50472)] = res(427850);
                drs[num(50476)] = strWhere;
                drs[num(50480)] = res(427869);
                drs[num(50484)] = FMine_Type_m;
                drs[num(50488)] = res(427892);
                drs[num(50492)] = infond;
                drs[num(50496)] = res(423811);
                drs[num(50500)] = UserId;
                drs[num(50504)] = res(428064);
                drs[num(50508)] = sqlCmd;
                drs[num(50512)] = res(14143);
                drs[num(50516)] = a3;
                SQL = string.Concat(drs);
            }
            else
            {
                // Otherwise a lookup query that contains UserId runs first on the same database.
                // Its string result picks one of three layout families, and a result that matches
                // neither stored value falls through to the last family.
                string ds = string.Concat(res(428113), UserId, res(421548));
                string dt = DuskyOutpost.QueryString(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), ds, num(50520));
                if (string.Equals(dt, res(71442)))
                {
                    // Within each family typeId is tested in the same order: length equal to a
                    // stored count, equality with the shared stored entry, a compound test, one
                    // specific stored value, then a fallback. Only the first two cases splice in
                    // sqlCmd and the shared fragments.
                    if (typeId.Length == num(50524))
                    {
                        string[] drs = StringArrayFactory.CreateArray(num(50528));
                        drs[num(50532)] = res(428214);
                        drs[num(50536)] = FMine_Type_h;
                        drs[num(50540)] = res(427850);
                        drs[num(50544)] = strWhere;
                        drs[num(50548)] = res(427869);
                        drs[num(50552)] = infond;
                        drs[num(50556)] = res(427831);
                        drs[num(50560)] = FMine_Type_m;
                        drs[num(50564)] = res(428285);
                        drs[num(50568)] = infond;
                        drs[num(50572)] = res(428443);
                        drs[num(50576)] = UserId;
                        drs[num(50580)] = res(428064);
                        drs[num(50584)] = sqlCmd;
                        SQL = string.Concat(drs);
                    }
                    else if (string.Equals(typeId, res(38968)))
                    {
                        // Same slots as the length case above, with one more closing fragment
                        // after sqlCmd.
                        string[] drs = StringArrayFactory.CreateArray(num(50588));
                        drs[num(50592)] = res(428214);
                        drs[num(50596)] = FMine_Type_h;
                        drs[num(50600)] = res(427850);
                        drs[num(50604)] = strWhere;
                        drs[num(50608)] = res(427869);
                        drs[num(50612)] = infond;
                        drs[num(50616)] = res(427831);
                        drs[num(50620)] = FMine_Type_m;
                        drs[num(50624)] = res(428285);
                        drs[num(50628)] = infond;
                        drs[num(50632)] = res(428443);
                        drs[num(50636)] = UserId;
                        drs[num(50640)] = res(428064);
                        drs[num(50644)] = sqlCmd;
                        drs[num(50648)] = res(428482);
                        SQL = string.Concat(drs);
                    }
                    else if ((!string.Equals(typeId, res(38968)) ? num(50656) : typeId.Length == num(50652) ? 1 : 0) != 0)
                    {
                        // This case builds the query from UserId and typeId alone, without sqlCmd
                        // or the shared fragments.
                        string[] drs = StringArrayFactory.CreateArray(num(50660));
                        drs[num(50664)] = res(428702);
                        drs[num(50668)] = UserId;
                        drs[num(50672)] = res(429088);
                        drs[num(50676)] = typeId;
                        drs[num(50680)] = res(429374);
                        SQL = string.Concat(drs);
                    }
                    else if (string.Equals(typeId, res(429562)))
                    {
                        // This case and the fallback share their opening and middle fragments and
                        // differ only in the closing one, so matching the stored typeId value
                        // changes only the tail of the query.
                        string[] drs = StringArrayFactory.CreateArray(num(50684));
                        drs[num(50688)] = res(429583);
                        drs[num(50692)] = UserId;
                        drs[num(50696)] = res(429959);
                        drs[num(50700)] = typeId;
                        drs[num(50704)] = res(430050);
                        SQL = string.Concat(drs);
                    }
                    else
                    {
                        string[] drs = StringArrayFactory.CreateArray(num(50708));
                        drs[num(50712)] = res(429583);
                        drs[num(50716)] = UserId;
                        drs[num(50720)] = res(429959);
                        drs[num(50724)] = typeId;
                        drs[num(50728)] = res(430258);
                        SQL = string.Concat(drs);
                    }
                }
                else if (string.Equals(dt, res(70850)))
                {
                    // Mirrors the first family slot for slot. It differs in the fragment after
                    // FMine_Type_m and, in the later cases, in the fragments around UserId and
                    // typeId.
                    if (typeId.Length == num(50732))
                    {
                        string[] drs = StringArrayFactory.CreateArray(num(50736));
                        drs[num(50740)] = res(428214);
                        drs[num(50744)] = FMine_Type_h;
                        drs[num(50748)] = res(427850);
                        drs[num(50752)] = strWhere;
                        drs[num(50756)] = res(427869);
                        drs[num(50760)] = infond;
                        drs[num(50764)] = res(427831);
                        drs[num(50768)] = FMine_Type_m;
                        drs[num(50772)] = res(430404);
                        drs[num(50776)] = infond;
                        drs[num(50780)] = res(428443);
                        drs[num(50784)] = UserId;
                        drs[num(50788)] = res(428064);
                        drs[num(50792)] = sqlCmd;
                        SQL = string.Concat(drs);
                    }
                    else if (string.Equals(typeId, res(38968)))
                    {
                        string[] drs = StringArrayFactory.CreateArray(num(50796));
                        drs[num(50800)] = res(428214);
                        drs[num(50804)] = FMine_Type_h;
                        drs[num(50808)] = res(427850);
                        drs[num(50812)] = strWhere;
                        drs[num(50816)] = res(427869);
                        drs[num(50820)] = infond;
                        drs[num(50824)] = res(427831);
                        drs[num(50828)] = FMine_Type_m;
                        drs[num(50832)] = res(430404);
                        drs[num(50836)] = infond;
                        drs[num(50840)] = res(428443);
                        drs[num(50844)] = UserId;
                        drs[num(50848)] = res(428064);
                        drs[num(50852)] = sqlCmd;
                        drs[num(50856)] = res(428482);
                        SQL = string.Concat(drs);
                    }
                    else if ((!string.Equals(typeId, res(38968)) ? num(50864) : typeId.Length == num(50860) ? 1 : 0) != 0)
                    {
                        string[] drs = StringArrayFactory.CreateArray(num(50868));
                        drs[num(50872)] = res(430560);
                        drs[num(50876)] = UserId;
                        drs[num(50880)] = res(430982);
                        drs[num(50884)] = typeId;
                        drs[num(50888)] = res(431202);
                        SQL = string.Concat(drs);
                    }
                    else if (string.Equals(typeId, res(431502)))
                    {
                        string[] drs = StringArrayFactory.CreateArray(num(50892));
                        // Like the matching case in the first family, but with a different opening
                        // fragment before UserId.
                        drs[num(50896)] = res(431523);
                        drs[num(50900)] = UserId;
                        drs[num(50904)] = res(429959);
                        drs[num(50908)] = typeId;
                        drs[num(50912)] = res(430050);
                        SQL = string.Concat(drs);
                    }
                    else
                    {
                        string[] drs = StringArrayFactory.CreateArray(num(50916));
                        drs[num(50920)] = res(431523);
                        drs[num(50924)] = UserId;
                        drs[num(50928)] = res(431899);
                        drs[num(50932)] = typeId;
                        drs[num(50936)] = res(431990);
                        SQL = string.Concat(drs);
                    }
                }
                else
                {
                    // The fallback family keeps the same layout. Around UserId it uses the joining
                    // fragment of the fixed layout rather than the one shared by the first two
                    // families, and its length case ends with an extra closing fragment.
                    if (typeId.Length == num(50940))
                    {
                        string[] drs = StringArrayFactory.CreateArray(num(50944));
                        drs[num(50948)] = res(428214);
                        drs[num(50952)] = FMine_Type_h;
                        drs[num(50956)] = res(427850);
                        drs[num(50960)] = strWhere;
                        drs[num(50964)] = res(427869);
                        drs[num(50968)] = infond;
                        drs[num(50972)] = res(427831);
                        drs[num(50976)] = FMine_Type_m;
                        drs[num(50980)] = res(432150);
                        drs[num(50984)] = infond;
                        drs[num(50988)] = res(423811);
                        drs[num(50992)] = UserId;
                        drs[num(50996)] = res(428064);
                        drs[num(51000)] = sqlCmd;
                        drs[num(51004)] = res(7360);
                        SQL = string.Concat(drs);
                    }
                    else if (string.Equals(typeId, res(38968)))
                    {
                        string[] drs = StringArrayFactory.CreateArray(num(51008));
                        drs[num(51012)] = res(428214);
                        drs[num(51016)] = FMine_Type_h;
                        drs[num(51020)] = res(427850);
                        drs[num(51024)] = strWhere;
                        drs[num(51028)] = res(427869);
                        drs[num(51032)] = infond;
                        drs[num(51036)] = res(427831);
                        drs[num(51040)] = FMine_Type_m;
                        // This case differs from the length case above in the fragment before
                        // infond and in its closing fragment.
                        drs[num(51044)] = res(432306);
                        drs[num(51048)] = infond;
                        drs[num(51052)] = res(423811);
                        drs[num(51056)] = UserId;
                        drs[num(51060)] = res(428064);
                        drs[num(51064)] = sqlCmd;
                        drs[num(51068)] = res(432474);
                        SQL = string.Concat(drs);
                    }
                    else if ((!string.Equals(typeId, res(38968)) ? num(51076) : typeId.Length == num(51072) ? 1 : 0) != 0)
                    {
                        // Shares its opening fragment with the matching case of the second family,
                        // but uses its own fragments around typeId.
                        string[] drs = StringArrayFactory.CreateArray(num(51080));
                        drs[num(51084)] = res(430560);
                        drs[num(51088)] = UserId;
                        drs[num(51092)] = res(432674);
                        drs[num(51096)] = typeId;
                        drs[num(51100)] = res(432956);
                        SQL = string.Concat(drs);
                    }
                    else if (string.Equals(typeId, res(429562)))
                    {
                        string[] drs = StringArrayFactory.CreateArray(num(51104));
                        drs[num(51108)] = res(433138);
                        drs[num(51112)] = UserId;
                        drs[num(51116)] = res(429959);
                        drs[num(51120)] = typeId;
                        drs[num(51124)] = res(430050);
                        SQL = string.Concat(drs);
                    }
                    else
                    {
                        string[] drs = StringArrayFactory.CreateArray(num(51128));
                        drs[num(51132)] = res(433138);
                        drs[num(51136)] = UserId;
                        drs[num(51140)] = res(429959);
                        drs[num(51144)] = typeId;
                        drs[num(51148)] = res(433548);
                        SQL = string.Concat(drs);
                    }
                }
            }
            // Runs SQL on a helper obtained for DBName and returns the DataSet table at the stored
            // index. The helper is fetched again here, separately from the one used for the lookup
            // query.
            return
                SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), SQL).Tables[num(51152)];
        }
    }
}
