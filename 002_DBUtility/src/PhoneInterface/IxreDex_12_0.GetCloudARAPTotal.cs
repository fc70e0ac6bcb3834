/*
 * Two overrides of the phone-interface base work out accounts receivable/payable figures and page
 * through unallocated stock-delivery bills. GetCloudARAPTotal sums the request's list totals, then
 * asks GetBTypeARAPTotalBalance for the balance columns and packs both into a print model for
 * PrintMsg. If that query gives no usable row, it returns a placeholder model instead.
 * GetStockDeliveryOfUnallocatedBill builds a SQL filter from escaped request fields, inserts it
 * into a stored command template and runs it on the helper for the request's database, with paging
 * options.
 */
using Model;
using Model.JsonClass;
using static Model.JsonClass.BillSubmitGraspCloudPrintModel;
using Support;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;

namespace DBUtility.PhoneInterface
{
    public partial class IxreDex_12_0 : BasePhoneInterface
    {
        public override object GetCloudARAPTotal(Root subModel)
        {
            decimal num = 0M;
            // The list totals are summed only when the list has more items than a constant
            // threshold. Otherwise num stays 0 and arapBal becomes "0".
            if (subModel.data.data.list.Count > IntConstants.GetInt(324036))
            {
                for (int i = IntConstants.GetInt(324040); i < subModel.data.data.list.Count; i += IntConstants.GetInt(324044))
                {
                    // Convert.ToDecimal throws a FormatException on a total that is not numeric,
                    // which aborts the whole call.
                    num += Convert.ToDecimal(subModel.data.data.list[i].total);
                }
            }
            // The select type is escaped and then wrapped on both sides in the same string-table
            // piece before it goes into the balance query, together with the database name, user
            // id and balance flag.
            DataTable result = GetBTypeARAPTotalBalance(subModel.dbname, subModel.userid, subModel.data.data.balance, string.Concat(StringTable.GetString(1928), EscapeSql(subModel.data.data.selectType), StringTable.GetString(1928)));
            PrintARAP printARAP;
            // Only a result with more rows than a constant count yields real figures. Each balance
            // column is read from a row chosen by constant indexes, and an empty cell falls back
            // to the shared default string.
            if (result.Rows.Count > IntConstants.GetInt(324048))
            {
                PrintARAP printARAP2 = new PrintARAP
                {
                    buyCode = subModel.data.data.selectID,
                    dbname = subModel.dbname,
                    aprName = StringTable.GetString(913),
                    curDate = subModel.data.data.selectbbalance,
                    aprno = subModel.data.data.selectType,
                    memo = string.IsNullOrEmpty(subModel.data.data.memo) ? StringTable.GetString(70850) : subModel.data.data.memo,
                    arapBal = num.ToString(),
                    buyName = string.IsNullOrEmpty(subModel.data.data.selectCName) ? StringTable.GetString(70850) : subModel.data.data.selectCName,
                    balance = string.IsNullOrEmpty(result.Rows[IntConstants.GetInt(324052)][StringTable.GetString(4241072)].ToString()) ? StringTable.GetString(70850) : result.Rows[IntConstants.GetInt(324056)][StringTable.GetString(4241072)].ToString(),
                    confirmBalance = string.IsNullOrEmpty(result.Rows[IntConstants.GetInt(324060)][StringTable.GetString(4241087)].ToString()) ? StringTable.GetString(70850) : result.Rows[IntConstants.GetInt(324064)][StringTable.GetString(4241087)].ToString(),
                    bcbal = string.IsNullOrEmpty(result.Rows[IntConstants.GetInt(324068)][StringTable.GetString(4660844)].ToString()) ? StringTable.GetString(70850) : result.Rows[IntConstants.GetInt(324072)][StringTable.GetString(4660844)].ToString(),
                    bc1bal = string.IsNullOrEmpty(result.Rows[IntConstants.GetInt(324076)][StringTable.GetString(4649463)].ToString()) ? StringTable.GetString(70850) : result.Rows[IntConstants.GetInt(324080)][StringTable.GetString(4649463)].ToString()
                };
                printARAP = printARAP2;
                // A successful result goes through PrintMsg, while the fallback below returns a
                // raw CloudPrintARAP. Callers therefore receive objects of two different types.
                return PrintMsg(printARAP);
            }
            // Without rows, the three fields are all set to the same default string, and nothing
            // about the customer or the summed total is returned.
            CloudPrintARAP cloudPrintARAP = new CloudPrintARAP
            {
                balMoney = StringTable.GetString(70850),
                deduction = StringTable.GetString(70850),
                goodsCode = StringTable.GetString(70850)
            };
            return cloudPrintARAP;
        }
        public override DataTable GetStockDeliveryOfUnallocatedBill(GetStockDeliveryOfUnallocatedBillObject model, int pageSize, int pageIndex)
        {
            string text = "";
            // The customer/goods clause depends on whether the customer code is empty. If it is
            // not empty, the choice depends on how the goods code's emptiness compares with a
            // constant.
            if ((string.IsNullOrEmpty(model.data.cusCode) ? IntConstants.GetInt(324088) : (((string.IsNullOrEmpty(model.data.goodsCode) ? 1 : 0) == IntConstants.GetInt(324084)) ? 1 : 0)) != 0)
            {
                string[] array = new string[IntConstants.GetInt(324092)];
                array[IntConstants.GetInt(324096)] = text;
                array[IntConstants.GetInt(324100)] = StringTable.GetString(5951003);
                array[IntConstants.GetInt(324104)] = EscapeSql(model.data.cusCode);
                array[IntConstants.GetInt(324108)] = StringTable.GetString(5951092);
                array[IntConstants.GetInt(324112)] = EscapeSql(model.data.goodsCode);
                array[IntConstants.GetInt(324116)] = StringTable.GetString(7386);
                text = string.Concat(array);
            }
            // The hide-zero filter is only added when hideZero's emptiness matches a constant. Its
            // value is split on a single separator character, and each piece is escaped into its
            // own repeated fragment.
            if ((string.IsNullOrEmpty(model.data.hideZero) ? 1 : 0) == IntConstants.GetInt(324120))
            {
                string text2 = model.data.hideZero;
                char[] separator = new char[IntConstants.GetInt(324124)];
                separator[IntConstants.GetInt(324128)] = (char)IntConstants.GetInt(324132);
                string[] array2 = text2.Split(separator);
                text = text + StringTable.GetString(4098602);
                string[] array3 = array2;
                for (int i = IntConstants.GetInt(324136); i < array3.Length; i += IntConstants.GetInt(324140))
                {
                    string text3 = array3[i];
                    text = text + StringTable.GetString(4660859) + EscapeSql(text3) + StringTable.GetString(1196787);
                }
                char[] trimChars = new char[IntConstants.GetInt(324144)];
                trimChars[IntConstants.GetInt(324148)] = (char)IntConstants.GetInt(324152);
                trimChars[IntConstants.GetInt(324156)] = (char)IntConstants.GetInt(324160);
                // Trimming the two trailing characters removes the leftover joiner after the last
                // fragment, and then the group is closed.
                text = text.TrimEnd(trimChars) + StringTable.GetString(88472);
            }
            // The date range is always appended, so both dates reach the query after escaping,
            // even when they are empty.
            string[] array4 = new string[IntConstants.GetInt(324164)];
            array4[IntConstants.GetInt(324168)] = text;
            array4[IntConstants.GetInt(324172)] = StringTable.GetString(5951183);
            array4[IntConstants.GetInt(324176)] = EscapeSql(model.data.beginDate);
            array4[IntConstants.GetInt(324180)] = StringTable.GetString(5951222);
            array4[IntConstants.GetInt(324184)] = EscapeSql(model.data.endDate);
            array4[IntConstants.GetInt(324188)] = StringTable.GetString(47756);
            text = string.Concat(array4);
            // The whole filter is substituted into placeholder {0} of the stored command template.
            // Values are inlined as escaped text rather than passed as parameters.
            string commandText = string.Format(StringTable.GetString(8394522), text);
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary[StringTable.GetString(7267)] = IntConstants.GetInt(324192) != 0;
            dictionary[StringTable.GetString(7267)] = IntConstants.GetInt(324196) != 0;
            // The page index and page size travel in the options dictionary, not in the SQL text.
            dictionary[StringTable.GetString(7292)] = pageIndex;
            dictionary[StringTable.GetString(7313)] = pageSize;
            // The helper is chosen by database name, and the parameter list is empty because every
            // value is already part of commandText.
            return DbHelper.GetDbHelper(model.dbname).ExecuteDataTable(commandText, new List<DbParameter>(), dictionary);
        }
    }
}
