/*
 * Builds and runs SQL selection queries against a database chosen by name, returning one DataTable
 * from the resulting DataSet. GetDlySaleAndBakDlyOrder first picks a creation tag, reference
 * table, master table and bill type from dispatchBillType. It then extends a filter clause from
 * the string array returned by InstanceHolder0502.GetDatabaseConn, and finally joins fixed
 * fragments, those choices and the escaped vchcode into one statement. All three methods send
 * their SQL through SingletonHolder022.ExecuteDataSet, using the helper from
 * SQLDBManger.getDbHelper(DBName).
 */
using Support;
using System.Data;


namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        #region
        /// <summary>
        /// 出库回冲点击“发货通知单”选单查询
        /// </summary>
        /// <param name="billtype">发货通知单类型</param>
        /// <param name="vchcode">出库单主键值</param>
        /// <param name="DBName">数据库名</param>
        /// <param name="dispatchBillType">关联销售出库单类型</param>
        /// <returns></returns>
        public override DataTable GetDlySaleAndBakDlyOrder(string billtype, string vchcode, string DBName, string dispatchBillType)
        {
            string invCreateTag = string.Empty;//单据生成方式
            string gbillTable = string.Empty;//参照表名
            string masterTable = StringTable.GetString(70850);//表头名

            #region 关联单据类型
            // The incoming billtype is overwritten in every branch, so the caller's value never
            // reaches the query; only dispatchBillType decides the four settings.
            if (string.Equals(dispatchBillType, StringTable.GetString(83831)))
            {
                invCreateTag = StringTable.GetString(1285855);
                gbillTable = StringTable.GetString(1300648);
                masterTable = StringTable.GetString(913);
                billtype = StringTable.GetString(4010);
            }
            else if (string.Equals(dispatchBillType, StringTable.GetString(83887)))
            {
                invCreateTag = StringTable.GetString(1285829);
                gbillTable = StringTable.GetString(1300648);
                masterTable = StringTable.GetString(70850);
                billtype = StringTable.GetString(4010);
            }
            else
            {
                // Any dispatchBillType matching neither value, including null or empty, falls to
                // this default.
                masterTable = StringTable.GetString(70850);
                invCreateTag = StringTable.GetString(1285903);
                gbillTable = StringTable.GetString(1285926);
                billtype = StringTable.GetString(4078);
            }
            #endregion 关联单据类型

            #region 过滤表间关系
            string ExtractlWhereClause = "";

            // The filter blocks below index this array at fixed slots, so it must be long enough
            // to hold every slot they read.
            string[] dsNameArr = InstanceHolder0502.GetDatabaseConn(this, DBName);

            // Each of the two filter blocks reads its own group of slots. When the first slot is
            // null or empty, a ready-made clause from another slot is appended unchanged;
            // otherwise a template is built and filled.
            if (string.IsNullOrEmpty(dsNameArr[IntConstants.GetInt(167972)]))
            {
                ExtractlWhereClause = SingletonHolder0104.Concat(ExtractlWhereClause, dsNameArr[IntConstants.GetInt(167976)]);
            }
            else
            {
                // The middle fragment depends on whether one slot equals a fixed string. The
                // template's placeholders then take, in order, one array slot, invCreateTag and
                // another slot, tying the clause to the generation tag chosen above.
                string joinTable = string.Concat(StringTable.GetString(2384295),
                    string.Equals(dsNameArr[IntConstants.GetInt(167980)], StringTable.GetString(2384957)) ? StringTable.GetString(2384997) : StringTable.GetString(2384978),
                    StringTable.GetString(2385014));
                ExtractlWhereClause = SingletonHolder0104.Concat(ExtractlWhereClause,
                    string.Format(joinTable, dsNameArr[IntConstants.GetInt(167984)],
                    invCreateTag, dsNameArr[IntConstants.GetInt(167988)]));
            }

            if (string.IsNullOrEmpty(dsNameArr[IntConstants.GetInt(167992)]))
            {
                ExtractlWhereClause = SingletonHolder0104.Concat(ExtractlWhereClause, dsNameArr[IntConstants.GetInt(167996)]);
            }
            else
            {
                // Same pattern as the first block, with different leading and trailing fragments
                // and a separate set of slots, so both conditions end up appended to
                // ExtractlWhereClause.
                string joinTable = string.Concat(StringTable.GetString(2385386),
                    string.Equals(dsNameArr[IntConstants.GetInt(168000)], StringTable.GetString(2384957)) ? StringTable.GetString(2384997) : StringTable.GetString(2384978),
                    StringTable.GetString(2386048));
                ExtractlWhereClause = SingletonHolder0104.Concat(ExtractlWhereClause,
                    string.Format(joinTable, dsNameArr[IntConstants.GetInt(168004)],
                    invCreateTag, dsNameArr[IntConstants.GetInt(168008)]));
            }
            #endregion 过滤表间关系

            #region 数据表处理

            // The array is filled slot by slot, with fixed fragments alternating with computed
            // values, then joined in slot order, so the index constants decide where each value
            // lands in the statement text.
            string[] dsi = StringArrayFactory.CreateArray(IntConstants.GetInt(168012));

            dsi[IntConstants.GetInt(168016)] = StringTable.GetString(86211);
            dsi[IntConstants.GetInt(168020)] = masterTable;
            dsi[IntConstants.GetInt(168024)] = StringTable.GetString(86228);
            dsi[IntConstants.GetInt(168028)] = billtype;
            dsi[IntConstants.GetInt(168032)] = StringTable.GetString(2386420);
            dsi[IntConstants.GetInt(168036)] = ExtractlWhereClause;//过滤条件
            dsi[IntConstants.GetInt(168040)] = StringTable.GetString(2386788);
            dsi[IntConstants.GetInt(168044)] = string.Equals(billtype, StringTable.GetString(4078)) ? StringTable.GetString(87177) : StringTable.GetString(87177);
            dsi[IntConstants.GetInt(168048)] = StringTable.GetString(1289206);
            // Because billtype and masterTable were set together in the branches above, this
            // choice normally reproduces invCreateTag. For example, the second branch sets
            // billtype from 4010 and masterTable from 70850, yielding the 1285829 tag.
            dsi[IntConstants.GetInt(168052)] = string.Equals(billtype, StringTable.GetString(4010))
                ? (string.Equals(masterTable, StringTable.GetString(70850)) ? StringTable.GetString(1285829) : StringTable.GetString(1285855))
                : StringTable.GetString(1285903);
            dsi[IntConstants.GetInt(168056)] = StringTable.GetString(2387450);
            dsi[IntConstants.GetInt(168060)] = string.Equals(billtype, StringTable.GetString(4078)) ? StringTable.GetString(1289421) : StringTable.GetString(9630);
            dsi[IntConstants.GetInt(168064)] = StringTable.GetString(2387642);
            dsi[IntConstants.GetInt(168068)] = gbillTable;
            dsi[IntConstants.GetInt(168072)] = StringTable.GetString(2387715);
            // Single quotes are doubled so the value can sit inside a quoted SQL literal: a'b
            // becomes a''b. A null vchcode stays null, and string.Concat then treats that slot as
            // empty.
            dsi[IntConstants.GetInt(168076)] = vchcode == null ? null : vchcode.Replace("'", "''");
            dsi[IntConstants.GetInt(168080)] = StringTable.GetString(2388809);
            // The joined text is used as a format template and filled from the object array
            // supplied by ObjectArrayFactory.
            string strSqlSentences = string.Format(string.Concat(dsi), ObjectArrayFactory.CreateArray(IntConstants.GetInt(168084)));
            // Only the table at the configured index of the returned DataSet is handed back.
            DataTable dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), strSqlSentences).Tables[IntConstants.GetInt(168088)];
            return dt;
            #endregion 数据表处理
        }

        public override DataTable GetStockSelect(string STypeID, string DBName)
        {
            // Runs one fixed query text against the DBName helper and returns the table at a
            // configured index.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), StringTable.GetString(2389171)).Tables[IntConstants.GetInt(168092)];
        }

        public override DataTable GetStockSelectN(string DBName, string stypeId)
        {
            // Same approach as GetStockSelect, with its own fixed query text and table index.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), StringTable.GetString(2389335)).Tables[IntConstants.GetInt(168096)];
        }

        #endregion
    }
}
