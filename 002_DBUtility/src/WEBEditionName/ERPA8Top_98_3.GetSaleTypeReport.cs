/*
 * Builds a sale type report: one page of tree rows selected by parent ID or by product name, the
 * total row count, and two aggregate result sets over a date range. The input first picks a where
 * clause and a key-union fragment. The root query, the count query and the bonus and gross-margin
 * queries all reuse these, so each query follows the same filter. The root page is read first
 * because, in paged mode, its key column becomes the filter of the bonus query. The four results
 * go back in a dictionary under string-table keys.
 */
namespace DBUtility.WEBEditionName {
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using Ints = Helpers.IntConstants;
    using Strings = Helpers.StringTable;
    internal partial class ERPA8Top_98_3 : BaseWEBEditionName {
        /// <summary>
        /// ptypeName must be non-null because it is trimmed before the emptiness test. pageIndex,
        /// pageSize and isPage affect the root page read and whether the bonus query filters on
        /// that page's keys.
        /// </summary>
        public override Dictionary<string, object> GetSaleTypeReport(bool lastLevel, string graspField, string beginDate,
                                                    string endDate, string ptypeName, string saleTypeID, string parID,
                                                    int pageIndex, int pageSize, string dbName, bool isPage) {
            // Every query below runs through this one helper, chosen by dbName.
            var dbhelper = DBUtility.DBManager.SQLDBManger.getDbHelper(dbName);
            string sqlWheStr = string.Empty, sqlParivateKeyUnionALL = string.Empty;
            // The escaped copies are made once, so every fragment below embeds the same escaped
            // text for parID, the product name and both dates.
            string safeParID = EscapeSqlValue(parID), safePtypeName = EscapeSqlValue(ptypeName);
            string safeBeginDate = EscapeSqlValue(beginDate), safeEndDate = EscapeSqlValue(endDate);
            // A blank or whitespace-only ptypeName selects tree mode, driven by parID and
            // lastLevel. Otherwise rows are filtered by product name and lastLevel and parID are
            // not used for the filter.
            if (string.IsNullOrEmpty(ptypeName.Trim())) {
                #region Sql语句构建

                // maxNumber depends only on whether parID equals one fixed string-table value. It
                // is read only by the union fragment in the branch above the last level.
                int maxNumber = string.Equals(parID, Strings.GetString(38968)) ? Ints.GetInt(70668) : Ints.GetInt(70664);
                if (lastLevel) {
                    //最末节点
                    string lastLevelWhere;
                    // When parID differs from that fixed value, the clause splices the escaped
                    // parID twice between three fixed texts. When parID equals it, one fixed
                    // clause with no parID is used.
                    if (!string.Equals(parID, Strings.GetString(38968))) {
                        // The array length and every slot index come from the constant table. The
                        // five assignments must land in distinct slots inside the array for the
                        // concatenation to read them in order.
                        string[] lastLevelParts = Helpers.StringArrayFactory.CreateStringArray(Ints.GetInt(70672));
                        lastLevelParts[Ints.GetInt(70676)] = Strings.GetString(1022243);
                        lastLevelParts[Ints.GetInt(70680)] = safeParID;
                        lastLevelParts[Ints.GetInt(70684)] = Strings.GetString(1022330);
                        lastLevelParts[Ints.GetInt(70688)] = safeParID;
                        lastLevelParts[Ints.GetInt(70692)] = Strings.GetString(1928);
                        lastLevelWhere = string.Concat(lastLevelParts);
                    } else {
                        lastLevelWhere = Strings.GetString(1022341);
                    }
                    sqlWheStr = lastLevelWhere;
                    // At the last level the key-union fragment is the same fixed text that
                    // product-name mode uses.
                    sqlParivateKeyUnionALL = Strings.GetString(9615);
                } else {
                    //非最末节点
                    string[] whereParts = Helpers.StringArrayFactory.CreateStringArray(Ints.GetInt(70696));
                    // Above the last level the clause again wraps the escaped parID twice, but
                    // between different fixed texts than at the last level.
                    whereParts[Ints.GetInt(70700)] = Strings.GetString(1022368);
                    whereParts[Ints.GetInt(70704)] = safeParID;
                    whereParts[Ints.GetInt(70708)] = Strings.GetString(1022395);
                    whereParts[Ints.GetInt(70712)] = safeParID;
                    whereParts[Ints.GetInt(70716)] = Strings.GetString(1022424);
                    sqlWheStr = string.Concat(whereParts);

                    // For example, a parID equal to the fixed value gives maxNumber the first
                    // constant, and any other parID gives the second. The fragment then carries
                    // that number as text after the escaped parID.
                    string[] unionParts = Helpers.StringArrayFactory.CreateStringArray(Ints.GetInt(70720));
                    unionParts[Ints.GetInt(70724)] = Strings.GetString(1022459);
                    unionParts[Ints.GetInt(70728)] = safeParID;
                    unionParts[Ints.GetInt(70732)] = Strings.GetString(1022510);
                    unionParts[Ints.GetInt(70736)] = Helpers.SingletonHolder0116.ToStringFromRef(ref maxNumber);
                    unionParts[Ints.GetInt(70740)] = Strings.GetString(27700);
                    sqlParivateKeyUnionALL = string.Concat(unionParts);
                }
                #endregion
            } else {
                // In product-name mode the escaped name sits between two fixed texts, and the
                // union fragment is the fixed text also used at the last level.
                sqlWheStr = string.Concat(Strings.GetString(1022517), safePtypeName, Strings.GetString(1022562));
                sqlParivateKeyUnionALL = Strings.GetString(9615);
            }
            // The root query is a fixed select text followed by the chosen where clause. The same
            // text is later embedded as a subquery in the margin queries and in unpaged bonus
            // queries, so changing it changes them too.
            string sqlString = Helpers.SingletonHolder0104.Concat(Strings.GetString(1022593), sqlWheStr);
            // QueryPage receives the paging arguments and isPage. The returned table is both a
            // result entry and the source of the keys read next.
            DataTable dtRoot = Helpers.AmberSpire.QueryPage(dbhelper, sqlString, pageIndex, pageSize, isPage);
            // Field<string> reads the key column of every row. A DBNull cell becomes null, and a
            // non-string column type makes the cast throw.
            string[] cikey = (from d in dtRoot.AsEnumerable() select d.Field<string>(Strings.GetString(8989055))).ToArray();
            // The keys are joined with the same separator text that also sits between the union
            // fragment and graspField in the bonus and margin queries. A page with no rows yields
            // an empty joined string that is passed on unchanged.
            string cikeys = string.Join(Strings.GetString(248), cikey);

            #region Sql语句
            // This bonus text alternates fixed texts with the union fragment, graspField three
            // times, the escaped date range and a saleTypeID filter built by BuildFragment from
            // graspField.
            string[] bonusParts1 = Helpers.StringArrayFactory.CreateStringArray(Ints.GetInt(70744));
            bonusParts1[Ints.GetInt(70748)] = Strings.GetString(1022723);
            bonusParts1[Ints.GetInt(70752)] = sqlParivateKeyUnionALL;
            bonusParts1[Ints.GetInt(70756)] = Strings.GetString(1023003);
            bonusParts1[Ints.GetInt(70760)] = graspField;
            bonusParts1[Ints.GetInt(70764)] = Strings.GetString(1023331);
            bonusParts1[Ints.GetInt(70768)] = graspField;
            bonusParts1[Ints.GetInt(70772)] = Strings.GetString(1024101);
            bonusParts1[Ints.GetInt(70776)] = graspField;
            bonusParts1[Ints.GetInt(70780)] = Strings.GetString(1024269);
            bonusParts1[Ints.GetInt(70784)] = safeBeginDate;
            bonusParts1[Ints.GetInt(70788)] = Strings.GetString(1024849);
            bonusParts1[Ints.GetInt(70792)] = safeEndDate;
            bonusParts1[Ints.GetInt(70796)] = Strings.GetString(1024888);
            bonusParts1[Ints.GetInt(70800)] = Helpers.InstanceHolder0243.BuildFragment(this, Ints.GetInt(70804) != 0, graspField, saleTypeID);
            bonusParts1[Ints.GetInt(70808)] = Strings.GetString(1025011);
            bonusParts1[Ints.GetInt(70812)] = sqlParivateKeyUnionALL;
            bonusParts1[Ints.GetInt(70816)] = Strings.GetString(248);
            bonusParts1[Ints.GetInt(70820)] = graspField;
            bonusParts1[Ints.GetInt(70824)] = Strings.GetString(1025122);
            // In paged mode the rows are restricted to the keys of the page just read, so they
            // line up with dtRoot. Without paging, the whole root query is wrapped between two
            // fixed texts as a subquery.
            bonusParts1[Ints.GetInt(70828)] = isPage
                ? Helpers.InstanceHolder0243.BuildFragment(this, Ints.GetInt(70832) != 0, Strings.GetString(9615), cikeys)
                : string.Concat(Strings.GetString(1025360), sqlString, Strings.GetString(1025429));
            string sqlSaleBonus = string.Concat(bonusParts1);

            // This assembly repeats graspField nine times and the union fragment twice. It uses
            // the same date range and the same paged or unpaged restriction as the first bonus
            // text.
            string[] bonusParts2 = Helpers.StringArrayFactory.CreateStringArray(Ints.GetInt(70836));
            bonusParts2[Ints.GetInt(70840)] = Strings.GetString(1025440);
            bonusParts2[Ints.GetInt(70844)] = sqlParivateKeyUnionALL;
            bonusParts2[Ints.GetInt(70848)] = Strings.GetString(1025712);
            bonusParts2[Ints.GetInt(70852)] = graspField;
            bonusParts2[Ints.GetInt(70856)] = Strings.GetString(1026550);
            bonusParts2[Ints.GetInt(70860)] = graspField;
            bonusParts2[Ints.GetInt(70864)] = Strings.GetString(1027264);
            bonusParts2[Ints.GetInt(70868)] = graspField;
            bonusParts2[Ints.GetInt(70872)] = Strings.GetString(1027500);
            bonusParts2[Ints.GetInt(70876)] = graspField;
            bonusParts2[Ints.GetInt(70880)] = Strings.GetString(1028076);
            bonusParts2[Ints.GetInt(70884)] = graspField;
            bonusParts2[Ints.GetInt(70888)] = Strings.GetString(1028796);
            bonusParts2[Ints.GetInt(70892)] = graspField;
            bonusParts2[Ints.GetInt(70896)] = Strings.GetString(1029034);
            bonusParts2[Ints.GetInt(70900)] = graspField;
            bonusParts2[Ints.GetInt(70904)] = Strings.GetString(1030090);
            bonusParts2[Ints.GetInt(70908)] = graspField;
            bonusParts2[Ints.GetInt(70912)] = Strings.GetString(1028796);
            bonusParts2[Ints.GetInt(70916)] = graspField;
            bonusParts2[Ints.GetInt(70920)] = Strings.GetString(1030832);
            bonusParts2[Ints.GetInt(70924)] = safeBeginDate;
            bonusParts2[Ints.GetInt(70928)] = Strings.GetString(1024849);
            bonusParts2[Ints.GetInt(70932)] = safeEndDate;
            bonusParts2[Ints.GetInt(70936)] = Strings.GetString(1031680);
            bonusParts2[Ints.GetInt(70940)] = sqlParivateKeyUnionALL;
            bonusParts2[Ints.GetInt(70944)] = Strings.GetString(1031787);
            bonusParts2[Ints.GetInt(70948)] = isPage
                ? Helpers.InstanceHolder0243.BuildFragment(this, Ints.GetInt(70952) != 0, Strings.GetString(9615), cikeys)
                : string.Concat(Strings.GetString(1025360), sqlString, Strings.GetString(1025429));
            sqlSaleBonus = string.Concat(bonusParts2);

            // The gross-margin query embeds the root query text instead of the page keys, whatever
            // isPage is, and uses its own saleTypeID filter.
            string[] marginParts1 = Helpers.StringArrayFactory.CreateStringArray(Ints.GetInt(70956));
            marginParts1[Ints.GetInt(70960)] = Strings.GetString(1032033);
            marginParts1[Ints.GetInt(70964)] = sqlParivateKeyUnionALL;
            marginParts1[Ints.GetInt(70968)] = Strings.GetString(1032657);
            marginParts1[Ints.GetInt(70972)] = graspField;
            marginParts1[Ints.GetInt(70976)] = Strings.GetString(1033009);
            marginParts1[Ints.GetInt(70980)] = graspField;
            marginParts1[Ints.GetInt(70984)] = Strings.GetString(1033819);
            marginParts1[Ints.GetInt(70988)] = graspField;
            marginParts1[Ints.GetInt(70992)] = Strings.GetString(1034011);
            marginParts1[Ints.GetInt(70996)] = safeBeginDate;
            marginParts1[Ints.GetInt(71000)] = Strings.GetString(1024849);
            marginParts1[Ints.GetInt(71004)] = safeEndDate;
            marginParts1[Ints.GetInt(71008)] = Strings.GetString(1034617);
            marginParts1[Ints.GetInt(71012)] = Helpers.InstanceHolder0243.BuildFragment(this, Ints.GetInt(71016) != 0, graspField, saleTypeID);
            marginParts1[Ints.GetInt(71020)] = Strings.GetString(1034765);
            marginParts1[Ints.GetInt(71024)] = sqlParivateKeyUnionALL;
            marginParts1[Ints.GetInt(71028)] = Strings.GetString(248);
            marginParts1[Ints.GetInt(71032)] = graspField;
            marginParts1[Ints.GetInt(71036)] = Strings.GetString(1034901);
            marginParts1[Ints.GetInt(71040)] = sqlString;
            marginParts1[Ints.GetInt(71044)] = Strings.GetString(1035117);
            string sqlGrossMargin = string.Concat(marginParts1);

            // The second margin assembly keeps the same opening text and also closes with the root
            // query text. It puts graspField nine times and the union fragment twice between them,
            // around the escaped date range.
            string[] marginParts2 = Helpers.StringArrayFactory.CreateStringArray(Ints.GetInt(71048));
            marginParts2[Ints.GetInt(71052)] = Strings.GetString(1032033);
            marginParts2[Ints.GetInt(71056)] = sqlParivateKeyUnionALL;
            marginParts2[Ints.GetInt(71060)] = Strings.GetString(1035273);
            marginParts2[Ints.GetInt(71064)] = graspField;
            marginParts2[Ints.GetInt(71068)] = Strings.GetString(1036239);
            marginParts2[Ints.GetInt(71072)] = graspField;
            marginParts2[Ints.GetInt(71076)] = Strings.GetString(1037049);
            marginParts2[Ints.GetInt(71080)] = graspField;
            marginParts2[Ints.GetInt(71084)] = Strings.GetString(1037317);
            marginParts2[Ints.GetInt(71088)] = graspField;
            marginParts2[Ints.GetInt(71092)] = Strings.GetString(1037989);
            marginParts2[Ints.GetInt(71096)] = graspField;
            marginParts2[Ints.GetInt(71100)] = Strings.GetString(1038805);
            marginParts2[Ints.GetInt(71104)] = graspField;
            marginParts2[Ints.GetInt(71108)] = Strings.GetString(1039075);
            marginParts2[Ints.GetInt(71112)] = graspField;
            marginParts2[Ints.GetInt(71116)] = Strings.GetString(1040259);
            marginParts2[Ints.GetInt(71120)] = graspField;
            marginParts2[Ints.GetInt(71124)] = Strings.GetString(1038805);
            marginParts2[Ints.GetInt(71128)] = graspField;
            marginParts2[Ints.GetInt(71132)] = Strings.GetString(1041097);
            marginParts2[Ints.GetInt(71136)] = safeBeginDate;
            marginParts2[Ints.GetInt(71140)] = Strings.GetString(1024849);
            marginParts2[Ints.GetInt(71144)] = safeEndDate;
            marginParts2[Ints.GetInt(71148)] = Strings.GetString(1042041);
            marginParts2[Ints.GetInt(71152)] = sqlParivateKeyUnionALL;
            marginParts2[Ints.GetInt(71156)] = Strings.GetString(1042181);
            marginParts2[Ints.GetInt(71160)] = sqlString;
            marginParts2[Ints.GetInt(71164)] = Strings.GetString(1035117);
            sqlGrossMargin = string.Concat(marginParts2);
            #endregion //Sql语句

            // The count reuses sqlWheStr under a different prefix and has no paging arguments, so
            // it can report the total while dtRoot holds only one page.
            string sqlCount = Helpers.SingletonHolder0104.Concat(Strings.GetString(1042445), sqlWheStr);
            Dictionary<string, object> result = new Dictionary<string, object>();
            result.Add(Strings.GetString(1042423), dtRoot);
            // The scalar is cast to int. The count runs before the two aggregate queries, so a
            // failure here ends the method before they run and before any result is returned.
            result.Add(Strings.GetString(1042434), (int)Helpers.SingletonHolder0173.GetScalar(dbhelper, sqlCount));
            result.Add(Strings.GetString(1042534), Helpers.IrisLodge.Query(dbhelper, sqlSaleBonus));
            result.Add(Strings.GetString(1042543), Helpers.IrisLodge.Query(dbhelper, sqlGrossMargin));
            // Callers read the four entries by the same string-table keys used to add them.
            return result;
        }

    }
}
