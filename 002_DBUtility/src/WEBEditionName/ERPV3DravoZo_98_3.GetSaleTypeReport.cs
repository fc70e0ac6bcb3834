/*
 * Builds and runs the queries behind a sale-type statistics report on one database, and returns
 * the page of rows, a row count and two aggregate result sets in a dictionary. First it picks a
 * filter fragment and a condition fragment from the selected type name, the parent ID and the
 * last-level flag. The filter drives the paged row query and the count. The condition, the
 * drill-down field and the escaped date range go into a detail query and a summary query. The
 * paged rows must be fetched before the detail query is built, because in paged mode that query is
 * narrowed to the IDs read from those rows.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Support;

namespace DBUtility.WEBEditionName
{
    partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// 销售类型统计表
        /// 不同数据源处应用可能存在不同
        /// </summary>
        /// <param name="graspField">下钻字段代码</param>
        /// <param name="beginDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <param name="ptypeName">选择的数据类型</param>
        /// <param name="saleTypeID">销售类型主键ID</param>
        public override Dictionary<string, object> GetSaleTypeReport(bool lastLevel, string graspField, string beginDate, string endDate, string ptypeName, string saleTypeID, string parID, int pageIndex, int pageSize, string dbName, bool isPage)
        {
            // The same helper is passed to every query below, so all four results come from the
            // database named by dbName.
            var sqlDbWeb = DBUtility.DBManager.SQLDBManger.getDbHelper(dbName);
            string whereStatement = string.Empty;
            string condition = string.Empty;
            // Trim is called on ptypeName directly, so a null value throws here. A blank or
            // whitespace-only value such as "  " counts as no selected type and falls into the
            // parent-ID drill-down branch.
            if (string.IsNullOrEmpty(ptypeName.Trim()))
            {
                // type is used only in the condition built above the last level. It takes one of
                // two constants depending on whether parID equals the fixed comparison string, the
                // same test the last-level branch repeats.
                int type = string.Equals(parID, StringTable.GetString(38968)) ? IntConstants.GetInt(165440) : IntConstants.GetInt(165436);
                if (lastLevel)
                {
                    // At the last level with a real parent, the escaped parID is spliced in twice
                    // between fixed fragments. When parID matches the fixed string, one constant
                    // filter is used instead.
                    if (!string.Equals(parID, StringTable.GetString(38968)))
                    {
                        string[] whereParts = StringArrayFactory.CreateArray(IntConstants.GetInt(165444));
                        whereParts[IntConstants.GetInt(165448)] = StringTable.GetString(1022243);
                        whereParts[IntConstants.GetInt(165452)] = EscapeSqlLiteral(parID);
                        whereParts[IntConstants.GetInt(165456)] = StringTable.GetString(1022330);
                        whereParts[IntConstants.GetInt(165460)] = EscapeSqlLiteral(parID);
                        whereParts[IntConstants.GetInt(165464)] = StringTable.GetString(1928);
                        whereStatement = string.Concat(whereParts);
                    }
                    else
                        whereStatement = StringTable.GetString(1022341);
                    // At the last level the condition is a fixed fragment, the same one used when
                    // a type name is selected, so parID affects only the filter here.
                    condition = StringTable.GetString(9615);
                }
                else
                {
                    // Above the last level both fragments depend on parID: the filter embeds it
                    // twice, and the condition embeds it once together with the formatted type
                    // value.
                    string[] whereParts = StringArrayFactory.CreateArray(IntConstants.GetInt(165468));
                    whereParts[IntConstants.GetInt(165472)] = StringTable.GetString(1022368);
                    whereParts[IntConstants.GetInt(165476)] = EscapeSqlLiteral(parID);
                    whereParts[IntConstants.GetInt(165480)] = StringTable.GetString(1022395);
                    whereParts[IntConstants.GetInt(165484)] = EscapeSqlLiteral(parID);
                    whereParts[IntConstants.GetInt(165488)] = StringTable.GetString(1022424);
                    whereStatement = string.Concat(whereParts);

                    string[] conditionParts = StringArrayFactory.CreateArray(IntConstants.GetInt(165492));
                    conditionParts[IntConstants.GetInt(165496)] = StringTable.GetString(1022459);
                    conditionParts[IntConstants.GetInt(165500)] = EscapeSqlLiteral(parID);
                    conditionParts[IntConstants.GetInt(165504)] = StringTable.GetString(1022510);
                    conditionParts[IntConstants.GetInt(165508)] = SingletonHolder0116.ToStringFromRef(ref type);
                    conditionParts[IntConstants.GetInt(165512)] = StringTable.GetString(27700);
                    condition = string.Concat(conditionParts);
                }
            }
            else
            {
                // A selected type name overrides the drill-down. parID, lastLevel and type are all
                // ignored, and the filter is built from the escaped name alone.
                whereStatement = string.Concat(StringTable.GetString(1022517), EscapeSqlLiteral(ptypeName), StringTable.GetString(1022562));
                condition = StringTable.GetString(9615);
            }
            // orderStatement is reused three times: as the paged query, wrapped into the detail
            // query when not paging, and appended near the end of the summary query.
            string orderStatement = SingletonHolder0104.Concat(StringTable.GetString(1022593), whereStatement);
            var dataTable = AmberSpire.QueryPage(sqlDbWeb, orderStatement, pageIndex, pageSize, isPage);
            // Field<string> yields null for a database null, and string.Join writes null elements
            // as empty. An empty page gives an empty ID list, so BuildFilter then receives an
            // empty string.
            var typeIds = dataTable.AsEnumerable().Select(d => d.Field<string>(StringTable.GetString(8989055))).ToArray();
            var saleTypeIds = string.Join(StringTable.GetString(248), typeIds);

            // Fragments are joined in array order, so the index positions decide where each value
            // lands. graspField is inserted as given, without escaping, eight times before the
            // date range.
            string[] detailParts = StringArrayFactory.CreateArray(IntConstants.GetInt(165608));
            detailParts[IntConstants.GetInt(165612)] = StringTable.GetString(1025440);
            detailParts[IntConstants.GetInt(165616)] = condition;
            detailParts[IntConstants.GetInt(165620)] = StringTable.GetString(1025712);
            detailParts[IntConstants.GetInt(165624)] = graspField;
            detailParts[IntConstants.GetInt(165628)] = StringTable.GetString(1026550);
            detailParts[IntConstants.GetInt(165632)] = graspField;
            detailParts[IntConstants.GetInt(165636)] = StringTable.GetString(1027264);
            detailParts[IntConstants.GetInt(165640)] = graspField;
            detailParts[IntConstants.GetInt(165644)] = StringTable.GetString(1027500);
            detailParts[IntConstants.GetInt(165648)] = graspField;
            detailParts[IntConstants.GetInt(165652)] = StringTable.GetString(1028076);
            detailParts[IntConstants.GetInt(165656)] = graspField;
            detailParts[IntConstants.GetInt(165660)] = StringTable.GetString(1028796);
            detailParts[IntConstants.GetInt(165664)] = graspField;
            detailParts[IntConstants.GetInt(165668)] = StringTable.GetString(1029034);
            detailParts[IntConstants.GetInt(165672)] = graspField;
            detailParts[IntConstants.GetInt(165676)] = StringTable.GetString(1030090);
            /* 显示下级的 */
            detailParts[IntConstants.GetInt(165680)] = graspField;
            detailParts[IntConstants.GetInt(165684)] = StringTable.GetString(1028796);
            detailParts[IntConstants.GetInt(165688)] = graspField;
            detailParts[IntConstants.GetInt(165692)] = StringTable.GetString(1030832);
            // Both dates pass through EscapeSqlLiteral and are placed around the same fixed
            // separator fragment, here and in the summary query.
            detailParts[IntConstants.GetInt(165696)] = EscapeSqlLiteral(beginDate);
            detailParts[IntConstants.GetInt(165700)] = StringTable.GetString(1024849);
            detailParts[IntConstants.GetInt(165704)] = EscapeSqlLiteral(endDate);
            detailParts[IntConstants.GetInt(165708)] = StringTable.GetString(1031680);
            detailParts[IntConstants.GetInt(165712)] = condition;
            detailParts[IntConstants.GetInt(165716)] = StringTable.GetString(1031787);
            /* 下级的数据 */
            detailParts[IntConstants.GetInt(165720)] = isPage ? InstanceHolder0243.BuildFilter(this, IntConstants.GetInt(165724) != 0, StringTable.GetString(9615), saleTypeIds) :
                string.Concat(StringTable.GetString(1025360), orderStatement, StringTable.GetString(1025429));
            // The last detail fragment depends on isPage. When paging, it is a filter built from
            // the IDs on the current page, so the detail rows follow that page. Otherwise
            // orderStatement is wrapped between two fixed fragments, and the detail covers every
            // row it matches.
            var sql1 = string.Concat(detailParts);

            // The summary query repeats the detail structure with its own fixed fragments. Unlike
            // the detail query, it always embeds orderStatement and never the per-page ID filter,
            // so it does not change with isPage.
            string[] summaryParts = StringArrayFactory.CreateArray(IntConstants.GetInt(165728));
            summaryParts[IntConstants.GetInt(165732)] = StringTable.GetString(1032033);
            summaryParts[IntConstants.GetInt(165736)] = condition;
            summaryParts[IntConstants.GetInt(165740)] = StringTable.GetString(1035273);
            summaryParts[IntConstants.GetInt(165744)] = graspField;
            summaryParts[IntConstants.GetInt(165748)] = StringTable.GetString(1036239);
            summaryParts[IntConstants.GetInt(165752)] = graspField;
            summaryParts[IntConstants.GetInt(165756)] = StringTable.GetString(1037049);
            summaryParts[IntConstants.GetInt(165760)] = graspField;
            summaryParts[IntConstants.GetInt(165764)] = StringTable.GetString(1037317);
            summaryParts[IntConstants.GetInt(165768)] = graspField;
            summaryParts[IntConstants.GetInt(165772)] = StringTable.GetString(1037989);
            summaryParts[IntConstants.GetInt(165776)] = graspField;
            summaryParts[IntConstants.GetInt(165780)] = StringTable.GetString(1038805);
            summaryParts[IntConstants.GetInt(165784)] = graspField;
            summaryParts[IntConstants.GetInt(165788)] = StringTable.GetString(1039075);
            summaryParts[IntConstants.GetInt(165792)] = graspField;
            summaryParts[IntConstants.GetInt(165796)] = StringTable.GetString(1040259);
            summaryParts[IntConstants.GetInt(165800)] = graspField;
            summaryParts[IntConstants.GetInt(165804)] = StringTable.GetString(1038805);
            summaryParts[IntConstants.GetInt(165808)] = graspField;
            summaryParts[IntConstants.GetInt(165812)] = StringTable.GetString(1041097);
            summaryParts[IntConstants.GetInt(165816)] = EscapeSqlLiteral(beginDate);
            summaryParts[IntConstants.GetInt(165820)] = StringTable.GetString(1024849);
            summaryParts[IntConstants.GetInt(165824)] = EscapeSqlLiteral(endDate);
            summaryParts[IntConstants.GetInt(165828)] = StringTable.GetString(1042041);
            summaryParts[IntConstants.GetInt(165832)] = condition;
            summaryParts[IntConstants.GetInt(165836)] = StringTable.GetString(1042181);
            summaryParts[IntConstants.GetInt(165840)] = orderStatement;
            summaryParts[IntConstants.GetInt(165844)] = StringTable.GetString(1035117);
            var sql2 = string.Concat(summaryParts);

            var dictionary = new Dictionary<string, object>();
            dictionary.Add(StringTable.GetString(1042423), dataTable);
            // The count query reuses whereStatement under a different prefix, so the total covers
            // every matching row regardless of pageIndex and pageSize.
            dictionary.Add(StringTable.GetString(1042434), (int)SingletonHolder0173.GetSingle(sqlDbWeb, SingletonHolder0104.Concat(StringTable.GetString(1042445), whereStatement)));
            // The detail and summary queries run only after the paged query. Each result is stored
            // under its own fixed key alongside the page table and the count.
            dictionary.Add(StringTable.GetString(1042534), IrisLodge.Query(sqlDbWeb, sql1));
            dictionary.Add(StringTable.GetString(1042543), IrisLodge.Query(sqlDbWeb, sql2));
            return dictionary;
        }

    }
}
