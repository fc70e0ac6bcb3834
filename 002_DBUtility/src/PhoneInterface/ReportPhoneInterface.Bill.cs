/*
 * Builds one combined SQL query for the bill ("单据") report. Each of the twelve SELECT fragments
 * comes from StringTable text with the business type and a voucher-date suffix spliced in.
 * SupportFunctionManager.Select applies the shared where/kwhere filters to each fragment. JoinSql
 * folds the fragments together in order. Which date suffix and which preference filter are used
 * depends on the category resolved from the database name.
 */
using System.Linq;
using System.Text;
using Support;

namespace DBUtility.PhoneInterface
{
    partial class ReportPhoneInterface:BasePhoneInterface
    {
        #region 单据
        /// <summary>
        /// Returns SQL text only and runs nothing. usebtype is spliced into every fragment. Each
        /// SetMeeting* argument is an extra condition passed to just one fragment.
        /// </summary>
        private string Bill(string usebtype, string DbName, string @where, string kwhere, string SetMeeting, string SetMeetingPreference, string SetMeetingYuColl, string SetMeetingYuPay, string SetMeetingExp, string SetMeetingPre)
        {
            // The suffix is appended wherever a fragment references the voucher date, so it picks
            // which date column each fragment uses.
            string voucherDate = string.Empty;
            string category = this.GetCategoryDescription(DbName);
            if (category == "收款核销")
            {
                voucherDate = "_VoucherData_RequireDate";
            }
            else if (category == "采购付款")
            {
                // For "采购付款" the suffix stays empty, so the date references in every fragment get
                // nothing appended.
                voucherDate = string.Empty;
            }
            else
            {
                voucherDate = "_VoucherData_Date";
            }
            // The preference condition depends on category. "收款核销" uses only the first table
            // condition. "采购付款" joins both conditions with a separator string. Any other category
            // uses only the second condition.
            string preferenceWhere = string.Empty;
            string strTablePreferrence = string.Format(StringTable.GetString(6082273));
            string strTablePreferrenceWhere = string.Format(StringTable.GetString(6083957));
            category = this.GetCategoryDescription(DbName);
            if (category == "收款核销")
            {
                preferenceWhere = strTablePreferrence;
            }
            else if (category == "采购付款")
            {
                preferenceWhere = strTablePreferrence + StringTable.GetString(3427841) + strTablePreferrenceWhere;
            }
            else
            {
                preferenceWhere = strTablePreferrenceWhere;
            }

            // Seeds sql1 with the first fragment. Each later fragment is appended through JoinSql,
            // so the fragment order is the order in the final query.
            string sql = SupportFunctionManager.Select(StringTable.GetString(6086269) + usebtype + StringTable.GetString(6086465) + voucherDate + StringTable.GetString(6088963) + usebtype + StringTable.GetString(14143), @where, kwhere);
            string sql1 = sql;

            sql = SupportFunctionManager.Select(StringTable.GetString(6089425) + usebtype + StringTable.GetString(6089595) + voucherDate + StringTable.GetString(6091357) + usebtype + StringTable.GetString(14143), @where, kwhere);
            sql1 = JoinSql(sql1, sql);

            sql = SupportFunctionManager.Select(StringTable.GetString(6091839) + usebtype + StringTable.GetString(6092021) + voucherDate + StringTable.GetString(6093671) + voucherDate + StringTable.GetString(6095709) + usebtype, @where, kwhere);
            sql1 = JoinSql(sql1, sql);

            // This fragment and the next two take a fourth argument: SetMeeting here, then
            // SetMeetingPre and SetMeetingExp. That extra condition reaches only the fragment it
            // is passed to.
            sql = SupportFunctionManager.Select(StringTable.GetString(6096179) + usebtype + StringTable.GetString(6096383) + voucherDate + StringTable.GetString(6098095) + voucherDate + StringTable.GetString(6100039) + usebtype, @where, kwhere, SetMeeting);
            sql1 = JoinSql(sql1, sql);

            sql = SupportFunctionManager.Select(StringTable.GetString(6100507) + usebtype + StringTable.GetString(6100689) + voucherDate + StringTable.GetString(6102741) + voucherDate + StringTable.GetString(6106167) + usebtype, @where, kwhere, SetMeetingPre);
            sql1 = JoinSql(sql1, sql);

            sql = SupportFunctionManager.Select(StringTable.GetString(6106615) + usebtype + StringTable.GetString(6106793) + voucherDate + StringTable.GetString(6108499) + usebtype, @where, kwhere);
            sql1 = JoinSql(sql1, sql);

            // voucherDate is spliced in seven times here, so a category change alters seven date
            // references in this one fragment.
            sql = SupportFunctionManager.Select(StringTable.GetString(6109067) + usebtype + StringTable.GetString(6109239) + voucherDate + StringTable.GetString(6110931) + voucherDate + StringTable.GetString(6112781) + voucherDate + StringTable.GetString(6114667) + voucherDate + StringTable.GetString(6116519) + voucherDate + StringTable.GetString(6118451) + voucherDate + StringTable.GetString(6120355) + voucherDate + StringTable.GetString(6122249) + usebtype, @where, kwhere, SetMeetingExp);
            sql1 = JoinSql(sql1, sql);

            sql = SupportFunctionManager.Select(StringTable.GetString(4834478) + usebtype + StringTable.GetString(6122689) + voucherDate + StringTable.GetString(6124357) + usebtype, @where, kwhere);
            sql1 = JoinSql(sql1, sql);

            // Takes SetMeetingYuColl as its extra condition.
            sql = SupportFunctionManager.Select(StringTable.GetString(4836008) + usebtype + StringTable.GetString(6124877) + voucherDate + StringTable.GetString(6126575) + voucherDate + StringTable.GetString(6128477) + voucherDate + StringTable.GetString(6130347) + usebtype, @where, kwhere, SetMeetingYuColl);
            sql1 = JoinSql(sql1, sql);

            // This fragment references no voucher date. It is filtered instead by the
            // preferenceWhere condition built above.
            sql = SupportFunctionManager.Select(StringTable.GetString(6130773) + usebtype + StringTable.GetString(6130981) + usebtype, @where, kwhere, preferenceWhere);
            sql1 = JoinSql(sql1, sql);

            // This fragment and the last one end with the same closing StringTable text.
            sql = SupportFunctionManager.Select(StringTable.GetString(6131561) + usebtype + StringTable.GetString(6131715) + voucherDate + StringTable.GetString(6133441) + usebtype + StringTable.GetString(3845219), @where, kwhere);
            sql1 = JoinSql(sql1, sql);

            sql = SupportFunctionManager.Select(StringTable.GetString(4859286) + usebtype + StringTable.GetString(6133917) + voucherDate + StringTable.GetString(6135647) + usebtype + StringTable.GetString(3845219), @where, kwhere);
            sql1 = JoinSql(sql1, sql);
            // The result is the two-argument JoinSql applied eleven times across the twelve
            // filtered fragments.
            return sql1;
        }
        #endregion
    }
}
