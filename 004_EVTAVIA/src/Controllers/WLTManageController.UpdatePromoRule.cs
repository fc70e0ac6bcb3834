/*
 * Writes a promotion rule from the request model to the database and reports the outcome as a
 * JSON-serialized RuleResultMsg. A single SqlParameter list is filled with the rule's header
 * values. That list is then reused for name-count queries, an optional fixed statement, and one
 * batched SQL string built from per-row fragments for products, gifts, b-type rows, stock entries
 * and employees. Control splits first on whether promoteclassid equals 1 and then on whether
 * ruleid is empty, and each of the four paths returns its own message. Gifts and siteid are
 * handled only in the promoteclassid 1 paths. Any exception is returned as a RuleResultMsg
 * carrying the exception text instead of propagating.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Web.Mvc;
using Model;
using DBUtility;
using Newtonsoft.Json;
using Singletons;

namespace EVTAVIA.Controllers
{

    /// <summary>
    /// 物流通管理后台接口
    /// </summary>
    public partial class WLTManageController : BaseController
    {
        /// <summary>
        /// 修改优惠规则
        /// </summary>
        /// <returns></returns>
        public string UpdatePromoRule(UpdatePromoRule_Request model)
        {
            // The whole body is guarded, so failures end in the catch block and reach the caller
            // as a JSON message rather than an HTTP error. These include a null rulename hitting
            // Trim, a null child list reaching a foreach, or a count query that returns no rows.
            try
            {
                // sqlParameters is shared by every statement in the method. The header parameters
                // added here are sent with each count query and the fixed statement. Per-row
                // parameters appended later travel with them in the final batch, so every
                // parameter name must stay unique across the whole list.
                List<SqlParameter> sqlParameters = new List<SqlParameter>();
                // sql collects the batch text one fragment per row. It starts empty, so when every
                // child list is empty the batch consists only of the closing fragment appended
                // before execution.
                string sql = "";
                // When ruleid is null or empty, a new id is drawn from GetIdWorker().NextId() and
                // converted to a string; a non-empty ruleid is passed through unchanged. The id is
                // created once here, so every later statement sharing this list binds the same
                // value.
                sqlParameters.Add(new SqlParameter(StringTable.GetString(286827), string.IsNullOrEmpty(model.ruleid) ? GetIdWorker().NextId().ToString() : model.ruleid));
                sqlParameters.Add(new SqlParameter(StringTable.GetString(159411), model.groupcode));
                // rulename is trimmed before binding, so surrounding spaces do not take part in
                // the name-count checks. A null rulename throws here and is reported through the
                // catch block.
                sqlParameters.Add(new SqlParameter(StringTable.GetString(453140), model.rulename.Trim()));
                sqlParameters.Add(new SqlParameter(StringTable.GetString(453159), model.promoteclassid));
                // The acting employee comes from the controller's EmpID, not from the request
                // model, while the creator name below is taken from the request.
                sqlParameters.Add(new SqlParameter(StringTable.GetString(101418), EmpID));
                // This timestamp and the rule's begin and end times are bound as strings produced
                // with the same format string, not as DateTime values, so the database receives
                // text in that layout.
                sqlParameters.Add(new SqlParameter(StringTable.GetString(453178), DateTime.Now.ToString(StringTable.GetString(19009))));
                sqlParameters.Add(new SqlParameter(StringTable.GetString(453199), model.begintm.ToString(StringTable.GetString(19009))));
                sqlParameters.Add(new SqlParameter(StringTable.GetString(145083), model.endtm.ToString(StringTable.GetString(19009))));
                sqlParameters.Add(new SqlParameter(StringTable.GetString(453346), model.fullvalue));
                sqlParameters.Add(new SqlParameter(StringTable.GetString(453218), model.des));
                sqlParameters.Add(new SqlParameter(StringTable.GetString(453247), model.groupname));
                sqlParameters.Add(new SqlParameter(StringTable.GetString(138880), model.createempname));
                sqlParameters.Add(new SqlParameter(StringTable.GetString(453365), model.dedvalue));
                sqlParameters.Add(new SqlParameter(StringTable.GetString(138937), model.remark));
                sqlParameters.Add(new SqlParameter(StringTable.GetString(453266), model.expectioptn));
                sqlParameters.Add(new SqlParameter(StringTable.GetString(453279), model.ptype));
                // isfre is bound as one of two integer constants rather than as a bool.
                sqlParameters.Add(new SqlParameter(StringTable.GetString(453315), model.isfre ? IntConstants.GetInt(156780) : IntConstants.GetInt(156776)));
                // A second current-time value is formatted with a different format string from the
                // one used above.
                sqlParameters.Add(new SqlParameter(StringTable.GetString(453392), DateTime.Now.ToString(StringTable.GetString(61572))));

                // promoteclassid is a decimal compared with 1m. Any other value, including 0 or a
                // fractional number, falls through to the block after this one. That block binds
                // extra product columns (category and brand) and has no gift or siteid handling.
                if (model.promoteclassid == 1m)
                {
                    // The emptiness of ruleid is folded to 1 or 0 and compared with a constant to
                    // choose between this sub-branch and the one after it. The same test reappears
                    // in the other promotion-class block.
                    if ((string.IsNullOrEmpty(model.ruleid) ? 1 : 0) == IntConstants.GetInt(156784))
                    {
                        // The first row of the first result table is read at a column index taken
                        // from constants and converted to int. If it exceeds the threshold, the
                        // method returns a message built around model.rulename before anything is
                        // written. A result with no rows throws and is reported through the catch.
                        if (Convert.ToInt32(DbHelperFactory.Create(DBName).Query(StringTable.GetString(453417), sqlParameters.ToArray()).Tables[0].Rows[0][IntConstants.GetInt(156788)]) > IntConstants.GetInt(156792))
                        {
                            return JsonConvert.SerializeObject(new RuleResultMsg(IntConstants.GetInt(156796), StringTable.GetString(242136) + model.rulename + StringTable.GetString(453701)));
                        }
                        // The fixed statement runs as its own ExecuteSql call with only the header
                        // parameters bound so far. If its affected-row count equals the constant,
                        // the method returns at once without building or running the batch.
                        if (DbHelperFactory.Create(DBName).ExecuteSql(StringTable.GetString(453722), sqlParameters.ToArray()) == IntConstants.GetInt(156800))
                        {
                            return JsonConvert.SerializeObject(new RuleResultMsg(IntConstants.GetInt(156804), StringTable.GetString(129079)));
                        }
                        // Each product row appends eight parameters whose names end in the current
                        // index, plus a fragment that refers to the same suffixed names. For
                        // example, at index 3 every parameter for that row ends in "3", so rows
                        // stay distinct only while the step added after each pass is non-zero.
                        int pIndex = IntConstants.GetInt(156808);
                        foreach (ptypeData ptype in model.ptypeData)
                        {
                            // An empty or null procode is replaced by a fixed table string, so
                            // this parameter is never bound as null.
                            sqlParameters.Add(new SqlParameter(StringTable.GetString(454590) + pIndex.ToString(), string.IsNullOrEmpty(ptype.procode) ? StringTable.GetString(57646) : ptype.procode));
                            sqlParameters.Add(new SqlParameter(StringTable.GetString(454603) + pIndex.ToString(), ptype.proname));
                            sqlParameters.Add(new SqlParameter(StringTable.GetString(454618) + pIndex.ToString(), ptype.stdvalue));
                            sqlParameters.Add(new SqlParameter(StringTable.GetString(454637) + pIndex.ToString(), ptype.minvalue));
                            sqlParameters.Add(new SqlParameter(StringTable.GetString(454664) + pIndex.ToString(), ptype.decvalue));
                            sqlParameters.Add(new SqlParameter(StringTable.GetString(454681) + pIndex.ToString(), ptype.unit));
                            // This column is bound as a char cast from an integer constant, with
                            // the same value for every row.
                            sqlParameters.Add(new SqlParameter(StringTable.GetString(454700) + pIndex.ToString(), (char)IntConstants.GetInt(156812)));
                            sqlParameters.Add(new SqlParameter(StringTable.GetString(454709) + pIndex.ToString(), ptype.spec));
                            // The fragment interleaves fixed text with the index, once per
                            // placeholder, so each placeholder lines up with one of the parameters
                            // just added. Renaming a parameter prefix without changing the
                            // matching fragment text breaks the batch.
                            sql = sql + StringTable.GetString(454726) + pIndex.ToString() + StringTable.GetString(455016) + pIndex.ToString() + StringTable.GetString(455033) + pIndex.ToString() + StringTable.GetString(455054) + pIndex.ToString() + StringTable.GetString(455083) + pIndex.ToString() + StringTable.GetString(455102) + pIndex.ToString() + StringTable.GetString(455123) + pIndex.ToString() + StringTable.GetString(455134) + pIndex.ToString() + StringTable.GetString(455153);
                            pIndex += IntConstants.GetInt(156892);
                        }
                        // Gift rows use their own counter and prefixes. model.expectioptn is bound
                        // once per gift under that row's suffix, rather than being read from a
                        // gift field.
                        int gIndex = IntConstants.GetInt(156896);
                        foreach (ptypeData gift in model.giftData)
                        {
                            sqlParameters.Add(new SqlParameter(StringTable.GetString(455184) + gIndex.ToString(), gift.procode));
                            sqlParameters.Add(new SqlParameter(StringTable.GetString(455207) + gIndex.ToString(), model.expectioptn));
                            sqlParameters.Add(new SqlParameter(StringTable.GetString(455238) + gIndex.ToString(), gift.decvalue));
                            sqlParameters.Add(new SqlParameter(StringTable.GetString(455253) + gIndex.ToString(), gift.qty));
                            sqlParameters.Add(new SqlParameter(StringTable.GetString(455280) + gIndex.ToString(), gift.price));
                            // freqty is bound only when isfre, folded to 1 or 0, equals the
                            // constant. The gift fragment adds its own optional pieces only when
                            // isfre is false, so the flag decides both which parameters exist and
                            // which text refers to them.
                            if ((model.isfre ? 1 : 0) == IntConstants.GetInt(156900))
                            {
                                sqlParameters.Add(new SqlParameter(StringTable.GetString(455307) + gIndex.ToString(), gift.freqty));
                            }
                            sqlParameters.Add(new SqlParameter(StringTable.GetString(455324) + gIndex.ToString(), gift.proname));
                            sqlParameters.Add(new SqlParameter(StringTable.GetString(455347) + gIndex.ToString(), gift.stdvalue));
                            sqlParameters.Add(new SqlParameter(StringTable.GetString(455374) + gIndex.ToString(), gift.unit));
                            // The gift fragment has two optional pieces keyed on !isfre, one of
                            // them a placeholder built from the freqty prefix and the row suffix.
                            sql = sql + StringTable.GetString(455401) + (!model.isfre ? StringTable.GetString(455619) : "") + StringTable.GetString(455636) + gIndex.ToString() + StringTable.GetString(455778) + gIndex.ToString() + StringTable.GetString(455811) + gIndex.ToString() + StringTable.GetString(455828) + gIndex.ToString() + StringTable.GetString(455857) + gIndex.ToString() + StringTable.GetString(28587) + (!model.isfre ? StringTable.GetString(455307) + gIndex.ToString() + StringTable.GetString(28587) : "") + StringTable.GetString(455324) + gIndex.ToString() + StringTable.GetString(455886) + gIndex.ToString() + StringTable.GetString(455915) + gIndex.ToString() + StringTable.GetString(455153);
                            gIndex += IntConstants.GetInt(156996);
                        }
                        // Each b-type row adds two parameters: bcode and a flag. The flag takes
                        // one constant when boundrate is above zero and the other when boundrate
                        // is zero or negative.
                        int bIndex = IntConstants.GetInt(157000);
                        foreach (btypeData btype in model.btypeData)
                        {
                            sqlParameters.Add(new SqlParameter(StringTable.GetString(455944) + bIndex.ToString(), btype.bcode));
                            // Only the sign of boundrate is kept. A rate of 0.15 and a rate of 40
                            // bind the same flag, so the rate's size is never written by this
                            // batch.
                            sqlParameters.Add(new SqlParameter(StringTable.GetString(455961) + bIndex.ToString(), btype.boundrate > decimal.Zero ? IntConstants.GetInt(157008) : IntConstants.GetInt(157004)));
                            sql = sql + StringTable.GetString(455978) + bIndex.ToString() + StringTable.GetString(456246) + bIndex.ToString() + StringTable.GetString(155810);
                            bIndex += IntConstants.GetInt(157040);
                        }
                        // Stock rows add one empid parameter each under their own prefix and
                        // counter. An empty list adds nothing, and a null list throws in the
                        // foreach.
                        int sIndex = IntConstants.GetInt(157044);
                        foreach (stockData stock in model.stockData)
                        {
                            sqlParameters.Add(new SqlParameter(StringTable.GetString(456291) + sIndex.ToString(), stock.empid));
                            sql = sql + StringTable.GetString(456308) + sIndex.ToString() + StringTable.GetString(455153);
                            sIndex += IntConstants.GetInt(157048);
                        }
                        // Employee rows follow the same one-parameter-per-row pattern as stock
                        // rows, with their own prefix and counter.
                        int eIndex = IntConstants.GetInt(157052);
                        foreach (employeeData emp in model.employeeData)
                        {
                            sqlParameters.Add(new SqlParameter(StringTable.GetString(456560) + eIndex.ToString(), emp.empid));
                            sql = sql + StringTable.GetString(456577) + eIndex.ToString() + StringTable.GetString(455153);
                            eIndex += IntConstants.GetInt(157056);
                        }
                        // siteid is bound only when isfre is true, and the closing fragment below
                        // adds its matching text under the same condition.
                        if (model.isfre)
                        {
                            sqlParameters.Add(new SqlParameter(StringTable.GetString(453300), model.siteid));
                        }
                        // The closing fragment goes last, after all per-row fragments, and the
                        // whole batch runs in one ExecuteSql call with every parameter collected
                        // so far.
                        sql = sql + StringTable.GetString(456829) + (model.isfre ? StringTable.GetString(457437) : "") + StringTable.GetString(457472);
                        // The affected-row total is compared with a constant. A count above it
                        // returns the first message, and any other count returns the second.
                        if (DbHelperFactory.Create(DBName).ExecuteSql(sql, sqlParameters.ToArray()) > IntConstants.GetInt(157060))
                        {
                            return JsonConvert.SerializeObject(new RuleResultMsg(IntConstants.GetInt(157064), StringTable.GetString(129070)));
                        }
                        return JsonConvert.SerializeObject(new RuleResultMsg(IntConstants.GetInt(157068), StringTable.GetString(129079)));
                    }
                    // In this sub-branch a different count query checks for a name clash before
                    // any write. When the count exceeds its threshold, the method returns the same
                    // name-based message.
                    if (Convert.ToInt32(DbHelperFactory.Create(DBName).Query(StringTable.GetString(457608), sqlParameters.ToArray()).Tables[0].Rows[0][IntConstants.GetInt(157072)]) > IntConstants.GetInt(157076))
                    {
                        return JsonConvert.SerializeObject(new RuleResultMsg(IntConstants.GetInt(157080), StringTable.GetString(242136) + model.rulename + StringTable.GetString(453701)));
                    }
                    // A further count query, when above its threshold, sets model.ldiid from
                    // GetCompanyValue using a key from the string table.
                    if (Convert.ToInt32(DbHelperFactory.Create(DBName).Query(StringTable.GetString(457810), sqlParameters.ToArray()).Tables[0].Rows[0][IntConstants.GetInt(157084)]) > IntConstants.GetInt(157088))
                    {
                        model.ldiid = GetCompanyValue(StringTable.GetString(57925));
                    }
                    // Product rows are built as in the sub-branch above, starting from a fresh
                    // counter. No fixed statement runs first in this path, so the batch carries
                    // all of its writes.
                    int pIndex2 = IntConstants.GetInt(157092);
                    foreach (ptypeData ptype in model.ptypeData)
                    {
                        sqlParameters.Add(new SqlParameter(StringTable.GetString(454590) + pIndex2.ToString(), string.IsNullOrEmpty(ptype.procode) ? StringTable.GetString(57646) : ptype.procode));
                        sqlParameters.Add(new SqlParameter(StringTable.GetString(454603) + pIndex2.ToString(), ptype.proname));
                        sqlParameters.Add(new SqlParameter(StringTable.GetString(454618) + pIndex2.ToString(), ptype.stdvalue));
                        sqlParameters.Add(new SqlParameter(StringTable.GetString(454637) + pIndex2.ToString(), ptype.minvalue));
                        sqlParameters.Add(new SqlParameter(StringTable.GetString(454664) + pIndex2.ToString(), ptype.decvalue));
                        sqlParameters.Add(new SqlParameter(StringTable.GetString(454681) + pIndex2.ToString(), ptype.unit));
                        sqlParameters.Add(new SqlParameter(StringTable.GetString(454700) + pIndex2.ToString(), (char)IntConstants.GetInt(157096)));
                        sqlParameters.Add(new SqlParameter(StringTable.GetString(454709) + pIndex2.ToString(), ptype.spec));
                        sql = sql + StringTable.GetString(454726) + pIndex2.ToString() + StringTable.GetString(455016) + pIndex2.ToString() + StringTable.GetString(455033) + pIndex2.ToString() + StringTable.GetString(455054) + pIndex2.ToString() + StringTable.GetString(455083) + pIndex2.ToString() + StringTable.GetString(455102) + pIndex2.ToString() + StringTable.GetString(455123) + pIndex2.ToString() + StringTable.GetString(455134) + pIndex2.ToString() + StringTable.GetString(455153);
                        pIndex2 += IntConstants.GetInt(157176);
                    }
                    // Gift rows repeat the earlier pattern, including the isfre-dependent freqty
                    // parameter and fragment pieces.
                    int gIndex2 = IntConstants.GetInt(157180);
                    foreach (ptypeData gift in model.giftData)
                    {
                        sqlParameters.Add(new SqlParameter(StringTable.GetString(455184) + gIndex2.ToString(), gift.procode));
                        sqlParameters.Add(new SqlParameter(StringTable.GetString(455207) + gIndex2.ToString(), model.expectioptn));
                        sqlParameters.Add(new SqlParameter(StringTable.GetString(455238) + gIndex2.ToString(), gift.decvalue));
                        sqlParameters.Add(new SqlParameter(StringTable.GetString(455253) + gIndex2.ToString(), gift.qty));
                        sqlParameters.Add(new SqlParameter(StringTable.GetString(455280) + gIndex2.ToString(), gift.price));
                        if ((model.isfre ? 1 : 0) == IntConstants.GetInt(157184))
                        {
                            sqlParameters.Add(new SqlParameter(StringTable.GetString(455307) + gIndex2.ToString(), gift.freqty));
                        }
                        sqlParameters.Add(new SqlParameter(StringTable.GetString(455324) + gIndex2.ToString(), gift.proname));
                        sqlParameters.Add(new SqlParameter(StringTable.GetString(455347) + gIndex2.ToString(), gift.stdvalue));
                        sqlParameters.Add(new SqlParameter(StringTable.GetString(455374) + gIndex2.ToString(), gift.unit));
                        sql = sql + StringTable.GetString(455401) + (!model.isfre ? StringTable.GetString(455619) : "") + StringTable.GetString(455636) + gIndex2.ToString() + StringTable.GetString(455778) + gIndex2.ToString() + StringTable.GetString(455811) + gIndex2.ToString() + StringTable.GetString(455828) + gIndex2.ToString() + StringTable.GetString(455857) + gIndex2.ToString() + StringTable.GetString(28587) + (!model.isfre ? StringTable.GetString(455307) + gIndex2.ToString() + StringTable.GetString(28587) : "") + StringTable.GetString(455324) + gIndex2.ToString() + StringTable.GetString(455886) + gIndex2.ToString() + StringTable.GetString(455915) + gIndex2.ToString() + StringTable.GetString(455153);
                        gIndex2 += IntConstants.GetInt(157280);
                    }
                    // b-type, stock and employee rows are built as in the sub-branch above, each
                    // with its own counter.
                    int bIndex2 = IntConstants.GetInt(157284);
                    foreach (btypeData btype in model.btypeData)
                    {
                        sqlParameters.Add(new SqlParameter(StringTable.GetString(455944) + bIndex2.ToString(), btype.bcode));
                        sqlParameters.Add(new SqlParameter(StringTable.GetString(455961) + bIndex2.ToString(), btype.boundrate > decimal.Zero ? IntConstants.GetInt(157292) : IntConstants.GetInt(157288)));
                        sql = sql + StringTable.GetString(455978) + bIndex2.ToString() + StringTable.GetString(456246) + bIndex2.ToString() + StringTable.GetString(155810);
                        bIndex2 += IntConstants.GetInt(157324);
                    }
                    int sIndex2 = IntConstants.GetInt(157328);
                    foreach (stockData stock in model.stockData)
                    {
                        sqlParameters.Add(new SqlParameter(StringTable.GetString(456291) + sIndex2.ToString(), stock.empid));
                        sql = sql + StringTable.GetString(456308) + sIndex2.ToString() + StringTable.GetString(455153);
                        sIndex2 += IntConstants.GetInt(157332);
                    }
                    int eIndex2 = IntConstants.GetInt(157336);
                    foreach (employeeData emp in model.employeeData)
                    {
                        sqlParameters.Add(new SqlParameter(StringTable.GetString(456560) + eIndex2.ToString(), emp.empid));
                        sql = sql + StringTable.GetString(456577) + eIndex2.ToString() + StringTable.GetString(455153);
                        eIndex2 += IntConstants.GetInt(157340);
                    }
                    // siteid is again bound only when isfre is true, so that it matches the
                    // conditional text in the closing fragment.
                    if (model.isfre)
                    {
                        sqlParameters.Add(new SqlParameter(StringTable.GetString(453300), model.siteid));
                    }
                    // This closing fragment differs from the one in the other sub-branch and has
                    // two optional pieces keyed on isfre. One of those pieces is the same text
                    // used in the gift fragments.
                    sql = sql + StringTable.GetString(457976) + (model.isfre ? StringTable.GetString(455619) : "") + StringTable.GetString(458384) + (model.isfre ? StringTable.GetString(458814) : "") + StringTable.GetString(458833);
                    // The success and failure messages here differ from the ones returned by the
                    // other class-1 sub-branch.
                    if (DbHelperFactory.Create(DBName).ExecuteSql(sql, sqlParameters.ToArray()) > IntConstants.GetInt(157372))
                    {
                        return JsonConvert.SerializeObject(new RuleResultMsg(IntConstants.GetInt(157376), StringTable.GetString(129088)));
                    }
                    return JsonConvert.SerializeObject(new RuleResultMsg(IntConstants.GetInt(157380), StringTable.GetString(129097)));
                }

                // For any promoteclassid other than 1, the same ruleid emptiness test picks
                // between a path with a fixed statement and one without. Each path uses its own
                // count query and message suffix.
                if ((string.IsNullOrEmpty(model.ruleid) ? 1 : 0) == IntConstants.GetInt(157384))
                {
                    // The name-count query and the text appended to the rule name in the message
                    // differ from the class-1 ones.
                    if (Convert.ToInt32(DbHelperFactory.Create(DBName).Query(StringTable.GetString(458872), sqlParameters.ToArray()).Tables[0].Rows[0][IntConstants.GetInt(157388)]) > IntConstants.GetInt(157392))
                    {
                        return JsonConvert.SerializeObject(new RuleResultMsg(IntConstants.GetInt(157396), StringTable.GetString(242136) + model.rulename + StringTable.GetString(459156)));
                    }
                    // The fixed statement text is the same one used in the class-1 path and is
                    // bound to the same header parameters.
                    if (DbHelperFactory.Create(DBName).ExecuteSql(StringTable.GetString(453722), sqlParameters.ToArray()) == IntConstants.GetInt(157400))
                    {
                        return JsonConvert.SerializeObject(new RuleResultMsg(IntConstants.GetInt(157404), StringTable.GetString(129079)));
                    }
                    // Each product row here binds eleven parameters instead of eight, adding
                    // catid, brandcode and brandname, and uses a longer fragment with matching
                    // extra placeholders.
                    int pIndex = IntConstants.GetInt(157408);
                    foreach (ptypeData ptype in model.ptypeData)
                    {
                        sqlParameters.Add(new SqlParameter(StringTable.GetString(454590) + pIndex.ToString(), string.IsNullOrEmpty(ptype.procode) ? StringTable.GetString(57646) : ptype.procode));
                        // An empty or null catid falls back to the same table string that replaces
                        // an empty procode.
                        sqlParameters.Add(new SqlParameter(StringTable.GetString(459177) + pIndex.ToString(), string.IsNullOrEmpty(ptype.catid) ? StringTable.GetString(57646) : ptype.catid));
                        sqlParameters.Add(new SqlParameter(StringTable.GetString(454603) + pIndex.ToString(), ptype.proname));
                        sqlParameters.Add(new SqlParameter(StringTable.GetString(454618) + pIndex.ToString(), ptype.stdvalue));
                        sqlParameters.Add(new SqlParameter(StringTable.GetString(454637) + pIndex.ToString(), ptype.minvalue));
                        sqlParameters.Add(new SqlParameter(StringTable.GetString(454664) + pIndex.ToString(), ptype.decvalue));
                        sqlParameters.Add(new SqlParameter(StringTable.GetString(454681) + pIndex.ToString(), ptype.unit));
                        sqlParameters.Add(new SqlParameter(StringTable.GetString(454700) + pIndex.ToString(), (char)IntConstants.GetInt(157412)));
                        sqlParameters.Add(new SqlParameter(StringTable.GetString(459206) + pIndex.ToString(), ptype.brandcode));
                        sqlParameters.Add(new SqlParameter(StringTable.GetString(459223) + pIndex.ToString(), ptype.brandname));
                        sqlParameters.Add(new SqlParameter(StringTable.GetString(454709) + pIndex.ToString(), ptype.spec));
                        sql = sql + StringTable.GetString(459238) + pIndex.ToString() + StringTable.GetString(455016) + pIndex.ToString() + StringTable.GetString(455033) + pIndex.ToString() + StringTable.GetString(455054) + pIndex.ToString() + StringTable.GetString(455083) + pIndex.ToString() + StringTable.GetString(455102) + pIndex.ToString() + StringTable.GetString(455123) + pIndex.ToString() + StringTable.GetString(459586) + pIndex.ToString() + StringTable.GetString(459605) + pIndex.ToString() + StringTable.GetString(459622) + pIndex.ToString() + StringTable.GetString(455134) + pIndex.ToString() + StringTable.GetString(455153);
                        pIndex += IntConstants.GetInt(157516);
                    }
                    // b-type rows use the same sign-based flag as in the class-1 block.
                    int bIndex = IntConstants.GetInt(157520);
                    foreach (btypeData btype in model.btypeData)
                    {
                        sqlParameters.Add(new SqlParameter(StringTable.GetString(455944) + bIndex.ToString(), btype.bcode));
                        sqlParameters.Add(new SqlParameter(StringTable.GetString(455961) + bIndex.ToString(), btype.boundrate > decimal.Zero ? IntConstants.GetInt(157528) : IntConstants.GetInt(157524)));
                        sql = sql + StringTable.GetString(455978) + bIndex.ToString() + StringTable.GetString(456246) + bIndex.ToString() + StringTable.GetString(155810);
                        bIndex += IntConstants.GetInt(157560);
                    }
                    // Stock and employee rows add one empid each, as in the other blocks.
                    int sIndex = IntConstants.GetInt(157564);
                    foreach (stockData stock in model.stockData)
                    {
                        sqlParameters.Add(new SqlParameter(StringTable.GetString(456291) + sIndex.ToString(), stock.empid));
                        sql = sql + StringTable.GetString(456308) + sIndex.ToString() + StringTable.GetString(455153);
                        sIndex += IntConstants.GetInt(157568);
                    }
                    int eIndex = IntConstants.GetInt(157572);
                    foreach (employeeData emp in model.employeeData)
                    {
                        sqlParameters.Add(new SqlParameter(StringTable.GetString(456560) + eIndex.ToString(), emp.empid));
                        sql = sql + StringTable.GetString(456577) + eIndex.ToString() + StringTable.GetString(455153);
                        eIndex += IntConstants.GetInt(157576);
                    }
                    // No gift rows or siteid exist in this block, so isfre only affects the header
                    // flag bound at the top.
                    sql = sql + StringTable.GetString(459653);
                    if (DbHelperFactory.Create(DBName).ExecuteSql(sql, sqlParameters.ToArray()) > IntConstants.GetInt(157580))
                    {
                        return JsonConvert.SerializeObject(new RuleResultMsg(IntConstants.GetInt(157584), StringTable.GetString(129070)));
                    }
                    return JsonConvert.SerializeObject(new RuleResultMsg(IntConstants.GetInt(157588), StringTable.GetString(129079)));
                }

                // This count query decides whether the name is already taken; a count above the
                // threshold returns before any write.
                if (Convert.ToInt32(DbHelperFactory.Create(DBName).Query(StringTable.GetString(460253), sqlParameters.ToArray()).Tables[0].Rows[0][IntConstants.GetInt(157592)]) > IntConstants.GetInt(157596))
                {
                    return JsonConvert.SerializeObject(new RuleResultMsg(IntConstants.GetInt(157600), StringTable.GetString(242136) + model.rulename + StringTable.GetString(459156)));
                }
                // Here ldiid is set from GetCompanyValue using the same key string that serves as
                // the empty procode fallback.
                if (Convert.ToInt32(DbHelperFactory.Create(DBName).Query(StringTable.GetString(457810), sqlParameters.ToArray()).Tables[0].Rows[0][IntConstants.GetInt(157604)]) > IntConstants.GetInt(157608))
                {
                    model.ldiid = GetCompanyValue(StringTable.GetString(57646));
                }
                // Product rows carry the same eleven parameters and extended fragment as the
                // sub-branch above.
                int pNo = IntConstants.GetInt(157612);
                foreach (ptypeData ptype in model.ptypeData)
                {
                    sqlParameters.Add(new SqlParameter(StringTable.GetString(454590) + pNo.ToString(), string.IsNullOrEmpty(ptype.procode) ? StringTable.GetString(57646) : ptype.procode));
                    sqlParameters.Add(new SqlParameter(StringTable.GetString(459177) + pNo.ToString(), string.IsNullOrEmpty(ptype.catid) ? StringTable.GetString(57646) : ptype.catid));
                    sqlParameters.Add(new SqlParameter(StringTable.GetString(454603) + pNo.ToString(), ptype.proname));
                    sqlParameters.Add(new SqlParameter(StringTable.GetString(454618) + pNo.ToString(), ptype.stdvalue));
                    sqlParameters.Add(new SqlParameter(StringTable.GetString(454637) + pNo.ToString(), ptype.minvalue));
                    sqlParameters.Add(new SqlParameter(StringTable.GetString(454664) + pNo.ToString(), ptype.decvalue));
                    sqlParameters.Add(new SqlParameter(StringTable.GetString(454681) + pNo.ToString(), ptype.unit));
                    sqlParameters.Add(new SqlParameter(StringTable.GetString(454700) + pNo.ToString(), (char)IntConstants.GetInt(157616)));
                    sqlParameters.Add(new SqlParameter(StringTable.GetString(459206) + pNo.ToString(), ptype.brandcode));
                    sqlParameters.Add(new SqlParameter(StringTable.GetString(459223) + pNo.ToString(), ptype.brandname));
                    sqlParameters.Add(new SqlParameter(StringTable.GetString(454709) + pNo.ToString(), ptype.spec));
                    sql = sql + StringTable.GetString(459238) + pNo.ToString() + StringTable.GetString(455016) + pNo.ToString() + StringTable.GetString(455033) + pNo.ToString() + StringTable.GetString(455054) + pNo.ToString() + StringTable.GetString(455083) + pNo.ToString() + StringTable.GetString(455102) + pNo.ToString() + StringTable.GetString(455123) + pNo.ToString() + StringTable.GetString(459586) + pNo.ToString() + StringTable.GetString(459605) + pNo.ToString() + StringTable.GetString(459622) + pNo.ToString() + StringTable.GetString(455134) + pNo.ToString() + StringTable.GetString(455153);
                    pNo += IntConstants.GetInt(157720);
                }
                // b-type rows bind bcode and the boundrate sign flag.
                int bNo = IntConstants.GetInt(157724);
                foreach (btypeData btype in model.btypeData)
                {
                    sqlParameters.Add(new SqlParameter(StringTable.GetString(455944) + bNo.ToString(), btype.bcode));
                    sqlParameters.Add(new SqlParameter(StringTable.GetString(455961) + bNo.ToString(), btype.boundrate > decimal.Zero ? IntConstants.GetInt(157732) : IntConstants.GetInt(157728)));
                    sql = sql + StringTable.GetString(455978) + bNo.ToString() + StringTable.GetString(456246) + bNo.ToString() + StringTable.GetString(155810);
                    bNo += IntConstants.GetInt(157764);
                }
                // Stock and employee rows each add one suffixed empid parameter and a fragment.
                int sNo = IntConstants.GetInt(157768);
                foreach (stockData stock in model.stockData)
                {
                    sqlParameters.Add(new SqlParameter(StringTable.GetString(456291) + sNo.ToString(), stock.empid));
                    sql = sql + StringTable.GetString(456308) + sNo.ToString() + StringTable.GetString(455153);
                    sNo += IntConstants.GetInt(157772);
                }
                int eNo = IntConstants.GetInt(157776);
                foreach (employeeData emp in model.employeeData)
                {
                    sqlParameters.Add(new SqlParameter(StringTable.GetString(456560) + eNo.ToString(), emp.empid));
                    sql = sql + StringTable.GetString(456577) + eNo.ToString() + StringTable.GetString(455153);
                    eNo += IntConstants.GetInt(157780);
                }
                // The closing fragment is appended after all rows, and the batch then runs in one
                // call.
                sql = sql + StringTable.GetString(460455);
                // The affected-row total selects between the two messages shared with the class-1
                // sub-branch that has no fixed statement.
                if (DbHelperFactory.Create(DBName).ExecuteSql(sql, sqlParameters.ToArray()) > IntConstants.GetInt(157784))
                {
                    return JsonConvert.SerializeObject(new RuleResultMsg(IntConstants.GetInt(157788), StringTable.GetString(129088)));
                }
                return JsonConvert.SerializeObject(new RuleResultMsg(IntConstants.GetInt(157792), StringTable.GetString(129097)));
            }
            catch (Exception ex)
            {
                // Any exception becomes a RuleResultMsg with a code from constants and the raw
                // exception message. Callers must therefore check the code inside the JSON.
                // Statements that already ran, such as the fixed statement, are not undone by this
                // method.
                return JsonConvert.SerializeObject(new RuleResultMsg(IntConstants.GetInt(157796), ex.Message));
            }
        }
    }
}
