/*
 * Two report queries are built and run here. Each one optionally gathers four time bounds, turns
 * them into a WHERE fragment, and concatenates fixed SQL fragments from the string table into one
 * template. The template's placeholders are then filled with escaped request values through
 * string.Format, and the query runs on a database helper chosen from a request field. The goods
 * query also has an alternate filter path when one request field is empty. The supplier query
 * writes a built value back onto the request object before it composes its SQL.
 */
using System.Text;
using Support;
namespace DBUtility.PhoneInterface
{
    partial class ReportPhoneInterface : BasePhoneInterface
    {
        /// <summary>
        /// 采购物料统计
        /// </summary>
        /// <param name="back"></param>
        /// <returns></returns>
        public override System.Data.DataTable GetProcurementGoodsStat(Model.JsonClass.GetProcurementGoodsStatObject back)
        {
            #region 构造视图查询条件
            // All four bounds start empty, so AppendCondition still gets four empty strings when
            // the check below fails.
            var TransTime = "";
            var StartDate = string.Empty;
            var EndDate = string.Empty;
            var StartDate1 = string.Empty;
            var sqlWhere1 = string.Empty;
            var sqlWhere2 = string.Empty;
            // Only when this field equals the string-table entry is the request logged and the
            // four bounds fetched. Each bound uses its own class counter (PNum, BNum, ENum, DNum)
            // and its own pair of string-table keys.
            if (string.Equals(SingletonHolder0923.GetValue(back), StringTable.GetString(139170)))
            {
                SingletonHolder0344.ReportLogger(this, ProtectedHolder083.GetValue(back), SingletonHolder0923.GetValue(back));
                StartDate = SingletonHolder1294.GetTime(this, PNum, StringTable.GetString(3813621), StringTable.GetString(4214362), SingletonHolder0923.GetValue(back));
                EndDate = SingletonHolder1294.GetTime(this, BNum, StringTable.GetString(3813691), StringTable.GetString(5600686), SingletonHolder0923.GetValue(back));
                StartDate1 = SingletonHolder1294.GetTime(this, ENum, StringTable.GetString(3813515), StringTable.GetString(4214408), SingletonHolder0923.GetValue(back));
                TransTime = SingletonHolder1294.GetTime(this, DNum, StringTable.GetString(3813657), StringTable.GetString(5600705), SingletonHolder0923.GetValue(back));
            }
            // This is built whether or not the bounds were filled, so sqlWhere1 is always a string
            // and never null.
            sqlWhere1 = SingletonHolder28.AppendCondition(StartDate, EndDate, StartDate1, TransTime);

            // Nums keeps its default only when the field below is blank after trimming; otherwise
            // it takes the second constant.
            var Nums = IntConstants.GetInt(273028);
            var WhereMark = string.Empty;
            if (string.Equals(SingletonHolder0166.GetValue(back).Trim(), ""))
            {
                // The fallback is written through a different accessor than the one read on the
                // line above.
                SingletonHolder0814.SetValue(back, StringTable.GetString(38968));
            }
            else
            {
                Nums = IntConstants.GetInt(273032);
            }
            #endregion

            // Request texts go through EscapeSqlText before they can reach the format arguments.
            // FillDataBase comes from Build and is not escaped here.
            var DataRow1 = EscapeSqlText(SingletonHolder272.GetValue(back));
            var FillDataBase = SingletonHolder0865.Build(this, StringTable.GetString(4221651), SelfHolder0242.GetValue(back));
            var Rows3 = EscapeSqlText(InstanceHolder0123.GetValue(back));
            var filterDataCount = EscapeSqlText(SingletonHolder1412.GetValue(back));
            // Unlike the trimmed check above, this tests the escaped, untrimmed text. A value made
            // only of spaces therefore keeps Nums at its default and still skips this fallback.
            WhereMark = EscapeSqlText(SingletonHolder0166.GetValue(back));
            if (string.Equals(WhereMark, ""))
            {
                WhereMark = StringTable.GetString(38968);
            }
            // The Nums text sits between two fixed fragments, and the result is reused at three
            // places in the template.
            var SelectColumns = string.Concat(StringTable.GetString(5604198), SingletonHolder0116.ToStringFromRef(ref Nums), StringTable.GetString(27700));
            // When this field is empty, sqlWhere2 is built by alternating seven fixed fragments
            // with six copies of the escaped field. Five of the format arguments and SelectColumns
            // are then replaced with fixed strings.
            if (string.Equals(StaticHolder136.GetValue(back), ""))
            {
                var RowCount = StringArrayFactory.CreateArray(IntConstants.GetInt(273036));
                RowCount[IntConstants.GetInt(273040)] = StringTable.GetString(5604273);
                RowCount[IntConstants.GetInt(273044)] = EscapeSqlText(StaticHolder136.GetValue(back));
                RowCount[IntConstants.GetInt(273048)] = StringTable.GetString(5604322);
                RowCount[IntConstants.GetInt(273052)] = EscapeSqlText(StaticHolder136.GetValue(back));
                RowCount[IntConstants.GetInt(273056)] = StringTable.GetString(4126478);
                RowCount[IntConstants.GetInt(273060)] = EscapeSqlText(StaticHolder136.GetValue(back));
                RowCount[IntConstants.GetInt(273064)] = StringTable.GetString(5604369);
                RowCount[IntConstants.GetInt(273068)] = EscapeSqlText(StaticHolder136.GetValue(back));
                RowCount[IntConstants.GetInt(273072)] = StringTable.GetString(5604416);
                RowCount[IntConstants.GetInt(273076)] = EscapeSqlText(StaticHolder136.GetValue(back));
                RowCount[IntConstants.GetInt(273080)] = StringTable.GetString(5604465);
                RowCount[IntConstants.GetInt(273084)] = EscapeSqlText(StaticHolder136.GetValue(back));
                RowCount[IntConstants.GetInt(273088)] = StringTable.GetString(4633736);
                sqlWhere2 = string.Concat(RowCount);

                DataRow1 = StringTable.GetString(27686);
                Rows3 = StringTable.GetString(27686);
                filterDataCount = StringTable.GetString(27686);
                WhereMark = StringTable.GetString(27686);
                SelectColumns = StringTable.GetString(4221914);
            }
            var PhaseCount = string.Empty;
            // PhaseCount stays empty unless this field equals the constant, so its placeholder
            // then receives an empty string.
            if (SelfHolder041.GetValue(back) == IntConstants.GetInt(273092))
            {
                PhaseCount = StringTable.GetString(5604514);
            }

            #region 构造SQL
            // string.Format parses the whole joined text, including SelectColumns and sqlWhere1.
            // Any brace inside those pieces is therefore read as a format item.
            var sqlBody = StringArrayFactory.CreateArray(IntConstants.GetInt(273096));
            sqlBody[IntConstants.GetInt(273100)] = StringTable.GetString(5604581);
            sqlBody[IntConstants.GetInt(273104)] = SelectColumns;
            sqlBody[IntConstants.GetInt(273108)] = StringTable.GetString(5606199);
            sqlBody[IntConstants.GetInt(273112)] = sqlWhere1;
            sqlBody[IntConstants.GetInt(273116)] = StringTable.GetString(5607397);
            sqlBody[IntConstants.GetInt(273120)] = SelectColumns;
            sqlBody[IntConstants.GetInt(273124)] = StringTable.GetString(4226121);
            sqlBody[IntConstants.GetInt(273128)] = SelectColumns;
            sqlBody[IntConstants.GetInt(273132)] = StringTable.GetString(5608641);
            var sqlBodyAll = string.Concat(sqlBody);
            #endregion

            // There are nine arguments, filled by index. The first two are escaped with
            // EscapeSqlValue, and the rest are the texts prepared above.
            var dbcontext = ObjectArrayFactory.CreateArray(IntConstants.GetInt(273136));
            dbcontext[IntConstants.GetInt(273140)] = EscapeSqlValue(GildedTether.GetValue(back));
            dbcontext[IntConstants.GetInt(273144)] = EscapeSqlValue(Marker132.GetValue(back));
            dbcontext[IntConstants.GetInt(273148)] = DataRow1;
            dbcontext[IntConstants.GetInt(273152)] = FillDataBase;
            dbcontext[IntConstants.GetInt(273156)] = Rows3;
            dbcontext[IntConstants.GetInt(273160)] = filterDataCount;
            dbcontext[IntConstants.GetInt(273164)] = WhereMark;
            dbcontext[IntConstants.GetInt(273168)] = PhaseCount;
            dbcontext[IntConstants.GetInt(273172)] = sqlWhere2;
            var SQLJoin = string.Format(sqlBodyAll, dbcontext);

            // The helper is chosen from the same field passed to ReportLogger. The table at the
            // constant index of the returned DataSet is the result.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(ProtectedHolder083.GetValue(back)), SQLJoin).Tables[IntConstants.GetInt(273176)];
        }

        /// <summary>
        /// 采购供应商统计
        /// </summary>
        /// <param name="back"></param>
        /// <returns></returns>
        public override System.Data.DataTable GetProcurementSupplierStat(Model.JsonClass.GetProcurementSupplierStatObject back)
        {
            #region 构造视图查询条件
            // The date filter is built the same way as in the goods query, but with different
            // string-table keys and request fields.
            var TransTime = "";
            var StartDate = string.Empty;
            var EndDate = string.Empty;
            var StartDate1 = string.Empty;
            var sqlWhere1 = string.Empty;
            if (string.Equals(InstanceHolder0932.GetValue(back), StringTable.GetString(139170)))
            {
                SingletonHolder0344.ReportLogger(this, SingletonHolder1106.GetValue(back), InstanceHolder0932.GetValue(back));
                StartDate = SingletonHolder1294.GetTime(this, PNum, StringTable.GetString(3813621), StringTable.GetString(2384997), InstanceHolder0932.GetValue(back));
                EndDate = SingletonHolder1294.GetTime(this, BNum, StringTable.GetString(3813691), StringTable.GetString(4227436), InstanceHolder0932.GetValue(back));
                StartDate1 = SingletonHolder1294.GetTime(this, ENum, StringTable.GetString(3813515), StringTable.GetString(4214408), InstanceHolder0932.GetValue(back));
                TransTime = SingletonHolder1294.GetTime(this, DNum, StringTable.GetString(3813657), StringTable.GetString(5600705), InstanceHolder0932.GetValue(back));
            }
            sqlWhere1 = SingletonHolder28.AppendCondition(StartDate, EndDate, StartDate1, TransTime);

            // Nums follows the same rule as before: default when the trimmed field is blank, the
            // second constant otherwise.
            var Nums = IntConstants.GetInt(273180);
            if (string.Equals(InstanceHolder1423.GetValue(back).Trim(), ""))
            {
                SingletonHolder097.SetValue(back, StringTable.GetString(38968));
            }
            else
            {
                Nums = IntConstants.GetInt(273184);
            }
            #endregion

            // sqlnvl is empty unless this field equals the constant; its fragment is placed near
            // the end of the template.
            var sqlnvl = string.Empty;
            if (Token047.GetValue(back) == IntConstants.GetInt(273188))
            {
                sqlnvl = StringTable.GetString(4221561);
            }
            // The Build result is stored back on the request object rather than in a local. It
            // reaches the SQL only if that accessor is read later.
            VelvetForge.SetValue(back, SingletonHolder0865.Build(this, StringTable.GetString(4221651), SelfHolder063.GetValue(back)));

            #region 构造SQL
            // Here the Nums text goes straight into three template slots, with no wrapping
            // fragments as in the goods query.
            var sqlBody = StringArrayFactory.CreateArray(IntConstants.GetInt(273192));
            sqlBody[IntConstants.GetInt(273196)] = StringTable.GetString(5609037);
            sqlBody[IntConstants.GetInt(273200)] = SingletonHolder0116.ToStringFromRef(ref Nums);
            sqlBody[IntConstants.GetInt(273204)] = StringTable.GetString(5610187);
            sqlBody[IntConstants.GetInt(273208)] = sqlWhere1;
            sqlBody[IntConstants.GetInt(273212)] = StringTable.GetString(5611573);
            sqlBody[IntConstants.GetInt(273216)] = SingletonHolder0116.ToStringFromRef(ref Nums);
            sqlBody[IntConstants.GetInt(273220)] = StringTable.GetString(5612719);
            sqlBody[IntConstants.GetInt(273224)] = SingletonHolder0116.ToStringFromRef(ref Nums);
            sqlBody[IntConstants.GetInt(273228)] = StringTable.GetString(5612947);
            sqlBody[IntConstants.GetInt(273232)] = sqlnvl;
            sqlBody[IntConstants.GetInt(273236)] = StringTable.GetString(5613221);
            var sqlBodyAll = string.Concat(sqlBody);
            #endregion

            // All seven arguments are escaped with EscapeSqlValue. The last one is the raw field
            // whose blank check set Nums above.
            var dbcontext = ObjectArrayFactory.CreateArray(IntConstants.GetInt(273240));
            dbcontext[IntConstants.GetInt(273244)] = EscapeSqlValue(SingletonHolder0834.GetValue(back));
            dbcontext[IntConstants.GetInt(273248)] = EscapeSqlValue(SingletonHolder116.GetValue(back));
            dbcontext[IntConstants.GetInt(273252)] = EscapeSqlValue(SingletonHolder1335.GetValue(back));
            dbcontext[IntConstants.GetInt(273256)] = EscapeSqlValue(SelfHolder063.GetValue(back));
            dbcontext[IntConstants.GetInt(273260)] = EscapeSqlValue(SentinelPrimary081.GetValue(back));
            dbcontext[IntConstants.GetInt(273264)] = EscapeSqlValue(SingletonHolder1105.GetValue(back));
            dbcontext[IntConstants.GetInt(273268)] = EscapeSqlValue(InstanceHolder1423.GetValue(back));
            var SQLJoin = string.Format(sqlBodyAll, dbcontext);

            // The helper is selected from the field given to ReportLogger, and the table at the
            // constant index is returned.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1106.GetValue(back)), SQLJoin).Tables[IntConstants.GetInt(273272)];
        }

    }
}
