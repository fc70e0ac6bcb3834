namespace BLL.Interface
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using Model.JsonClass;
    using DBUtility.PhoneInterface;
    using Singletons;

    /// <summary>
    /// Service entry points for the mobile sync back end. Each public method builds its tables from
    /// one database and edition and returns them as a coded result object.
    /// </summary>
    public class UpdateRalmevelDatabase
    {
        public UpdateRalmevelDatabase()
        {
        }

        /// <summary>
        /// Thin pass-through. Database name, edition and code go to the update proxy unchanged, and
        /// its string result is returned as is.
        /// </summary>
        public string UpdateRalmevelDatabases(String dbname, string EditionName, string ZTCode)
        {
            return DatabaseUpdateProxy.Invoke(InstanceHolder141.Invoke(), dbname, EditionName, ZTCode);
        }

        /// <summary>
        /// Builds one result entry per requested table group and returns them all in one list. Any
        /// exception discards the entries already built and returns the fixed failure result
        /// instead.
        /// </summary>
        public Object UpdateRalmevelCYDatabase(UpdateRalmevelCYDatabaseRootObject m)
        {
            // Declared outside the try so the catch block can log which table group was being
            // processed when the failure happened. It stays empty if the failure comes before the
            // first group.
            string sFolder = string.Empty;
            try
            {
                List<Object> lis = new List<object>();
                Dictionary<String, Object> dt = DictionaryHolder.Map;
                Dictionary<String, DataTable> dtTables = DataTableDictionaryHolder.Tables;
                // Each requested item becomes its own dictionary in the list, in request order.
                // Two items naming the same group produce two entries.
                foreach (ReqDataObject tt in Sentinel52.Call(m))
                {
                    sFolder = SingletonHolder0463.Call(tt);
                    // For one particular group, this extra call runs on the edition's interface
                    // before the tables are fetched. Other groups skip it.
                    if (SingletonHolder142.Invoke(SingletonHolder0463.Call(tt).Trim(), PackedStringReader.ReadString(29532)))
                    {
                        BasePhoneInterface iBASE = PhoneInterfaceManger.getPhoneInterfaceVersion(InstanceHolder0122.Call(m));
                        // The empty string and the two coded values match the codes used in the
                        // success and failure results.
                        SingletonHolder1492.Call(iBASE, InstanceHolder0262.Call(m), "", PackedStringReader.ReadString(2223), InstanceHolder0122.Call(m), PackedStringReader.ReadString(2276), ArrayListHolder.Items);
                    }
                    dtTables = new Dictionary<string, DataTable>();
                    // The tables come from the same database, edition and bill number for every
                    // item. Only the group and its per-group argument change between iterations.
                    dtTables = FjordHolder.Invoke(this, InstanceHolder0262.Call(m), InstanceHolder0122.Call(m), BillNumberIdReader.Call(m), SingletonHolder0463.Call(tt), SingletonHolder055.Call(tt));
                    // A fresh dictionary is made on each pass, so each list entry holds only its
                    // own group name and tables.
                    Dictionary<String, Object> d = new Dictionary<string, object>();
                    d.Add(PackedStringReader.ReadString(29551), SingletonHolder0463.Call(tt));
                    d.Add(PackedStringReader.ReadString(29570), dtTables);
                    dt = d;
                    lis.Add(dt);
                }
                // The success code is returned even when the request names no groups; the list is
                // then empty.
                return PineDefault.Invoke(PackedStringReader.ReadString(2223), "", "", lis);
            }
            catch (Exception a)
            {
                // The log message holds two slots: the group being processed and the exception
                // text.
                String sFunName = PackedStringReader.ReadString(29589);
                String[] sMsg = StringArrayFactory.Create(PackedDataReader.ReadInt32(7092));
                sMsg[PackedDataReader.ReadInt32(7096)] = sFolder;
                sMsg[PackedDataReader.ReadInt32(7100)] = a.ToString();
                KestrelSlot.Invoke(sFunName, sMsg);
                // Callers only receive fixed codes and a message. The exception detail goes to the
                // log, not to the client.
                return PineDefault.Invoke(PackedStringReader.ReadString(2276), PackedStringReader.ReadString(29592), PackedStringReader.ReadString(3165), "");
            }
        }

        /// <summary>
        /// 获取WLT数据库
        /// </summary>
        public Dictionary<String, DataTable> GetRalmevelCYDatabase(string DbName, string EditionName, string LoginId, string TableTeam, Dictionary<String, String> Tab)
        {
            // The interface is chosen by edition. Fetches that take it depend on the edition; the
            // others use only the database name.
            BasePhoneInterface iBASE = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            Dictionary<String, DataTable> dtTables = new Dictionary<string, DataTable>();
            DataTable dt = new DataTable();
            // The group value is passed through this call before the comparisons below. Each
            // branch is then matched against it in turn, and the first match wins.
            String str = TableTeam.Trim();
            if (SingletonHolder142.Invoke(str, PackedStringReader.ReadString(29641)))
            {
                // Each step looks up its filter value in Tab by a fixed key and fetches one table.
                // The table is passed through Sentinel102 with its name and stored under that same
                // name. The name stored here must match the names AddCell tests, or the key
                // columns are not marked.
                dt = SequoiaHolder.Call(iBASE, DbName, Tab[PackedStringReader.ReadString(30014)].ToString());
                dtTables.Add(PackedStringReader.ReadString(30053), Sentinel102.Invoke(this, PackedStringReader.ReadString(30053), dt));
                dt = InstanceHolder083.Invoke(DbName, Tab[PackedStringReader.ReadString(30072)].ToString());
                dtTables.Add(PackedStringReader.ReadString(30099), Sentinel102.Invoke(this, PackedStringReader.ReadString(30099), dt));
                dt = SelfHolder24.Call(iBASE, DbName, Tab[PackedStringReader.ReadString(30110)].ToString());
                dtTables.Add(PackedStringReader.ReadString(16540), Sentinel102.Invoke(this, PackedStringReader.ReadString(16540), dt));
                // This call sits between the third and fourth fetches. Moving it changes which
                // fetches run before it.
                Holder106.Call(iBASE, DbName, PackedStringReader.ReadString(2276));
                // Several tables in this branch reuse the same Tab entry, so one client value
                // filters all of them.
                dt = ValueHolder88.Call(iBASE, DbName, Tab[PackedStringReader.ReadString(30110)].ToString());
                dtTables.Add(PackedStringReader.ReadString(30141), Sentinel102.Invoke(this, PackedStringReader.ReadString(30141), dt));
                dt = SummitCell.Call(iBASE, DbName, Tab[PackedStringReader.ReadString(30110)].ToString());
                dtTables.Add(PackedStringReader.ReadString(30160), Sentinel102.Invoke(this, PackedStringReader.ReadString(30160), dt));
                // Fetches that take LoginId return data scoped to the requesting login. The others
                // ignore the login.
                dt = FirDefault.Invoke(DbName, Tab[PackedStringReader.ReadString(30185)].ToString(), LoginId);
                dtTables.Add(PackedStringReader.ReadString(30232), Sentinel102.Invoke(this, PackedStringReader.ReadString(30232), dt));
                dt = InstanceHolder0042.Call(iBASE, DbName, Tab[PackedStringReader.ReadString(30263)].ToString());
                dtTables.Add(PackedStringReader.ReadString(30296), Sentinel102.Invoke(this, PackedStringReader.ReadString(30296), dt));
                dt = AlderHolder.Call(iBASE, DbName, Tab[PackedStringReader.ReadString(30110)].ToString());
                dtTables.Add(PackedStringReader.ReadString(30309), Sentinel102.Invoke(this, PackedStringReader.ReadString(30309), dt));
                dt = InstanceHolder093.Call(iBASE, DbName, Tab[PackedStringReader.ReadString(30110)].ToString());
                dtTables.Add(PackedStringReader.ReadString(30332), Sentinel102.Invoke(this, PackedStringReader.ReadString(30332), dt));
            }
            else if (SingletonHolder142.Invoke(str, PackedStringReader.ReadString(29660)))
            {
                dt = SingletonHolder139.Call(iBASE, DbName, Tab[PackedStringReader.ReadString(30377)].ToString());
                dtTables.Add(PackedStringReader.ReadString(30408), Sentinel102.Invoke(this, PackedStringReader.ReadString(30408), dt));
                dt = SingletonHolder0382.Invoke(DbName, Tab[PackedStringReader.ReadString(30419)].ToString(), LoginId);
                dtTables.Add(PackedStringReader.ReadString(30466), Sentinel102.Invoke(this, PackedStringReader.ReadString(30466), dt));
                dt = InstanceHolder1332.Invoke(DbName, Tab[PackedStringReader.ReadString(30497)].ToString());
                dtTables.Add(PackedStringReader.ReadString(30548), Sentinel102.Invoke(this, PackedStringReader.ReadString(30548), dt));
                dt = InstanceHolder147.Invoke(DbName, Tab[PackedStringReader.ReadString(30583)].ToString());
                dtTables.Add(PackedStringReader.ReadString(30636), Sentinel102.Invoke(this, PackedStringReader.ReadString(30636), dt));
                dt = SingletonHolder0282.Invoke(DbName, Tab[PackedStringReader.ReadString(30673)].ToString());
                dtTables.Add(PackedStringReader.ReadString(30728), Sentinel102.Invoke(this, PackedStringReader.ReadString(30728), dt));
                dt = Holder031.Invoke(DbName, Tab[PackedStringReader.ReadString(30767)].ToString());
                dtTables.Add(PackedStringReader.ReadString(30832), Sentinel102.Invoke(this, PackedStringReader.ReadString(30832), dt));
                dt = OleanderDefault.Invoke(DbName, Tab[PackedStringReader.ReadString(30881)].ToString());
                dtTables.Add(PackedStringReader.ReadString(30944), Sentinel102.Invoke(this, PackedStringReader.ReadString(30944), dt));
                dt = SingletonHolder1203.Invoke(DbName, Tab[PackedStringReader.ReadString(30991)].ToString());
                dtTables.Add(PackedStringReader.ReadString(31046), Sentinel102.Invoke(this, PackedStringReader.ReadString(31046), dt));
                dt = SingletonHolder0203.Invoke(DbName, Tab[PackedStringReader.ReadString(31085)].ToString());
                dtTables.Add(PackedStringReader.ReadString(31138), Sentinel102.Invoke(this, PackedStringReader.ReadString(31138), dt));
                dt = SingletonHolder050.Invoke(DbName, Tab[PackedStringReader.ReadString(31175)].ToString());
                dtTables.Add(PackedStringReader.ReadString(31234), Sentinel102.Invoke(this, PackedStringReader.ReadString(31234), dt));
            }
            else if (SingletonHolder142.Invoke(str, PackedStringReader.ReadString(29679)))
            {
                dt = InstanceHolder09.Call(iBASE, DbName, Tab[PackedStringReader.ReadString(31277)].ToString());
                dtTables.Add(PackedStringReader.ReadString(31308), Sentinel102.Invoke(this, PackedStringReader.ReadString(31308), dt));
                dt = QueryProxyC3FD.Call(iBASE, DbName, Tab[PackedStringReader.ReadString(31319)].ToString());
                dtTables.Add(PackedStringReader.ReadString(31358), Sentinel102.Invoke(this, PackedStringReader.ReadString(31358), dt));
                dt = SingletonHolder0992.Invoke(DbName, Tab[PackedStringReader.ReadString(31377)].ToString(), LoginId);
                dtTables.Add(PackedStringReader.ReadString(31424), Sentinel102.Invoke(this, PackedStringReader.ReadString(31424), dt));
            }
            else if (SingletonHolder142.Invoke(str, PackedStringReader.ReadString(29698)))
            {
                dt = InstanceHolder068.Call(iBASE, DbName, Tab[PackedStringReader.ReadString(31455)].ToString());
                dtTables.Add(PackedStringReader.ReadString(31492), Sentinel102.Invoke(this, PackedStringReader.ReadString(31492), dt));
                dt = MapleVault.Invoke(DbName, Tab[PackedStringReader.ReadString(31509)].ToString(), LoginId);
                dtTables.Add(PackedStringReader.ReadString(31556), Sentinel102.Invoke(this, PackedStringReader.ReadString(31556), dt));
            }
            else if (SingletonHolder142.Invoke(str, PackedStringReader.ReadString(29723)))
            {
                dt = ValueHolder136.Call(iBASE, DbName, Tab[PackedStringReader.ReadString(31587)].ToString());
                dtTables.Add(PackedStringReader.ReadString(31618), Sentinel102.Invoke(this, PackedStringReader.ReadString(31618), dt));
                dt = InstanceHolder0992.Call(iBASE, DbName, Tab[PackedStringReader.ReadString(31629)].ToString());
                dtTables.Add(PackedStringReader.ReadString(31664), Sentinel102.Invoke(this, PackedStringReader.ReadString(31664), dt));
                dt = InstanceHolder0552.Call(iBASE, DbName, Tab[PackedStringReader.ReadString(31679)].ToString());
                dtTables.Add(PackedStringReader.ReadString(31712), Sentinel102.Invoke(this, PackedStringReader.ReadString(31712), dt));
                dt = QueryProxyC421.Invoke(DbName, Tab[PackedStringReader.ReadString(31725)].ToString(), LoginId);
                dtTables.Add(PackedStringReader.ReadString(31772), Sentinel102.Invoke(this, PackedStringReader.ReadString(31772), dt));
            }
            else if (SingletonHolder142.Invoke(str, PackedStringReader.ReadString(29742)))
            {
                dt = InstanceHolder031.Invoke(DbName, Tab[PackedStringReader.ReadString(31803)].ToString());
                dtTables.Add(PackedStringReader.ReadString(31828), Sentinel102.Invoke(this, PackedStringReader.ReadString(31828), dt));
                dt = Sentinel12.Invoke(DbName, Tab[PackedStringReader.ReadString(31855)].ToString(), LoginId);
                dtTables.Add(PackedStringReader.ReadString(31898), Sentinel102.Invoke(this, PackedStringReader.ReadString(31898), dt));
                dt = SingletonHolder077.Invoke(DbName, Tab[PackedStringReader.ReadString(31943)].ToString(), LoginId);
                dtTables.Add(PackedStringReader.ReadString(31988), Sentinel102.Invoke(this, PackedStringReader.ReadString(31988), dt));
                dt = Holder136.Invoke(DbName, Tab[PackedStringReader.ReadString(32035)].ToString());
                dtTables.Add(PackedStringReader.ReadString(32086), Sentinel102.Invoke(this, PackedStringReader.ReadString(32086), dt));
                dt = SingletonHolder0642.Invoke(DbName, Tab[PackedStringReader.ReadString(32121)].ToString(), LoginId);
                dtTables.Add(PackedStringReader.ReadString(32184), Sentinel102.Invoke(this, PackedStringReader.ReadString(32184), dt));
            }
            else if (SingletonHolder142.Invoke(str, PackedStringReader.ReadString(29759)))
            {
                // This table name is one of the names AddCell handles with its two-column key
                // setup.
                dt = PebbleHolder.Invoke(DbName, Tab[PackedStringReader.ReadString(32231)].ToString());
                dtTables.Add(PackedStringReader.ReadString(32262), Sentinel102.Invoke(this, PackedStringReader.ReadString(32262), dt));
            }
            else if (SingletonHolder142.Invoke(str, PackedStringReader.ReadString(29788)))
            {
                dt = QueryProxyC48A.Call(iBASE, DbName, Tab[PackedStringReader.ReadString(32295)].ToString());
                dtTables.Add(PackedStringReader.ReadString(32326), Sentinel102.Invoke(this, PackedStringReader.ReadString(32326), dt));
                dt = InstanceHolder076.Invoke(DbName, Tab[PackedStringReader.ReadString(32337)].ToString(), LoginId);
                dtTables.Add(PackedStringReader.ReadString(32384), Sentinel102.Invoke(this, PackedStringReader.ReadString(32384), dt));
            }
            else if (SingletonHolder142.Invoke(str, PackedStringReader.ReadString(29807)))
            {
                dt = SingletonHolder002.Call(iBASE, DbName, Tab[PackedStringReader.ReadString(32415)].ToString());
                dtTables.Add(PackedStringReader.ReadString(32456), Sentinel102.Invoke(this, PackedStringReader.ReadString(32456), dt));
                dt = QueryProxyC498.Invoke(DbName, Tab[PackedStringReader.ReadString(32477)].ToString(), LoginId);
                dtTables.Add(PackedStringReader.ReadString(32524), Sentinel102.Invoke(this, PackedStringReader.ReadString(32524), dt));
            }
            else if (SingletonHolder142.Invoke(str, PackedStringReader.ReadString(29836)))
            {
                dt = LavenderHolder.Call(iBASE, DbName, Tab[PackedStringReader.ReadString(32555)].ToString());
                dtTables.Add(PackedStringReader.ReadString(32598), Sentinel102.Invoke(this, PackedStringReader.ReadString(32598), dt));
            }
            else if (SingletonHolder142.Invoke(str, PackedStringReader.ReadString(29859)))
            {
                dt = InstanceHolder126.Invoke(DbName, Tab[PackedStringReader.ReadString(32639)].ToString());
                dtTables.Add(PackedStringReader.ReadString(32674), Sentinel102.Invoke(this, PackedStringReader.ReadString(32674), dt));
                dt = InstanceHolder032.Invoke(DbName, Tab[PackedStringReader.ReadString(32711)].ToString());
                dtTables.Add(PackedStringReader.ReadString(32754), Sentinel102.Invoke(this, PackedStringReader.ReadString(32754), dt));
                dt = Sentinel61.Invoke(DbName, Tab[PackedStringReader.ReadString(32801)].ToString());
                dtTables.Add(PackedStringReader.ReadString(32838), Sentinel102.Invoke(this, PackedStringReader.ReadString(32838), dt));
                dt = SingletonHolder1422.Invoke(DbName, Tab[PackedStringReader.ReadString(32877)].ToString());
                dtTables.Add(PackedStringReader.ReadString(32914), Sentinel102.Invoke(this, PackedStringReader.ReadString(32914), dt));
                dt = VelvetSlot.Invoke(DbName, Tab[PackedStringReader.ReadString(32953)].ToString());
                dtTables.Add(PackedStringReader.ReadString(32990), Sentinel102.Invoke(this, PackedStringReader.ReadString(32990), dt));
                dt = InstanceHolder08.Invoke(DbName, Tab[PackedStringReader.ReadString(33029)].ToString());
                dtTables.Add(PackedStringReader.ReadString(33066), Sentinel102.Invoke(this, PackedStringReader.ReadString(33066), dt));
                dt = ValueHolder16.Invoke(DbName, Tab[PackedStringReader.ReadString(33105)].ToString());
                dtTables.Add(PackedStringReader.ReadString(33146), Sentinel102.Invoke(this, PackedStringReader.ReadString(33146), dt));
            }
            else if (SingletonHolder142.Invoke(str, PackedStringReader.ReadString(29886)))
            {
                dt = SingletonHolder1252.Invoke(DbName, Tab[PackedStringReader.ReadString(33189)].ToString());
                dtTables.Add(PackedStringReader.ReadString(33240), Sentinel102.Invoke(this, PackedStringReader.ReadString(33240), dt));
                dt = Sentinel62.Invoke(DbName, Tab[PackedStringReader.ReadString(33285)].ToString());
                dtTables.Add(PackedStringReader.ReadString(33334), Sentinel102.Invoke(this, PackedStringReader.ReadString(33334), dt));
            }
            else if (SingletonHolder142.Invoke(str, PackedStringReader.ReadString(29919)))
            {
                dt = Sentinel38.Invoke(DbName, Tab[PackedStringReader.ReadString(33389)].ToString());
                dtTables.Add(PackedStringReader.ReadString(33440), Sentinel102.Invoke(this, PackedStringReader.ReadString(33440), dt));
            }
            else if (SingletonHolder142.Invoke(str, PackedStringReader.ReadString(29952)))
            {
                dt = ValueHolder119.Invoke(DbName, Tab[PackedStringReader.ReadString(33493)].ToString());
                dtTables.Add(PackedStringReader.ReadString(33548), Sentinel102.Invoke(this, PackedStringReader.ReadString(33548), dt));
                dt = InstanceHolder0762.Invoke(DbName, Tab[PackedStringReader.ReadString(33587)].ToString());
                dtTables.Add(PackedStringReader.ReadString(33652), Sentinel102.Invoke(this, PackedStringReader.ReadString(33652), dt));
                dt = Sentinel9.Invoke(DbName, Tab[PackedStringReader.ReadString(33701)].ToString());
                dtTables.Add(PackedStringReader.ReadString(33768), Sentinel102.Invoke(this, PackedStringReader.ReadString(33768), dt));
            }
            else if (SingletonHolder142.Invoke(str, PackedStringReader.ReadString(29981)))
            {
                dt = SingletonHolder0803.Invoke(DbName, Tab[PackedStringReader.ReadString(33819)].ToString());
                dtTables.Add(PackedStringReader.ReadString(33872), Sentinel102.Invoke(this, PackedStringReader.ReadString(33872), dt));
            }
            // Holds only the tables of the matched branch.
            return dtTables;
        }

        /// <summary>
        /// Marks key columns on a table by name. Unlisted names keep the default key list from the
        /// holder. All paths, including the default, end in the final call with the table and a key
        /// list.
        /// </summary>
        public DataTable AddCell(String tablename, DataTable dt)
        {
            String[] retrunstr = StringArrayHolder.Strings;
            // This name gets a two-dimensional key array built from stored sizes and two entries.
            // The table is replaced by the result of Holder072 before the final call, so the final
            // call sees the reworked table.
            if (SingletonHolder142.Invoke(tablename, PackedStringReader.ReadString(32262)))
            {
                DataTable dt1 = dt;
                String[,] keyCells = HazelDefault.Invoke(PackedDataReader.ReadInt32(7404), PackedDataReader.ReadInt32(7408));
                GladiolusDefault.Invoke(keyCells, PackedDataReader.ReadInt32(7412), PackedDataReader.ReadInt32(7416), PackedStringReader.ReadString(34349));
                GladiolusDefault.Invoke(keyCells, PackedDataReader.ReadInt32(7420), PackedDataReader.ReadInt32(7424), PackedStringReader.ReadString(34368));
                dt = Holder072.Invoke(dt1, keyCells);
            }
            else if (SingletonHolder142.Invoke(tablename, PackedStringReader.ReadString(16540)))
            {
                // Single-key tables set one slot of a new array. The array size and index come
                // from stored values, so any slots that are not set stay null.
                String[] keys = StringArrayFactory.Create(PackedDataReader.ReadInt32(7428));
                keys[PackedDataReader.ReadInt32(7432)] = PackedStringReader.ReadString(34379);
                retrunstr = keys;
            }
            else if (SingletonHolder142.Invoke(tablename, PackedStringReader.ReadString(30160)))
            {
                String[] keys = StringArrayFactory.Create(PackedDataReader.ReadInt32(7436));
                keys[PackedDataReader.ReadInt32(7440)] = PackedStringReader.ReadString(15355);
                retrunstr = keys;
            }
            // The first branch never replaces the key list, so its table is marked with the
            // default list as well.
            return ValueHolder80.Invoke(dt, retrunstr);
        }

        /// <summary>
        /// 获取基础数据版本差异信息
        /// </summary>
        public RALMEVEL.HashObject.HashObject GetDifDloadInfoByPType(GetDifDloadInfoByPTypeObject model)
        {
            BasePhoneInterface iBASE = PhoneInterfaceManger.getPhoneInterfaceVersion(InstanceHolder0122.Call(model));
            WltBtype bType = ValueHolder64.Invoke();
            DbBelrator_PRight right = Marker0F20.Invoke();
            Dictionary<String, DataTable> dt = new Dictionary<string, DataTable>();
            // A second interface is created from the same edition as the first. Only the
            // preparatory call below uses it.
            BasePhoneInterface iBASE1 = PhoneInterfaceManger.getPhoneInterfaceVersion(InstanceHolder0122.Call(model));
            // Runs before any fetch, so the queries that follow see its effect.
            SingletonHolder1492.Call(iBASE1, InstanceHolder0262.Call(model), "", PackedStringReader.ReadString(2223), InstanceHolder0122.Call(model), Holder061.Call(model), ArrayListHolder.Items);
            // This table and the last one below are built from query results that are converted
            // and then passed through Marker0BF7 with a stored number. The other tables are stored
            // as fetched.
            dt.Add(PackedStringReader.ReadString(30099), Sentinel51.Call(bType, InstanceHolder0262.Call(model), OakHolder.Call(model)).Tables[PackedDataReader.ReadInt32(7476)]);
            // These tables use the same names as the first branch of GetRalmevelCYDatabase. Here
            // they skip the Sentinel102 step, so AddCell's key marking is not applied to them.
            dt.Add(PackedStringReader.ReadString(30053), SequoiaHolder.Call(iBASE, InstanceHolder0262.Call(model), MagnoliaHolder.Call(model)));
            dt.Add(PackedStringReader.ReadString(16540), SelfHolder24.Call(iBASE, InstanceHolder0262.Call(model), Holder061.Call(model)));
            dt.Add(PackedStringReader.ReadString(30141), ValueHolder88.Call(iBASE, InstanceHolder0262.Call(model), Holder061.Call(model)));
            dt.Add(PackedStringReader.ReadString(30160), SummitCell.Call(iBASE, InstanceHolder0262.Call(model), Holder061.Call(model)));
            // The result is filtered by the rights object together with the model's bill number.
            dt.Add(PackedStringReader.ReadString(30232), Holder082.Call(right, InstanceHolder0262.Call(model), SingletonHolder1292.Call(model), BillNumberIdReader.Call(model)).Tables[PackedDataReader.ReadInt32(7480)]);
            return PineDefault.Invoke(PackedStringReader.ReadString(2223), "", "", dt);
        }

        /// <summary>
        /// 获取特殊业务数据版本差异信息
        /// </summary>
        public RALMEVEL.HashObject.HashObject GetDifDloadInfoByBType(GetDifDloadInfoByBTypeObject model)
        {
            BasePhoneInterface iBASE = PhoneInterfaceManger.getPhoneInterfaceVersion(InstanceHolder0122.Call(model));
            Dictionary<String, DataTable> dt = new Dictionary<string, DataTable>();
            WltBtype bType = ValueHolder64.Invoke();
            dt.Add(PackedStringReader.ReadString(30408), SingletonHolder139.Call(iBASE, InstanceHolder0262.Call(model), ValueHolder47.Call(model)));
            // Converted and passed through Marker0BF7 with a stored number, like the version
            // tables in GetDifDloadInfoByPType.
            dt.Add(PackedStringReader.ReadString(30466), SingletonHolder0893.Call(bType, InstanceHolder0262.Call(model), SingletonHolder122.Call(model), BillNumberIdReader.Call(model)).Tables[PackedDataReader.ReadInt32(7484)]);
            return PineDefault.Invoke(PackedStringReader.ReadString(2223), "", "", dt);
        }

        /// <summary>
        /// 获取特殊业务隐藏配置信息
        /// </summary>
        public RALMEVEL.HashObject.HashObject GetBTypeHideConfigDetail(GetBTypeHideConfigDetailModel model)
        {
            DataTable dt = InstanceHolder0342.Invoke(InstanceHolder0262.Call(model), SingletonHolder0943.Call(model));
            return PineDefault.Invoke(PackedStringReader.ReadString(2223), "", "", dt);
        }
    }
}
