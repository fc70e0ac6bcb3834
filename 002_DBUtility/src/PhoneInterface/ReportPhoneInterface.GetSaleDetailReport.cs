/*
 * Builds and runs two report queries by assembling SQL text from StringTable fragments and from
 * values that accessor objects read out of the request object m. GetSaleDetailReport works in four
 * steps. It picks a fragment from the bill name and may add extra item columns. It then builds a
 * filter string from escaped request values and formats all of these into one query, which
 * SingletonHolder022 executes. GetSaleTotalReport builds a smaller filter, splices it three times
 * into a StringBuilder query and fills a new DataTable. Both pass a request value to
 * SQLDBManger.getDbHelper to pick the database the query runs against.
 */
using System.Text;
using System.Data;
using Model;
using Model.JsonClass;
using System;
using Support;

namespace DBUtility.PhoneInterface
{
    partial class ReportPhoneInterface : BasePhoneInterface
    {
        #region 销售明细
        public override DataTable GetSaleDetailReport(Model.JsonClass.GetSaleDetailReportRootObject m)
        {
            string strsql = string.Empty;
            string title = string.Empty;
            string WareHouseName = string.Empty;
            string ItemNumber = string.Empty;
            // The bill name read here selects one of seven WareHouseName fragments. Six are
            // matched with exact, case-sensitive string.Equals, and any other value, including
            // null, falls through to the else branch.
            string BillNameColumnValue = SentinelPrimary017.GetValue(m);
            #region 单据类型名称
            if (string.Equals(BillNameColumnValue, StringTable.GetString(913)))
            {
                WareHouseName = StringTable.GetString(5626927);
            }
            else if (string.Equals(BillNameColumnValue, StringTable.GetString(71442)))
            {
                WareHouseName = StringTable.GetString(5627014);
            }
            else if (string.Equals(BillNameColumnValue, StringTable.GetString(498496)))
            {
                WareHouseName = StringTable.GetString(5627113);
            }
            else if (string.Equals(BillNameColumnValue, StringTable.GetString(4345)))
            {
                WareHouseName = StringTable.GetString(5627220);
            }
            else if (string.Equals(BillNameColumnValue, StringTable.GetString(498601)))
            {
                WareHouseName = StringTable.GetString(5627339);
            }
            else if (string.Equals(BillNameColumnValue, StringTable.GetString(4109)))
            {
                WareHouseName = StringTable.GetString(5627469);
            }
            else
            {
                WareHouseName = StringTable.GetString(5627568);
            }
            #endregion
            // Extra item columns are built only when the Marker058 value matches this string. That
            // same value is logged and passed to every BuildColumn call. Each call adds one column
            // for PNum, BNum, ENum, KNum and DNum in that order; without a match, ItemNumber stays
            // empty.
            if (string.Equals(Marker058.GetValue(m), StringTable.GetString(139170)))
            {
                SingletonHolder0344.ReportLogger(this, SingletonHolder1074.GetValue(m), Marker058.GetValue(m));
                ItemNumber = SingletonHolder0104.Concat(ItemNumber, SingletonHolder1294.BuildColumn(this, PNum, StringTable.GetString(3813621), StringTable.GetString(3813630), Marker058.GetValue(m)));
                ItemNumber = SingletonHolder0104.Concat(ItemNumber, SingletonHolder1294.BuildColumn(this, BNum, StringTable.GetString(3813691), StringTable.GetString(4755987), Marker058.GetValue(m)));
                ItemNumber = SingletonHolder0104.Concat(ItemNumber, SingletonHolder1294.BuildColumn(this, ENum, StringTable.GetString(3813515), StringTable.GetString(4397322), Marker058.GetValue(m)));
                ItemNumber = SingletonHolder0104.Concat(ItemNumber, SingletonHolder1294.BuildColumn(this, KNum, StringTable.GetString(3813549), StringTable.GetString(4193916), Marker058.GetValue(m)));
                ItemNumber = SingletonHolder0104.Concat(ItemNumber, SingletonHolder1294.BuildColumn(this, DNum, StringTable.GetString(3813657), StringTable.GetString(5621616), Marker058.GetValue(m)));
            }
            // Slot positions come from IntConstants, and string.Concat joins the array in index
            // order, so any slot left unassigned adds nothing. Both request values are passed
            // through EscapeSqlValue before they are placed.
            string[] tmp = StringArrayFactory.CreateStringArray(IntConstants.GetInt(273724));
            tmp[IntConstants.GetInt(273728)] = title;
            tmp[IntConstants.GetInt(273732)] = StringTable.GetString(5627637);
            tmp[IntConstants.GetInt(273736)] = EscapeSqlValue(SelfHolder0022.GetValue(m));
            tmp[IntConstants.GetInt(273740)] = StringTable.GetString(5613394);
            tmp[IntConstants.GetInt(273744)] = EscapeSqlValue(StaticHolder019.GetValue(m));
            tmp[IntConstants.GetInt(273748)] = StringTable.GetString(7386);
            title = string.Concat(tmp);
            // Each optional filter passes an opening fragment, the escaped value and a closing
            // fragment to AppendCondition. The two calls run in this order, so their conditions
            // appear in this order in title.
            title = SingletonHolder28.AppendCondition(title, StringTable.GetString(4403795), EscapeSqlValue(SingletonHolder812.GetValue(m)), StringTable.GetString(267125));
            title = SingletonHolder28.AppendCondition(title, StringTable.GetString(4194147), EscapeSqlValue(SingletonHolder1127.GetValue(m)), StringTable.GetString(267125));
            // Adds one column condition, built by SingletonHolder0865 from the escaped
            // InstanceHolder122 value.
            title = SingletonHolder0104.Concat(title, SingletonHolder0865.BuildColumn(this, StringTable.GetString(4193916), EscapeSqlValue(InstanceHolder122.GetValue(m))));
            // SaleNumberReader has three outcomes. One specific value appends a fixed fragment.
            // Otherwise its null-or-empty flag (1 for null or empty, 0 otherwise) is compared with
            // an IntConstants value to decide whether the escaped value is appended as a
            // condition. GildedWharf below follows the same pattern with its own fragments.
            if (string.Equals(SaleNumberReader.GetValue(m), StringTable.GetString(5627674)))
            {
                title = SingletonHolder0104.Concat(title, StringTable.GetString(5627689));
            }
            else if ((string.IsNullOrEmpty(SaleNumberReader.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(273752))
            {
                title = SingletonHolder28.AppendCondition(title, StringTable.GetString(3814080), EscapeSqlValue(SaleNumberReader.GetValue(m)), StringTable.GetString(267125));
            }
            if (string.Equals(GildedWharf.GetValue(m), StringTable.GetString(5627674)))
            {
                title = SingletonHolder0104.Concat(title, StringTable.GetString(5627736));
            }
            else if ((string.IsNullOrEmpty(GildedWharf.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(273756))
            {
                title = SingletonHolder28.AppendCondition(title, StringTable.GetString(5613480), EscapeSqlValue(GildedWharf.GetValue(m)), StringTable.GetString(267125));
            }
            // A fixed fragment is appended only when this integer value equals the IntConstants
            // value.
            if (SingletonHolder0475.GetValue(m) == IntConstants.GetInt(273760))
            {
                title = SingletonHolder0104.Concat(title, StringTable.GetString(4388745));
            }
            // ItemNumber becomes part of the format string itself, so any brace in it is parsed as
            // a format item. Title and WareHouseName are joined into the only format argument,
            // which the template can reference only as index 0.
            strsql = string.Format(string.Concat(StringTable.GetString(5627787), ItemNumber, StringTable.GetString(5630091)), SingletonHolder0104.Concat(title, WareHouseName));
            // Runs the query on the helper chosen by the SingletonHolder1074 value, which is the
            // same value logged above. It returns the table at the IntConstants index of the
            // resulting DataSet.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(m)), strsql).Tables[IntConstants.GetInt(273764)];
        }
        #endregion
        #region 进销存报表
        public override DataTable GetSaleTotalReport(Model.JsonClass.GetStockARTotalReport m)
        {
            string title = string.Empty;
            // The filter starts from two escaped request values placed between fixed fragments,
            // joined in array index order.
            string[] tmp = StringArrayFactory.CreateStringArray(IntConstants.GetInt(273892));
            tmp[IntConstants.GetInt(273896)] = StringTable.GetString(5631900);
            tmp[IntConstants.GetInt(273900)] = EscapeSqlValue(InstanceHolder1142.GetValue(m));
            tmp[IntConstants.GetInt(273904)] = StringTable.GetString(5631933);
            tmp[IntConstants.GetInt(273908)] = EscapeSqlValue(SelfHolder0922.GetValue(m));
            tmp[IntConstants.GetInt(273912)] = StringTable.GetString(1928);
            title = string.Concat(tmp);
            // Appends one column condition, built by SingletonHolder0865 from the escaped
            // InstanceHolder65 value.
            title = SingletonHolder0104.Concat(title, SingletonHolder0865.BuildColumn(this, StringTable.GetString(3813558), EscapeSqlValue(InstanceHolder65.GetValue(m))));
            DataTable dt = new DataTable();
            StringBuilder sql = new StringBuilder();
            sql.Append(StringTable.GetString(5631970));
            sql.Append(StringTable.GetString(5632136));
            sql.Append(StringTable.GetString(5632259));
            sql.Append(StringTable.GetString(5632409));
            sql.Append(StringTable.GetString(5632532));
            sql.Append(StringTable.GetString(5632686));
            sql.Append(StringTable.GetString(5633096));
            sql.Append(StringTable.GetString(5633366));
            // The finished title is spliced into the query three times: here between two
            // fragments, and twice below after the same fragment. Each spliced part therefore
            // filters on the same values.
            sql.Append(string.Concat(StringTable.GetString(5633493), title, StringTable.GetString(5633600)));
            sql.Append(StringTable.GetString(5633645));
            sql.Append(StringTable.GetString(5633672));
            sql.Append(StringTable.GetString(5633765));
            sql.Append(SingletonHolder0104.Concat(StringTable.GetString(11311), title));
            sql.Append(StringTable.GetString(5634145));
            sql.Append(StringTable.GetString(5634174));
            sql.Append(StringTable.GetString(5634251));
            sql.Append(SingletonHolder0104.Concat(StringTable.GetString(11311), title));
            sql.Append(StringTable.GetString(5634545));
            // FillTable receives the fresh DataTable, and its result is returned unchanged. The
            // database helper is chosen from the SingletonHolder1426 value.
            return SingletonHolder0995.FillTable(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1426.GetValue(m)), sql.ToString(), dt);
        }
        #endregion

    }
}
