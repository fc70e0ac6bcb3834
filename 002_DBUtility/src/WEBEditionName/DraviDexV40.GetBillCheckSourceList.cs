/*
 * Builds a filtered, paged query against the database named by DBName and returns one page of
 * rows, passing the total number of matches back through count. Filters from the Query_BillCheck
 * object are gathered into three WHERE fragments (main, sub and outer) plus one shared
 * SqlParameter list. Time ranges and the bill code go in as parameters, while the list filters and
 * the remark are written into the SQL text. A config row, read first, can add a condition to the
 * sub fragment. The finished fragments and parameters then feed two queries in order: one that
 * counts the rows, then one that selects the page.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DBUtility.WEBEditionName.Lookups;
using static Model.Web_Query;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// QPTop版本
    /// </summary>
    public partial class DraviDexV40: BaseWEBEditionName
    {
        /// <summary>
        /// 进站查询
        /// </summary>
        public override DataTable GetBillCheckSourceList(int start, int length, ref int count, Query_BillCheck qbc,
                                                         string DBName)
        {
            // Each filter below appends to one or more of these fragments, and the format
            // templates at the end decide where each fragment lands in the SQL.
            string mainWhere = "";
            string subWhere = "";
            string outerWhere = "";
            var parms = new List<SqlParameter>();

            // Only the first row of the config result is read. With no rows, or an empty value in
            // the checked column, no config condition is added to subWhere.
            DataTable dtConfig = new DbHelperSQL(DBName).Query(LiteralStrings.GetString(199392)).Tables[0];
            if (dtConfig.Rows.Count > 0)
            {
                if (!string.IsNullOrEmpty(dtConfig.Rows[0][LiteralStrings.GetString(199566)].ToString()))
                {
                    // An exact match on the config value picks one sub condition, and any other
                    // non-empty value picks the other.
                    if (dtConfig.Rows[0][LiteralStrings.GetString(199566)].ToString() == LiteralStrings.GetString(199587))
                        subWhere = subWhere + LiteralStrings.GetString(199606);
                    else
                        subWhere = subWhere + LiteralStrings.GetString(199643);
                }
            }

            // Both ends of the range are required, so a start or end alone adds no time filter.
            // DateTime.Parse throws on text it cannot read, so a malformed time fails the whole
            // call.
            if (!string.IsNullOrEmpty(qbc.StartTime) && !string.IsNullOrEmpty(qbc.EndTime))
            {
                mainWhere = mainWhere + LiteralStrings.GetString(199680);
                subWhere = subWhere + LiteralStrings.GetString(199785);
                // Four parameters are added, a start and end pair for each of the main and sub
                // conditions. Each start is reformatted with the start format and each end with
                // the end format.
                parms.Add(new SqlParameter(LiteralStrings.GetString(199890), DateTime.Parse(qbc.StartTime).ToString(LiteralStrings.GetString(199915))));
                parms.Add(new SqlParameter(LiteralStrings.GetString(199954), DateTime.Parse(qbc.EndTime).ToString(LiteralStrings.GetString(199975))));
                parms.Add(new SqlParameter(LiteralStrings.GetString(200014), DateTime.Parse(qbc.StartTime).ToString(LiteralStrings.GetString(199915))));
                parms.Add(new SqlParameter(LiteralStrings.GetString(200039), DateTime.Parse(qbc.EndTime).ToString(LiteralStrings.GetString(199975))));
            }
            if (!string.IsNullOrEmpty(qbc.CheckStartTime) && !string.IsNullOrEmpty(qbc.CheckEndTime))
            {
                // The check-time range filters only the outer fragment.
                outerWhere = outerWhere + LiteralStrings.GetString(200060);
                parms.Add(new SqlParameter(LiteralStrings.GetString(200167), DateTime.Parse(qbc.CheckStartTime).ToString(LiteralStrings.GetString(199915))));
                parms.Add(new SqlParameter(LiteralStrings.GetString(200194), DateTime.Parse(qbc.CheckEndTime).ToString(LiteralStrings.GetString(199975))));
            }
            if (!string.IsNullOrEmpty(qbc.bkBillCode))
            {
                mainWhere = mainWhere + LiteralStrings.GetString(200217);
                subWhere = subWhere + LiteralStrings.GetString(200284);
                // The bill code is wrapped in the same literal on both sides and passed as a
                // parameter, once for each fragment.
                parms.Add(new SqlParameter(LiteralStrings.GetString(200351), LiteralStrings.GetString(27686) + qbc.bkBillCode + LiteralStrings.GetString(27686)));
                parms.Add(new SqlParameter(LiteralStrings.GetString(200374), LiteralStrings.GetString(27686) + qbc.bkBillCode + LiteralStrings.GetString(27686)));
            }
            if (!string.IsNullOrEmpty(qbc.bkPlateNumCar))
            {
                // The plate text is split on a separator character. Each item has its single
                // quotes doubled, so O'Brien becomes O''Brien, and is wrapped in a delimiter
                // literal. The items are then joined into one list placed inside both the main and
                // sub conditions.
                List<string> plateItems = qbc.bkPlateNumCar.Split(new char[] { (char)IntLookup.GetInt(211476) }).ToList();
                for (int i = 0; i < plateItems.Count; i++)
                {
                    plateItems[i] = LiteralStrings.GetString(1928) + plateItems[i].Replace("'", "''") + LiteralStrings.GetString(1928);
                }
                string plateList = string.Join(LiteralStrings.GetString(248), plateItems);
                mainWhere = mainWhere + LiteralStrings.GetString(200397) + plateList + LiteralStrings.GetString(27700);
                subWhere = subWhere + LiteralStrings.GetString(200438) + plateList + LiteralStrings.GetString(27700);
            }
            if (!string.IsNullOrEmpty(qbc.bkMaterialName))
            {
                // Material names go through the same split, wrap and join steps as plates.
                List<string> materialItems = qbc.bkMaterialName.Split(new char[] { (char)IntLookup.GetInt(211500) }).ToList();
                for (int i = 0; i < materialItems.Count; i++)
                {
                    materialItems[i] = LiteralStrings.GetString(1928) + materialItems[i].Replace("'", "''") + LiteralStrings.GetString(1928);
                }
                string materialList = string.Join(LiteralStrings.GetString(248), materialItems);
                mainWhere = mainWhere + LiteralStrings.GetString(200479) + materialList + LiteralStrings.GetString(27700);
                subWhere = subWhere + LiteralStrings.GetString(200520) + materialList + LiteralStrings.GetString(27700);
            }
            if (!string.IsNullOrEmpty(qbc.bkCustomerName))
            {
                // Customer names also use the split, wrap and join steps, with their own separator
                // lookup.
                List<string> customerItems = qbc.bkCustomerName.Split(new char[] { (char)IntLookup.GetInt(211524) }).ToList();
                for (int i = 0; i < customerItems.Count; i++)
                {
                    customerItems[i] = LiteralStrings.GetString(1928) + customerItems[i].Replace("'", "''") + LiteralStrings.GetString(1928);
                }
                string customerList = string.Join(LiteralStrings.GetString(248), customerItems);
                mainWhere = mainWhere + LiteralStrings.GetString(200561) + customerList + LiteralStrings.GetString(27700);
                subWhere = subWhere + LiteralStrings.GetString(200602) + customerList + LiteralStrings.GetString(27700);
            }
            if (!string.IsNullOrEmpty(qbc.bkRemark))
            {
                // The remark is written into the outer fragment as text, with single quotes
                // doubled, rather than as a parameter.
                outerWhere = outerWhere + LiteralStrings.GetString(200643) + qbc.bkRemark.Replace("'", "''") + LiteralStrings.GetString(27700);
            }

            // These are the default item lists for the main and sub conditions, and they apply
            // unless bkFilterItems narrows them.
            string mainItems = LiteralStrings.GetString(200682);
            string subItems = LiteralStrings.GetString(200697);
            if (!string.IsNullOrEmpty(qbc.bkFilterItems))
            {
                List<string> mainAll = mainItems.Split(new char[] { (char)IntLookup.GetInt(211552) }).ToList();
                List<string> subAll = subItems.Split(new char[] { (char)IntLookup.GetInt(211564) }).ToList();
                List<string> chosen = qbc.bkFilterItems.Split(new char[] { (char)IntLookup.GetInt(211576) }).ToList();

                // Intersect keeps the chosen items that also appear in the default list, distinct
                // and in the chosen order. For example, choosing A, B, Z against defaults A, B, C
                // leaves A, B. When nothing matches, a fallback literal replaces the empty list.
                List<string> mainChosen = chosen.Intersect(mainAll).ToList();
                mainItems = string.Join(LiteralStrings.GetString(248), mainChosen) == "" ? LiteralStrings.GetString(7212) : string.Join(LiteralStrings.GetString(248), mainChosen);
                List<string> subChosen = chosen.Intersect(subAll).ToList();
                subItems = string.Join(LiteralStrings.GetString(248), subChosen) == "" ? LiteralStrings.GetString(7212) : string.Join(LiteralStrings.GetString(248), subChosen);
            }
            // The item lists are always appended, whether they are the defaults or the narrowed
            // ones.
            mainWhere = mainWhere + LiteralStrings.GetString(200724) + mainItems + LiteralStrings.GetString(27700);
            subWhere = subWhere + LiteralStrings.GetString(200767) + subItems + LiteralStrings.GetString(27700);

            SqlParameter[] parameters = parms.ToArray();
            // Every row of the count query is fetched and Rows.Count is taken, so count reflects
            // all matches rather than one page.
            count = new DbHelperSQL(DBName).Query(string.Format(LiteralStrings.GetString(200810), mainWhere, subWhere, outerWhere), parameters).Tables[0].Rows.Count;

            DbHelperSQL Helper = new DbHelperSQL(DBName);
            string strSql = LiteralStrings.GetString(204514);
            // The page query receives length and start, plus each WHERE fragment twice, filling
            // template slots {0} to {7} in order. Reordering these arguments would shift fragments
            // into the wrong slots.
            return Helper.Query(string.Format(strSql, length, mainWhere, subWhere, start, mainWhere, subWhere, outerWhere, outerWhere), parameters).Tables[0];
        }
    }
}
