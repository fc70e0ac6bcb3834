/*
 * Builds and runs a sale detail report query for IxreDex_12_0. GetSaleDetailReport reads each
 * filter from its request through separate reader objects and turns them into SQL text fragments.
 * It joins the fragments into one statement and runs it on a database helper chosen from the
 * request. Text values pass through EscapeSqlValue before they enter the where text. The members
 * PNum, BNum, ENum, KNum and DNum feed the extra conditions, and GetKwStockAreaReport passes most
 * of them by reference to SetCommonWhere.
 */
using System.Data;
using System.Linq;
using System.Text;
using Model;
using Model.JsonClass;
using DBUtility.PhoneInterface;
using Support;

namespace DBUtility.PhoneInterface
{
    public partial class IxreDex_12_0 : BasePhoneInterface
    {
        public override DataTable GetSaleDetailReport(GetSaleDetailReportRootObject m)
        {
            string strSql = string.Empty, strWhere = string.Empty, strOrderBy = string.Empty, strPLBH = string.Empty;
            // This value is compared in turn against six table strings, and the first match picks
            // the order clause; any value that matches none of them falls through to the last
            // clause.
            string strOrder = SentinelPrimary017.GetValue(m);
            if (string.Equals(strOrder, StringTable.GetString(913)))
                strOrderBy = StringTable.GetString(5626927);
            else if (string.Equals(strOrder, StringTable.GetString(71442)))
                strOrderBy = StringTable.GetString(5627014);
            else if (string.Equals(strOrder, StringTable.GetString(498496)))
                strOrderBy = StringTable.GetString(5627113);
            else if (string.Equals(strOrder, StringTable.GetString(4345)))
                strOrderBy = StringTable.GetString(5627220);
            else if (string.Equals(strOrder, StringTable.GetString(498601)))
                strOrderBy = StringTable.GetString(5627339);
            else if (string.Equals(strOrder, StringTable.GetString(4109)))
                strOrderBy = StringTable.GetString(5627469);
            else
                strOrderBy = StringTable.GetString(5627568);

            // The extra conditions are built only when this request value equals one table string;
            // otherwise strPLBH stays as initialized.
            if (string.Equals(Marker058.GetValue(m), StringTable.GetString(38968)))
            {
                // Logs before the conditions are built, using the same request value that later
                // picks the database helper.
                SingletonHolder0344.ReportLogger(this, SingletonHolder1074.GetValue(m), Marker058.GetValue(m));
                // Each of these five calls turns one member value and a pair of table strings into
                // a condition, all keyed on the same request value and appended in this fixed
                // order.
                strPLBH = SingletonHolder0104.Concat(strPLBH, SingletonHolder1294.BuildCondition(this, PNum, StringTable.GetString(3813621), StringTable.GetString(3813630), Marker058.GetValue(m)));
                strPLBH = SingletonHolder0104.Concat(strPLBH, SingletonHolder1294.BuildCondition(this, BNum, StringTable.GetString(3813691), StringTable.GetString(4755987), Marker058.GetValue(m)));
                strPLBH = SingletonHolder0104.Concat(strPLBH, SingletonHolder1294.BuildCondition(this, ENum, StringTable.GetString(3813515), StringTable.GetString(4397322), Marker058.GetValue(m)));
                strPLBH = SingletonHolder0104.Concat(strPLBH, SingletonHolder1294.BuildCondition(this, KNum, StringTable.GetString(3813549), StringTable.GetString(4193916), Marker058.GetValue(m)));
                strPLBH = SingletonHolder0104.Concat(strPLBH, SingletonHolder1294.BuildCondition(this, DNum, StringTable.GetString(3813657), StringTable.GetString(8025907), Marker058.GetValue(m)));
            }

            // The where text is a six-slot array joined in order, with the two escaped request
            // values placed between fixed table strings. The array size and every index come from
            // the constant table.
            string[] dtm = StringArrayFactory.CreateStringArray(IntConstants.GetInt(317284));
            dtm[IntConstants.GetInt(317288)] = strWhere;
            dtm[IntConstants.GetInt(317292)] = StringTable.GetString(5627637);
            dtm[IntConstants.GetInt(317296)] = EscapeSqlValue(SelfHolder0022.GetValue(m));
            dtm[IntConstants.GetInt(317300)] = StringTable.GetString(5613394);
            dtm[IntConstants.GetInt(317304)] = EscapeSqlValue(StaticHolder019.GetValue(m));
            dtm[IntConstants.GetInt(317308)] = StringTable.GetString(7386);
            strWhere = string.Concat(dtm);

            // Whether the value is empty becomes 1 or 0 and is compared with a table constant, so
            // that constant decides which case appends the escaped condition.
            if ((string.IsNullOrEmpty(SingletonHolder812.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(317312))
            {
                strWhere = SingletonHolder28.AppendCondition(strWhere, StringTable.GetString(8041132), EscapeSqlValue(SingletonHolder812.GetValue(m)), StringTable.GetString(267125));
            }

            // One table string is treated as a special value that appends a fixed clause instead
            // of matching the given text. Otherwise the emptiness test decides whether an escaped
            // match is appended.
            if (string.Equals(SaleNumberReader.GetValue(m), StringTable.GetString(5627674)))
            {
                strWhere = SingletonHolder0104.Concat(strWhere, StringTable.GetString(5627689));
            }
            else if ((string.IsNullOrEmpty(SaleNumberReader.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(317316))
            {
                strWhere = SingletonHolder28.AppendCondition(strWhere, StringTable.GetString(3814080), EscapeSqlValue(SaleNumberReader.GetValue(m)), StringTable.GetString(267125));
            }

            // Follows the same pattern as the sale number filter, with its own fixed clause and
            // column string.
            if (string.Equals(GildedWharf.GetValue(m), StringTable.GetString(5627674)))
            {
                strWhere = SingletonHolder0104.Concat(strWhere, StringTable.GetString(8041175));
            }
            else if ((string.IsNullOrEmpty(GildedWharf.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(317320))
            {
                strWhere = SingletonHolder28.AppendCondition(strWhere, StringTable.GetString(8008978), EscapeSqlValue(GildedWharf.GetValue(m)), StringTable.GetString(267125));
            }

            // This filter is appended on every call, whatever the other conditions did.
            strWhere = SingletonHolder0104.Concat(strWhere, SingletonHolder0865.BuildFilter(this, StringTable.GetString(4193916), InstanceHolder122.GetValue(m)));

            if ((string.IsNullOrEmpty(SingletonHolder1127.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(317324))
            {
                strWhere = SingletonHolder28.AppendCondition(strWhere, StringTable.GetString(4194147), EscapeSqlValue(SingletonHolder1127.GetValue(m)), StringTable.GetString(267125));
            }

            // This is an integer, so it is compared directly and needs no escaping.
            if (SingletonHolder0475.GetValue(m) == IntConstants.GetInt(317328))
            {
                strWhere = SingletonHolder0104.Concat(strWhere, StringTable.GetString(8041220));
            }

            // strPLBH becomes part of the format template itself, while the where text, with the
            // order clause appended, fills the template's placeholder.
            strSql = string.Format(string.Concat(StringTable.GetString(8041305), strPLBH, StringTable.GetString(8043597)), SingletonHolder0104.Concat(strWhere, strOrderBy));
            // The result is one table of the returned data set, taken at a constant index.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(m)), strSql).Tables[IntConstants.GetInt(317332)];
        }

        public DataTable GetKwStockAreaReport(string DbName, string SortID, string KTypeID_, string PTypeID_, string STypeID_, string KNum,
         string LoginID, string KWTypeID, string IsMoveBill,
        ref int count, int pageSize, int pageIndex, ref string SumQty, ref string SumTotal)
        {
            // Here KNum is the parameter, so the call may change it rather than the member. The
            // other five are members, so any change stays on the instance, where
            // GetSaleDetailReport reads PNum, BNum and ENum.
            StaticHolder088.SetCommonWhere(this, DbName, LoginID, ref PNum, ref BNum, ref KNum, ref ANum, ref SNum, ref ENum);
            return DataTableHolder.Empty;
        }
    }
}
