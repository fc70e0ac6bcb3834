/*
 * Both methods turn a phone client's request model into a database query and shape the reply.
 * GetCloudARAPTotal adds up one decimal value from each submitted item and runs a totals query.
 * When that query returns rows, it copies model fields, the formatted sum and first-row columns
 * into a PrintARAP and passes it to BuildResult; otherwise it returns a CloudPrintARAP.
 * GetStockDeliveryOfUnallocatedBill builds a WHERE fragment by concatenating string-table pieces
 * with escaped model values, including an optional split list of bill codes. It then formats that
 * fragment into a query template and runs it with paging parameters.
 */
using System.Collections.Generic;
using System.Data;
using Support;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 手机版17.0版本接口
    /// </summary>
    partial class ReportPhoneInterface : BasePhoneInterface
    {
        /// <summary>
        /// 获取云打印应付账款的合计
        /// </summary>
        /// <returns></returns>
        public override object GetCloudARAPTotal(Model.JsonClass.BillSubmitGraspCloudPrintModel.Root subModel)
        {
            decimal surplusMoney = 0;
            DecimalZeroer.ResetToZero(ref surplusMoney);
            DataTable dtValue;
            Model.PrintARAP pr;
            // The running sum stays at its starting value unless the item count is above this
            // constant, so an empty item list goes straight to the query with that value.
            if (SingletonHolder018.GetCount(Holder036.GetItems(subModel)) > IntConstants.GetInt(282252))
            {
                for (int i = IntConstants.GetInt(282256); i < SingletonHolder018.GetCount(Holder036.GetItems(subModel)); i += IntConstants.GetInt(282260))
                {
                    // Each item's value goes through ToDecimal and is added to the running total,
                    // so the result depends on the order and count of items but not on any query
                    // result.
                    surplusMoney = SingletonHolder0315.Add(surplusMoney, SingletonSentinel083.ToDecimal(SingletonHolder1155.GetValue(SingletonHolder1188.ElementAt(Holder036.GetItems(subModel), i))));
                }
            }
            // The text value is escaped first and then wrapped in the same string-table piece on
            // both sides. Because of this order, the wrapping characters are not themselves
            // escaped.
            dtValue = SelfHolder1372.QueryCloudTotal(this, SingletonHolder1074.GetCode(subModel), Marker058.GetBillCode(subModel), SingletonHolder1314.Get(UmberVault.Get(subModel)), string.Concat(StringTable.GetString(1928), EscapeSqlLiteral(SingletonHolder45.Get(UmberVault.Get(subModel))), StringTable.GetString(1928)));

            pr = PrintARAPHolder.Value;
            // This row-count test chooses the reply type. A matching row gives a PrintARAP wrapped
            // by BuildResult, while no rows gives a bare CloudPrintARAP.
            if (dtValue.Rows.Count > IntConstants.GetInt(282264))
            {
                Model.PrintARAP txtt = new Model.PrintARAP();
                BillNumberSetter.Set(txtt, BirchHaven.Get(UmberVault.Get(subModel)));
                Holder121.Set(txtt, SingletonHolder1074.GetCode(subModel));
                EagerSpire.Set(txtt, StringTable.GetString(913));
                InstanceHolder1062.Set(txtt, InstanceHolder1362.Get(UmberVault.Get(subModel)));
                SingletonHolder076.Set(txtt, SingletonHolder45.Get(UmberVault.Get(subModel)));
                // Each empty-or-null check from here on substitutes string 70850, which is the
                // same placeholder the no-rows branch uses for all three of its fields.
                SingletonHolder0816.Set(txtt, string.IsNullOrEmpty(StaticHolder076.Get(UmberVault.Get(subModel))) ? StringTable.GetString(70850) : StaticHolder076.Get(UmberVault.Get(subModel)));
                // Format receives the accumulated sum by reference, and its result is the only
                // place the item total reaches the reply.
                Token110.Set(txtt, InstanceHolder1382.Format(ref surplusMoney));
                SingletonHolder0333.Set(txtt, string.IsNullOrEmpty(SingletonHolder702.Get(UmberVault.Get(subModel))) ? StringTable.GetString(70850) : SingletonHolder702.Get(UmberVault.Get(subModel)));
                // Each column is read twice, once to test for emptiness and once to copy. A DBNull
                // cell's ToString is empty, so a null column also falls back to the placeholder.
                Holder051.Set(txtt, string.IsNullOrEmpty(dtValue.Rows[IntConstants.GetInt(282268)][StringTable.GetString(4241072)].ToString()) ? StringTable.GetString(70850) : dtValue.Rows[IntConstants.GetInt(282272)][StringTable.GetString(4241072)].ToString());
                CedarForge.Set(txtt, string.IsNullOrEmpty(dtValue.Rows[IntConstants.GetInt(282276)][StringTable.GetString(4241087)].ToString()) ? StringTable.GetString(70850) : dtValue.Rows[IntConstants.GetInt(282280)][StringTable.GetString(4241087)].ToString());
                AddressSetter.Set(txtt, string.IsNullOrEmpty(dtValue.Rows[IntConstants.GetInt(282284)][StringTable.GetString(4660844)].ToString()) ? StringTable.GetString(70850) : dtValue.Rows[IntConstants.GetInt(282288)][StringTable.GetString(4660844)].ToString());
                SentinelPrimary076.Set(txtt, string.IsNullOrEmpty(dtValue.Rows[IntConstants.GetInt(282292)][StringTable.GetString(4649463)].ToString()) ? StringTable.GetString(70850) : dtValue.Rows[IntConstants.GetInt(282296)][StringTable.GetString(4649463)].ToString());
                pr = txtt;
                return SelfHolder1302.BuildResult(this, pr);
            }
            else
            {
                // The no-rows reply carries only the three placeholder fields and does not go
                // through BuildResult.
                Model.CloudPrintARAP cpARAP = new Model.CloudPrintARAP();
                InstanceHolder1342.Set(cpARAP, StringTable.GetString(70850));
                SingletonHolder0883.Set(cpARAP, StringTable.GetString(70850));
                InstanceHolder0822.Set(cpARAP, StringTable.GetString(70850));
                return cpARAP;
            }
        }

        /// <summary>
        /// 分页查询未配送单据
        /// </summary>
        /// <param name="model">查询条件</param>
        /// <param name="pageSize">每页条数</param>
        /// <param name="pageIndex">页码</param>
        /// <returns></returns>
        public override DataTable GetStockDeliveryOfUnallocatedBill(Model.JsonClass.GetStockDeliveryOfUnallocatedBillObject model, int pageSize, int pageIndex)
        {
            string no_send_bill = "";
            // The condition depends only on whether the two model fields are empty, compared
            // against constants. When it holds, both fields go into the filter through
            // EscapeSqlLiteral.
            if ((string.IsNullOrEmpty(SelfHolder0642.Get(model)) ? IntConstants.GetInt(282304) : ((string.IsNullOrEmpty(SingletonHolder632.Get(model)) ? 1 : 0) == IntConstants.GetInt(282300) ? 1 : 0)) != 0)
            {
                string[] strRange = StringArrayFactory.CreateArray(IntConstants.GetInt(282308));
                strRange[IntConstants.GetInt(282312)] = no_send_bill;
                strRange[IntConstants.GetInt(282316)] = StringTable.GetString(5951003);
                strRange[IntConstants.GetInt(282320)] = EscapeSqlLiteral(SelfHolder0642.Get(model));
                strRange[IntConstants.GetInt(282324)] = StringTable.GetString(5951092);
                strRange[IntConstants.GetInt(282328)] = EscapeSqlLiteral(SingletonHolder632.Get(model));
                strRange[IntConstants.GetInt(282332)] = StringTable.GetString(7386);
                // The slot each piece is given in the array fixes its order in the concatenated
                // fragment, which starts from the current filter text.
                no_send_bill = string.Concat(strRange);
            }
            string[] old_bill_code_split;
            string strSql;
            Dictionary<string, object> parameters;
            // This test checks only for a null or empty bill-code string. When it passes, the
            // string is split and each code is added as its own condition.
            if ((string.IsNullOrEmpty(BillCodesAccessor.Get(model)) ? 1 : 0) == IntConstants.GetInt(282336))
            {
                string old_bill_code_o = BillCodesAccessor.Get(model);
                char[] separators = CharArrayFactory.CreateArray(IntConstants.GetInt(282340));
                separators[IntConstants.GetInt(282344)] = (char)IntConstants.GetInt(282348);
                // Split keeps empty entries, so a doubled or trailing separator yields an empty
                // code that still gets a condition appended.
                old_bill_code_split = old_bill_code_o.Split(separators);
                no_send_bill = SingletonHolder0104.Concat(no_send_bill, StringTable.GetString(4098602));
                string[] codes = old_bill_code_split;
                int i = IntConstants.GetInt(282352);
                while (i < codes.Length)
                {
                    string code = codes[i];
                    // Each code is escaped and placed between two fixed pieces, so the fragment
                    // grows by one repeated clause per code.
                    no_send_bill = SingletonHolder28.AppendCondition(no_send_bill, StringTable.GetString(4660859), EscapeSqlLiteral(code), StringTable.GetString(1196787));
                    i += IntConstants.GetInt(282356);
                }
                string trimmed = no_send_bill;
                char[] trimChars = CharArrayFactory.CreateArray(IntConstants.GetInt(282360));
                trimChars[IntConstants.GetInt(282364)] = (char)IntConstants.GetInt(282368);
                trimChars[IntConstants.GetInt(282372)] = (char)IntConstants.GetInt(282376);
                // TrimEnd removes any trailing run of either character in the two-element set
                // before the closing piece is appended.
                no_send_bill = SingletonHolder0104.Concat(trimmed.TrimEnd(trimChars), StringTable.GetString(88472));
            }
            string[] strDataSql = StringArrayFactory.CreateArray(IntConstants.GetInt(282380));
            strDataSql[IntConstants.GetInt(282384)] = no_send_bill;
            strDataSql[IntConstants.GetInt(282388)] = StringTable.GetString(5951183);
            strDataSql[IntConstants.GetInt(282392)] = EscapeSqlLiteral(Holder142.Get(model));
            strDataSql[IntConstants.GetInt(282396)] = StringTable.GetString(5951222);
            strDataSql[IntConstants.GetInt(282400)] = EscapeSqlLiteral(BriskSpire.Get(model));
            strDataSql[IntConstants.GetInt(282404)] = StringTable.GetString(47756);
            // The two remaining model values are appended to every query whether or not the
            // earlier optional parts were added.
            no_send_bill = string.Concat(strDataSql);
            // The fragment replaces a composite-format placeholder in the template, so braces in
            // the template must follow string.Format rules.
            strSql = string.Format(StringTable.GetString(5951271), no_send_bill);
            parameters = new Dictionary<string, object>();
            parameters.Add(StringTable.GetString(7267), IntConstants.GetInt(282408) != 0);
            parameters.Add(StringTable.GetString(7267), IntConstants.GetInt(282412) != 0);
            // Page index and size are sent as parameters rather than spliced into the SQL text.
            parameters.Add(StringTable.GetString(7292), pageIndex);
            parameters.Add(StringTable.GetString(7313), pageSize);
            // The database helper is chosen from the model's code, and a new empty DataTable is
            // supplied to receive the results.
            return DataQueryExecutor.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetCode(model)), strSql.ToString(), new DataTable(), parameters);
        }

    }
}
