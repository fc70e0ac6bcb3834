/*
 * Builds one SQL query text from string fragments and the caller's arguments, runs it against the
 * database chosen by DBName, and returns one table from the result. Fragments come from
 * StringTable by numeric key; array sizes, slot positions and some comparison values come from
 * IntConstants. A where-clause string is built first from typeId and search, then joined with
 * fixed column fragments into the final query. Unless UserId equals the StringTable entry 38968, a
 * preliminary query for that user runs first, and its string result picks which family of query
 * templates is used. The two database calls run in that order and each gets its own helper from
 * DBName.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Support;
namespace DBUtility.WEBEditionName
{
    partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// Returns the table selected from the DataSet that the assembled query produces. typeId,
        /// UserId, search and DBName drive both the text and the target database. typeId must not
        /// be null unless it matches the StringTable entry 38968, because typeId.Length is read on
        /// every path that misses that match, and a null there throws NullReferenceException.
        /// </summary>
        public override DataTable GetWLTBankRights(string typeId, string UserId, string aparidd, string type, string DBName, string search)
        {
            // Every branch below assigns this before the query runs, because each if/else-if chain
            // that builds it ends in a plain else.
            string sqlcodes = "";
            // Accumulates the filter text and is rewritten or extended by the typeId and search
            // checks in the order they appear, so a later assignment replaces an earlier one and a
            // later Append adds to the current value.
            string whereTypeIdstr = "";
            string fieldcodetype = "";
            string bankid = "";
            string bankname = "";
            string banadd = "";
            string banacc = "";
            // Each single quote is doubled, the form a quote takes inside a SQL string literal: a
            // search of O'Brien becomes O''Brien. Null inputs stay null here, and string.Concat
            // later treats null array entries as empty strings.
            string searchValue = search == null ? null : search.Replace("'", "''");
            string userIdValue = UserId == null ? null : UserId.Replace("'", "''");
            string typeIdValue = typeId == null ? null : typeId.Replace("'", "''");
            DataTable dt = new DataTable();
            dt.Clear();
            // The condition is true only for an empty typeId, not for null, since
            // string.Equals(null, "") is false.
            if (string.Equals(typeId, ""))
            {
                whereTypeIdstr = string.Concat(StringTable.GetString(424548), typeIdValue,
                    StringTable.GetString(1928));
            }
            if (string.Equals(typeId, ""))
            {
                // Under an empty typeId this runs after the assignment above with the same
                // condition, so this fragment is the value whereTypeIdstr carries forward.
                whereTypeIdstr = StringTable.GetString(424511);
            }
            // The search emptiness is turned into 1 for null or empty and 0 otherwise, then
            // compared with a constant. When they match, the search clause replaces whatever
            // filter was built above instead of adding to it.
            if ((string.IsNullOrEmpty(search) ? 1 : 0) == IntConstants.GetInt(144612))
            {

                // The array is sized by a constant and filled at positions given by constants, so
                // the position each piece takes in the joined text comes from those constants, not
                // from the order of these lines. The escaped search value goes into two slots
                // between fixed fragments.
                string[] dbs = StringArrayFactory.CreateArray(IntConstants.GetInt(144616));
                dbs[IntConstants.GetInt(144620)] = StringTable.GetString(424579);
                dbs[IntConstants.GetInt(144624)] = searchValue;
                dbs[IntConstants.GetInt(144628)] = StringTable.GetString(424628);
                dbs[IntConstants.GetInt(144632)] = searchValue;
                dbs[IntConstants.GetInt(144636)] = StringTable.GetString(424677);
                whereTypeIdstr = string.Concat(dbs);
                // A further fixed fragment is added after the search clause. The returned string
                // replaces whereTypeIdstr.
                whereTypeIdstr = SingletonHolder0104.Append(whereTypeIdstr, StringTable.GetString(424746));
            }
            // These column fragments sit in locals so every field-list template below can reuse
            // them. fieldcodetype is placed twice in each such template.
            fieldcodetype = StringTable.GetString(425122);
            bankid = StringTable.GetString(425145);
            bankname = StringTable.GetString(425164);
            banadd = StringTable.GetString(229441);
            banacc = StringTable.GetString(425187);
            // An exact match with entry 38968 adds one fixed fragment. Otherwise the later
            // branches read typeId.Length, and their order matters because only the first matching
            // branch runs.
            if (string.Equals(typeId, StringTable.GetString(38968)))
            {
                whereTypeIdstr = SingletonHolder0104.Append(whereTypeIdstr, StringTable.GetString(425329));
            }
            else if (typeId.Length < IntConstants.GetInt(144640) ||
                typeId.Length < IntConstants.GetInt(144644))
            {
                // Two fragments are appended in sequence, so their order in the filter follows the
                // order of these calls.
                whereTypeIdstr = SingletonHolder0104.Append(whereTypeIdstr, StringTable.GetString(425388));
                whereTypeIdstr = SingletonHolder0104.Append(whereTypeIdstr, StringTable.GetString(425540));
            }
            else if ((typeId.Length < IntConstants.GetInt(144652) ? 1 : 0) == IntConstants.GetInt(144656))
            {
                if (string.Equals(typeId, StringTable.GetString(425684)))
                {
                    // Clearing banacc removes the trailing slot that the query built for the
                    // matching UserId would otherwise end with; banacc is used nowhere else.
                    banacc = "";
                    // For this specific typeId the filter is rebuilt from scratch around the
                    // escaped typeId, dropping any search clause or fragments added above.
                    whereTypeIdstr = string.Concat(StringTable.GetString(425705),
                        typeIdValue, StringTable.GetString(426545));
                }
                else
                {
                    banacc = "";
                    // For other typeIds in this length range, the escaped typeId is wrapped
                    // between two fixed fragments and combined with the existing filter rather
                    // than replacing it.
                    whereTypeIdstr = SingletonHolder28.AppendCondition(whereTypeIdstr,
                        StringTable.GetString(426756), typeIdValue,
                        StringTable.GetString(427624));
                }
            }
            // A UserId equal to entry 38968 skips the preliminary lookup and goes straight to one
            // field-list query that embeds the filter built above.
            if (string.Equals(UserId, StringTable.GetString(38968)))
            {
                // The pieces interleave fixed fragments with the column locals, the escaped user
                // id, the filter and banacc. string.Concat joins them in array order, and any null
                // slot becomes empty.
                string[] dts = StringArrayFactory.CreateArray(IntConstants.GetInt(144660));
                dts[IntConstants.GetInt(144664)] = StringTable.GetString(427788);
                dts[IntConstants.GetInt(144668)] = fieldcodetype;
                dts[IntConstants.GetInt(144672)] = StringTable.GetString(427831);
                dts[IntConstants.GetInt(144676)] = bankid;
                dts[IntConstants.GetInt(144680)] = StringTable.GetString(427850);
                dts[IntConstants.GetInt(144684)] = banadd;
                dts[IntConstants.GetInt(144688)] = StringTable.GetString(427869);
                dts[IntConstants.GetInt(144692)] = bankname;
                dts[IntConstants.GetInt(144696)] = StringTable.GetString(427892);
                dts[IntConstants.GetInt(144700)] = fieldcodetype;
                dts[IntConstants.GetInt(144704)] = StringTable.GetString(423811);
                dts[IntConstants.GetInt(144708)] = userIdValue;
                dts[IntConstants.GetInt(144712)] = StringTable.GetString(428064);
                dts[IntConstants.GetInt(144716)] = whereTypeIdstr;
                dts[IntConstants.GetInt(144720)] = StringTable.GetString(14143);
                dts[IntConstants.GetInt(144724)] = banacc;
                sqlcodes = string.Concat(dts);
            }
            else
            {
                // The user id is embedded in a small query whose result decides which template
                // family below applies.
                string cxright = string.Concat(StringTable.GetString(428113), userIdValue, StringTable.GetString(421548));
                // This database call runs before the main query, on a helper for the same DBName.
                // Its string result is only compared against two StringTable entries.
                string where = DuskyOutpost.GetFieldCodes(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), cxright, IntConstants.GetInt(144728));
                // The lookup result picks one of three template families: entry 71442, entry
                // 70850, or anything else, including values matching neither.
                if (string.Equals(where, StringTable.GetString(71442)))
                {
                    // Inside each family the typeId tests run in the same order: a length equal to
                    // a constant, then equality with entry 38968, then the combined test, then
                    // equality with one more entry, then the fallback.
                    if (typeId.Length == IntConstants.GetInt(144732))
                    {
                        // A field-list query with the filter appended at the end. Its fixed
                        // fragment before the second fieldcodetype differs from the one used in
                        // the other families.
                        string[] dvc = StringArrayFactory.CreateArray(IntConstants.GetInt(144736));
                        dvc[IntConstants.GetInt(144740)] = StringTable.GetString(428214);
                        dvc[IntConstants.GetInt(144744)] = bankid;
                        dvc[IntConstants.GetInt(144748)] = StringTable.GetString(427850);
                        dvc[IntConstants.GetInt(144752)] = banadd;
                        dvc[IntConstants.GetInt(144756)] = StringTable.GetString(427869);
                        dvc[IntConstants.GetInt(144760)] = fieldcodetype;
                        dvc[IntConstants.GetInt(144764)] = StringTable.GetString(427831);
                        dvc[IntConstants.GetInt(144768)] = bankname;
                        dvc[IntConstants.GetInt(144772)] = StringTable.GetString(428285);
                        dvc[IntConstants.GetInt(144776)] = fieldcodetype;
                        dvc[IntConstants.GetInt(144780)] = StringTable.GetString(428443);
                        dvc[IntConstants.GetInt(144784)] = userIdValue;
                        dvc[IntConstants.GetInt(144788)] = StringTable.GetString(428064);
                        dvc[IntConstants.GetInt(144792)] = whereTypeIdstr;
                        sqlcodes = string.Concat(dvc);
                    }
                    else if (string.Equals(typeId, StringTable.GetString(38968)))
                    {
                        // Same layout as the previous branch with one extra trailing fragment,
                        // used when typeId equals entry 38968.
                        string[] dwc = StringArrayFactory.CreateArray(IntConstants.GetInt(144796));
                        dwc[IntConstants.GetInt(144800)] = StringTable.GetString(428214);
                        dwc[IntConstants.GetInt(144804)] = bankid;
                        dwc[IntConstants.GetInt(144808)] = StringTable.GetString(427850);
                        dwc[IntConstants.GetInt(144812)] = banadd;
                        dwc[IntConstants.GetInt(144816)] = StringTable.GetString(427869);
                        dwc[IntConstants.GetInt(144820)] = fieldcodetype;
                        dwc[IntConstants.GetInt(144824)] = StringTable.GetString(427831);
                        dwc[IntConstants.GetInt(144828)] = bankname;
                        dwc[IntConstants.GetInt(144832)] = StringTable.GetString(428285);
                        dwc[IntConstants.GetInt(144836)] = fieldcodetype;
                        dwc[IntConstants.GetInt(144840)] = StringTable.GetString(428443);
                        dwc[IntConstants.GetInt(144844)] = userIdValue;
                        dwc[IntConstants.GetInt(144848)] = StringTable.GetString(428064);
                        dwc[IntConstants.GetInt(144852)] = whereTypeIdstr;
                        dwc[IntConstants.GetInt(144856)] = StringTable.GetString(428482);
                        sqlcodes = string.Concat(dwc);
                    }
                    else if (!string.Equals(typeId, StringTable.GetString(38968)) || typeId.Length == IntConstants.GetInt(144860))
                    {
                        // This template carries only the escaped user id and escaped typeId
                        // between fixed fragments. It does not use whereTypeIdstr, so the search
                        // clause has no effect on this query.
                        string[] dxh = StringArrayFactory.CreateArray(IntConstants.GetInt(144868));
                        dxh[IntConstants.GetInt(144872)] = StringTable.GetString(2135231);
                        dxh[IntConstants.GetInt(144876)] = userIdValue;
                        dxh[IntConstants.GetInt(144880)] = StringTable.GetString(2135615);
                        dxh[IntConstants.GetInt(144884)] = typeIdValue;
                        dxh[IntConstants.GetInt(144888)] = StringTable.GetString(429374);
                        sqlcodes = string.Concat(dxh);
                    }
                    else if (string.Equals(typeId, StringTable.GetString(429562)))
                    {
                        // Uses the same user-id and typeId layout with different surrounding
                        // fragments, chosen when typeId equals entry 429562.
                        string[] dxv = StringArrayFactory.CreateArray(IntConstants.GetInt(144892));
                        dxv[IntConstants.GetInt(144896)] = StringTable.GetString(429583);
                        dxv[IntConstants.GetInt(144900)] = userIdValue;
                        dxv[IntConstants.GetInt(144904)] = StringTable.GetString(429959);
                        dxv[IntConstants.GetInt(144908)] = typeIdValue;
                        dxv[IntConstants.GetInt(144912)] = StringTable.GetString(430050);
                        sqlcodes = string.Concat(dxv);
                    } 
                    else
                    {
                        // The fallback differs from the previous branch only in its closing
                        // fragment.
                        string[] dyg = StringArrayFactory.CreateArray(IntConstants.GetInt(144916));
                        dyg[IntConstants.GetInt(144920)] = StringTable.GetString(429583);
                        dyg[IntConstants.GetInt(144924)] = userIdValue;
                        dyg[IntConstants.GetInt(144928)] = StringTable.GetString(429959);
                        dyg[IntConstants.GetInt(144932)] = typeIdValue;
                        dyg[IntConstants.GetInt(144936)] = StringTable.GetString(430258);
                        sqlcodes = string.Concat(dyg);
                    }
                }
                else if (string.Equals(where, StringTable.GetString(70850)))
                {
                    // The length-matched field-list query here differs from the first family's
                    // only in the fragment placed before the second fieldcodetype.
                    if (typeId.Length == IntConstants.GetInt(144940))
                    {
                        string[] dyv = StringArrayFactory.CreateArray(IntConstants.GetInt(144944));
                        dyv[IntConstants.GetInt(144948)] = StringTable.GetString(428214);
                        dyv[IntConstants.GetInt(144952)] = bankid;
                        dyv[IntConstants.GetInt(144956)] = StringTable.GetString(427850);
                        dyv[IntConstants.GetInt(144960)] = banadd;
                        dyv[IntConstants.GetInt(144964)] = StringTable.GetString(427869);
                        dyv[IntConstants.GetInt(144968)] = fieldcodetype;
                        dyv[IntConstants.GetInt(144972)] = StringTable.GetString(427831);
                        dyv[IntConstants.GetInt(144976)] = bankname;
                        dyv[IntConstants.GetInt(144980)] = StringTable.GetString(430404);
                        dyv[IntConstants.GetInt(144984)] = fieldcodetype;
                        dyv[IntConstants.GetInt(144988)] = StringTable.GetString(428443);
                        dyv[IntConstants.GetInt(144992)] = userIdValue;
                        dyv[IntConstants.GetInt(144996)] = StringTable.GetString(428064);
                        dyv[IntConstants.GetInt(145000)] = whereTypeIdstr;
                        sqlcodes = string.Concat(dyv);
                    }
                    else if (string.Equals(typeId, StringTable.GetString(38968)))
                    {
                        // Adds the same trailing fragment as its counterpart in the first family
                        // after the filter.
                        string[] dzv = StringArrayFactory.CreateArray(IntConstants.GetInt(145004));
                        dzv[IntConstants.GetInt(145008)] = StringTable.GetString(428214);
                        dzv[IntConstants.GetInt(145012)] = bankid;
                        dzv[IntConstants.GetInt(145016)] = StringTable.GetString(427850);
                        dzv[IntConstants.GetInt(145020)] = banadd;
                        dzv[IntConstants.GetInt(145024)] = StringTable.GetString(427869);
                        dzv[IntConstants.GetInt(145028)] = fieldcodetype;
                        dzv[IntConstants.GetInt(145032)] = StringTable.GetString(427831);
                        dzv[IntConstants.GetInt(145036)] = bankname;
                        dzv[IntConstants.GetInt(145040)] = StringTable.GetString(430404);
                        dzv[IntConstants.GetInt(145044)] = fieldcodetype;
                        dzv[IntConstants.GetInt(145048)] = StringTable.GetString(428443);
                        dzv[IntConstants.GetInt(145052)] = userIdValue;
                        dzv[IntConstants.GetInt(145056)] = StringTable.GetString(428064);
                        dzv[IntConstants.GetInt(145060)] = whereTypeIdstr;
                        dzv[IntConstants.GetInt(145064)] = StringTable.GetString(428482);
                        sqlcodes = string.Concat(dzv);
                    }
                    else if (!string.Equals(typeId, StringTable.GetString(38968)) || typeId.Length == IntConstants.GetInt(145068))
                    {
                        // Uses the same leading fragment as the non-matching family but a
                        // different middle and closing fragment, and does not embed
                        // whereTypeIdstr.
                        string[] eba = StringArrayFactory.CreateArray(IntConstants.GetInt(145076));
                        eba[IntConstants.GetInt(145080)] = StringTable.GetString(2135903);
                        eba[IntConstants.GetInt(145084)] = userIdValue;
                        eba[IntConstants.GetInt(145088)] = StringTable.GetString(2136321);
                        eba[IntConstants.GetInt(145092)] = typeIdValue;
                        eba[IntConstants.GetInt(145096)] = StringTable.GetString(431202);
                        sqlcodes = string.Concat(eba);
                    }
                    else if (string.Equals(typeId, StringTable.GetString(431502)))
                    {
                        string[] ebo = StringArrayFactory.CreateArray(IntConstants.GetInt(145100));
                        ebo[IntConstants.GetInt(145104)] = StringTable.GetString(431523);
                        ebo[IntConstants.GetInt(145108)] = userIdValue;
                        ebo[IntConstants.GetInt(145112)] = StringTable.GetString(429959);
                        ebo[IntConstants.GetInt(145116)] = typeIdValue;
                        ebo[IntConstants.GetInt(145120)] = StringTable.GetString(430050);
                        sqlcodes = string.Concat(ebo);
                    }
                    else
                    {
                        // Fallback for this family, with its own middle and closing fragments
                        // around the typeId.
                        string[] ebz = StringArrayFactory.CreateArray(IntConstants.GetInt(145124));
                        ebz[IntConstants.GetInt(145128)] = StringTable.GetString(431523);
                        ebz[IntConstants.GetInt(145132)] = userIdValue;
                        ebz[IntConstants.GetInt(145136)] = StringTable.GetString(431899);
                        ebz[IntConstants.GetInt(145140)] = typeIdValue;
                        ebz[IntConstants.GetInt(145144)] = StringTable.GetString(431990);
                        sqlcodes = string.Concat(ebz);
                    }
                }
                else
                {
                    // Third family, used when the lookup result matched neither entry. Its
                    // field-list templates use the same fragment before the user id as the query
                    // built for the matching UserId.
                    if (typeId.Length == IntConstants.GetInt(145148))
                    {
                        // This template alone among the length-matched ones ends with an extra
                        // fragment after the filter.
                        string[] ecl = StringArrayFactory.CreateArray(IntConstants.GetInt(145152));
                        ecl[IntConstants.GetInt(145156)] = StringTable.GetString(428214);
                        ecl[IntConstants.GetInt(145160)] = bankid;
                        ecl[IntConstants.GetInt(145164)] = StringTable.GetString(427850);
                        ecl[IntConstants.GetInt(145168)] = banadd;
                        ecl[IntConstants.GetInt(145172)] = StringTable.GetString(427869);
                        ecl[IntConstants.GetInt(145176)] = fieldcodetype;
                        ecl[IntConstants.GetInt(145180)] = StringTable.GetString(427831);
                        ecl[IntConstants.GetInt(145184)] = bankname;
                        ecl[IntConstants.GetInt(145188)] = StringTable.GetString(432150);
                        ecl[IntConstants.GetInt(145192)] = fieldcodetype;
                        ecl[IntConstants.GetInt(145196)] = StringTable.GetString(423811);
                        ecl[IntConstants.GetInt(145200)] = userIdValue;
                        ecl[IntConstants.GetInt(145204)] = StringTable.GetString(428064);
                        ecl[IntConstants.GetInt(145208)] = whereTypeIdstr;
                        ecl[IntConstants.GetInt(145212)] = StringTable.GetString(7360);
                        sqlcodes = string.Concat(ecl);
                    }
                    else if (string.Equals(typeId, StringTable.GetString(38968)))
                    {
                        // The typeId-equals-38968 variant, with its own fragment before the second
                        // fieldcodetype and its own closing fragment.
                        string[] edo = StringArrayFactory.CreateArray(IntConstants.GetInt(145216));
                        edo[IntConstants.GetInt(145220)] = StringTable.GetString(428214);
                        edo[IntConstants.GetInt(145224)] = bankid;
                        edo[IntConstants.GetInt(145228)] = StringTable.GetString(427850);
                        edo[IntConstants.GetInt(145232)] = banadd;
                        edo[IntConstants.GetInt(145236)] = StringTable.GetString(427869);
                        edo[IntConstants.GetInt(145240)] = fieldcodetype;
                        edo[IntConstants.GetInt(145244)] = StringTable.GetString(427831);
                        edo[IntConstants.GetInt(145248)] = bankname;
                        edo[IntConstants.GetInt(145252)] = StringTable.GetString(432306);
                        edo[IntConstants.GetInt(145256)] = fieldcodetype;
                        edo[IntConstants.GetInt(145260)] = StringTable.GetString(423811);
                        edo[IntConstants.GetInt(145264)] = userIdValue;
                        edo[IntConstants.GetInt(145268)] = StringTable.GetString(428064);
                        edo[IntConstants.GetInt(145272)] = whereTypeIdstr;
                        edo[IntConstants.GetInt(145276)] = StringTable.GetString(432474);
                        sqlcodes = string.Concat(edo);
                    }
                    else if (!string.Equals(typeId, StringTable.GetString(38968))
                        || typeId.Length == IntConstants.GetInt(145280))
                    {
                        // Shares its leading fragment with the second family's counterpart but has
                        // different middle and closing text.
                        string[] eet = StringArrayFactory.CreateArray(IntConstants.GetInt(145288));
                        eet[IntConstants.GetInt(145292)] = StringTable.GetString(2135903);
                        eet[IntConstants.GetInt(145296)] = userIdValue;
                        eet[IntConstants.GetInt(145300)] = StringTable.GetString(2136543);
                        eet[IntConstants.GetInt(145304)] = typeIdValue;
                        eet[IntConstants.GetInt(145308)] = StringTable.GetString(432956);
                        sqlcodes = string.Concat(eet);
                    }
                    else if (string.Equals(typeId, StringTable.GetString(429562)))
                    {
                        // Chosen on the same typeId entry as in the first family, with this
                        // family's leading fragment.
                        string[] efh = StringArrayFactory.CreateArray(IntConstants.GetInt(145312));
                        efh[IntConstants.GetInt(145316)] = StringTable.GetString(433138);
                        efh[IntConstants.GetInt(145320)] = userIdValue;
                        efh[IntConstants.GetInt(145324)] = StringTable.GetString(429959);
                        efh[IntConstants.GetInt(145328)] = typeIdValue;
                        efh[IntConstants.GetInt(145332)] = StringTable.GetString(430050);
                        sqlcodes = string.Concat(efh);
                    }
                    else
                    {
                        // Fallback for this family, differing from the previous branch only in its
                        // closing fragment.
                        string[] efs = StringArrayFactory.CreateArray(IntConstants.GetInt(145336));
                        efs[IntConstants.GetInt(145340)] = StringTable.GetString(433138);
                        efs[IntConstants.GetInt(145344)] = userIdValue;
                        efs[IntConstants.GetInt(145348)] = StringTable.GetString(429959);
                        efs[IntConstants.GetInt(145352)] = typeIdValue;
                        efs[IntConstants.GetInt(145356)] = StringTable.GetString(433548);
                        sqlcodes = string.Concat(efs);
                    }
                }
            }
            // Runs the assembled text on a fresh helper for DBName and returns the table at the
            // index given by the constant. If the result lacks that table, indexing Tables throws
            // rather than returning null.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sqlcodes).Tables[IntConstants.GetInt(145360)];
        }

    }
}
