/*
 * Builds the data sets that a phone client loads into its local SQLite copy, grouped by table
 * group, and wraps them in HashObject replies made by PineDefault. UpdateRalmevelCYDatabase walks
 * the requested groups and can first trigger a basic-info SQLite fill. It then calls
 * GetRalmevelCYDatabase once per group, which picks that group's list queries and passes every
 * table through AddCell before storing it under a name. The GetDifDload methods return a fixed
 * subset of the same table names, and their tables skip AddCell. BasePhoneInterface instances come
 * from PhoneInterfaceManger by edition name and are never shared between calls.
 */
namespace BLL.Interface
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using Model.JsonClass;
    using DBUtility.PhoneInterface;
    using Singletons;

    /// <summary>
    /// Holds no fields, so one instance can serve any number of requests; each method gets its own
    /// BasePhoneInterface and result containers.
    /// </summary>
    public class UpdateRalmevelDatabase
    {
        public UpdateRalmevelDatabase()
        {
        }

        /// <summary>
        /// Passes all three arguments unchanged to UpdateWltDatabase.UpdateWltDatabases and returns
        /// its string, so the behaviour for this name is exactly that class's behaviour.
        /// </summary>
        public string UpdateRalmevelDatabases(String dbname, string EditionName, string ZTCode)
        {
            return new UpdateWltDatabase().UpdateWltDatabases(dbname, EditionName, ZTCode);
        }

        /// <summary>
        /// Returns one reply covering every group that Sentinel52.Call(m) yields, or a single
        /// failure reply if any group throws. Tables gathered for earlier groups are then dropped,
        /// because the list is only returned on the success path.
        /// </summary>
        public Object UpdateRalmevelCYDatabase(UpdateRalmevelCYDatabaseRootObject m)
        {
            // Declared outside the try so the catch block can report which group was being
            // processed. It stays empty if the failure happens before the first group starts, for
            // example inside Sentinel52.Call.
            string sFolder = string.Empty;
            try
            {
                List<Object> lis = new List<object>();
                // dt and dtTables start out referring to the shared holder objects, but the loop
                // only reassigns these locals and never adds to them. The shared instances are
                // therefore left as they were.
                Dictionary<String, Object> dt = DictionaryHolder.Map;
                Dictionary<String, DataTable> dtTables = DataTableDictionaryHolder.Tables;
                // Each ReqDataObject adds exactly one entry to lis, in the order the sequence
                // yields them. An empty sequence still reaches the success reply, with an empty
                // list as its payload.
                foreach (ReqDataObject tt in Sentinel52.Call(m))
                {
                    // Recorded before any work on this group so that an exception thrown by the
                    // fill or the queries below is logged against the right group.
                    sFolder = SingletonHolder0463.Call(tt);
                    // Only the group whose trimmed name passes this SingletonHolder142 check
                    // triggers Belrator_PriceType_BasicInfoData_FillSqlite. The fill runs before
                    // GetRalmevelCYDatabase, so that group's reads happen after the fill.
                    if (SingletonHolder142.Invoke(SingletonHolder0463.Call(tt).Trim(), PackedStringReader.ReadString(29532)))
                    {
                        BasePhoneInterface iBASE = PhoneInterfaceManger.getPhoneInterfaceVersion(InstanceHolder0122.Call(m));
                        iBASE.Belrator_PriceType_BasicInfoData_FillSqlite(InstanceHolder0262.Call(m), "", PackedStringReader.ReadString(2223), InstanceHolder0122.Call(m), PackedStringReader.ReadString(2276), ArrayListHolder.Items);
                    }
                    dtTables = new Dictionary<string, DataTable>();
                    // The fourth and fifth arguments come from the current group (its name and its
                    // key-to-filter map). The database, edition and login values come from the
                    // request and are the same for every group.
                    dtTables = this.GetRalmevelCYDatabase(InstanceHolder0262.Call(m), InstanceHolder0122.Call(m), BillNumberIdReader.Call(m), SingletonHolder0463.Call(tt), SingletonHolder055.Call(tt));
                    // A new dictionary is made for every group, so the entries in lis never share
                    // a container. Its two entries pair the group name with the tables read for
                    // that group.
                    Dictionary<String, Object> d = new Dictionary<string, object>();
                    d.Add(PackedStringReader.ReadString(29551), SingletonHolder0463.Call(tt));
                    d.Add(PackedStringReader.ReadString(29570), dtTables);
                    dt = d;
                    lis.Add(dt);
                }
                // The success reply uses the same PineDefault constant and two empty strings as
                // the GetDifDload methods; only the payload differs, here a list of per-group
                // dictionaries.
                return PineDefault.Invoke(PackedStringReader.ReadString(2223), "", "", lis);
            }
            catch (Exception a)
            {
                // The exception is logged rather than rethrown, so callers only see the failure
                // reply and never the exception itself.
                String sFunName = PackedStringReader.ReadString(29589);
                // The message array's length and the two slots written come from PackedDataReader.
                // The group name goes in one slot and the full exception text, including the stack
                // trace, in the other.
                String[] sMsg = StringArrayFactory.Create(PackedDataReader.ReadInt32(7092));
                sMsg[PackedDataReader.ReadInt32(7096)] = sFolder;
                sMsg[PackedDataReader.ReadInt32(7100)] = a.ToString();
                KestrelSlot.Invoke(sFunName, sMsg);
                // The failure reply carries no data, so a caller cannot tell which groups would
                // have succeeded.
                return PineDefault.Invoke(PackedStringReader.ReadString(2276), PackedStringReader.ReadString(29592), PackedStringReader.ReadString(3165), "");
            }
        }

        /// <summary>
        /// 获取WLT数据库
        /// </summary>
        public Dictionary<String, DataTable> GetRalmevelCYDatabase(string DbName, string EditionName, string LoginId, string TableTeam, Dictionary<String, String> Tab)
        {
            // Returns a map from table name to AddCell-processed table for the one group named by
            // TableTeam. Each branch reads its filter value from Tab by a fixed key, calls
            // Tab[key].ToString(), runs a list query, then stores the result. A missing key in Tab
            // throws KeyNotFoundException from the dictionary indexer, and a null value throws at
            // ToString.
            BasePhoneInterface iBASE = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            Dictionary<String, DataTable> dtTables = new Dictionary<string, DataTable>();
            DataTable dt = new DataTable();
            // Only surrounding whitespace is ignored when the group name is matched. A null
            // TableTeam throws here, before any query runs.
            String str = TableTeam.Trim();
            // The else-if chain runs at most one branch, so the names added within a branch never
            // meet another branch's names in the same dictionary.
            if (SingletonHolder142.Invoke(str, PackedStringReader.ReadString(29641)))
            {
                // The same string is used for both the dictionary key and AddCell's tablename
                // argument. This matters because AddCell decides what to do from that name alone.
                dt = iBASE.GetBrandInfoCYList(DbName, Tab[PackedStringReader.ReadString(30014)].ToString());
                dtTables.Add(PackedStringReader.ReadString(30053), this.AddCell(PackedStringReader.ReadString(30053), dt));
                dt = InstanceHolder083.Invoke(DbName, Tab[PackedStringReader.ReadString(30072)].ToString());
                dtTables.Add(PackedStringReader.ReadString(30099), this.AddCell(PackedStringReader.ReadString(30099), dt));
                // The Tab entry under this key supplies the filter for five tables in this branch:
                // PType, KWType, barcode, unit and default stock cargo. Changing that one value
                // affects all five.
                dt = iBASE.GetPTypeCYList(DbName, Tab[PackedStringReader.ReadString(30110)].ToString());
                dtTables.Add(PackedStringReader.ReadString(16540), this.AddCell(PackedStringReader.ReadString(16540), dt));
                iBASE.GetGoodsstocksCYList(DbName, PackedStringReader.ReadString(2276));
                dt = iBASE.GetKWTypeCYList(DbName, Tab[PackedStringReader.ReadString(30110)].ToString());
                dtTables.Add(PackedStringReader.ReadString(30141), this.AddCell(PackedStringReader.ReadString(30141), dt));
                dt = iBASE.GetPTypeBarCodeCYList(DbName, Tab[PackedStringReader.ReadString(30110)].ToString());
                dtTables.Add(PackedStringReader.ReadString(30160), this.AddCell(PackedStringReader.ReadString(30160), dt));
                // Rights queries like this one take LoginId as an extra argument, so their rows
                // can differ between users even when Tab is the same. The other tables here depend
                // only on DbName and the filter.
                dt = DBUtility.PhoneInterface.UpdateRalmevelCYDatabase.SqliteBelrator_PRightCYH(DbName, Tab[PackedStringReader.ReadString(30185)].ToString(), LoginId);
                dtTables.Add(PackedStringReader.ReadString(30232), this.AddCell(PackedStringReader.ReadString(30232), dt));
                dt = iBASE.GetPTypeKWTypeCYList(DbName, Tab[PackedStringReader.ReadString(30263)].ToString());
                dtTables.Add(PackedStringReader.ReadString(30296), this.AddCell(PackedStringReader.ReadString(30296), dt));
                dt = iBASE.GetPTypeUnitCYList(DbName, Tab[PackedStringReader.ReadString(30110)].ToString());
                dtTables.Add(PackedStringReader.ReadString(30309), this.AddCell(PackedStringReader.ReadString(30309), dt));
                dt = iBASE.GetPTypeDefaultStockCargoCYList(DbName, Tab[PackedStringReader.ReadString(30110)].ToString());
                dtTables.Add(PackedStringReader.ReadString(30332), this.AddCell(PackedStringReader.ReadString(30332), dt));
            }
            else if (SingletonHolder142.Invoke(str, PackedStringReader.ReadString(29660)))
            {
                dt = iBASE.GetBTypeCYList(DbName, Tab[PackedStringReader.ReadString(30377)].ToString());
                dtTables.Add(PackedStringReader.ReadString(30408), this.AddCell(PackedStringReader.ReadString(30408), dt));
                dt = DBUtility.PhoneInterface.UpdateRalmevelCYDatabase.SqliteBelrator_BRightCYH(DbName, Tab[PackedStringReader.ReadString(30419)].ToString(), LoginId);
                dtTables.Add(PackedStringReader.ReadString(30466), this.AddCell(PackedStringReader.ReadString(30466), dt));
                dt = InstanceHolder1332.Invoke(DbName, Tab[PackedStringReader.ReadString(30497)].ToString());
                dtTables.Add(PackedStringReader.ReadString(30548), this.AddCell(PackedStringReader.ReadString(30548), dt));
                dt = InstanceHolder147.Invoke(DbName, Tab[PackedStringReader.ReadString(30583)].ToString());
                dtTables.Add(PackedStringReader.ReadString(30636), this.AddCell(PackedStringReader.ReadString(30636), dt));
                dt = DBUtility.PhoneInterface.UpdateRalmevelCYDatabase.SqliteBelrator_BTypeExtendInfoCYH(DbName, Tab[PackedStringReader.ReadString(30673)].ToString());
                dtTables.Add(PackedStringReader.ReadString(30728), this.AddCell(PackedStringReader.ReadString(30728), dt));
                dt = DBUtility.PhoneInterface.UpdateRalmevelCYDatabase.SqliteBelrator_ContactsCYH(DbName, Tab[PackedStringReader.ReadString(30767)].ToString());
                dtTables.Add(PackedStringReader.ReadString(30832), this.AddCell(PackedStringReader.ReadString(30832), dt));
                dt = DBUtility.PhoneInterface.UpdateRalmevelCYDatabase.SqliteBelrator_BTypeLevelCYH(DbName, Tab[PackedStringReader.ReadString(30881)].ToString());
                dtTables.Add(PackedStringReader.ReadString(30944), this.AddCell(PackedStringReader.ReadString(30944), dt));
                dt = DBUtility.PhoneInterface.UpdateRalmevelCYDatabase.SqliteBelrator_MoneyTypeCYH(DbName, Tab[PackedStringReader.ReadString(30991)].ToString());
                dtTables.Add(PackedStringReader.ReadString(31046), this.AddCell(PackedStringReader.ReadString(31046), dt));
                dt = DBUtility.PhoneInterface.UpdateRalmevelCYDatabase.SqliteBelrator_MoneyAuditSetCYH(DbName, Tab[PackedStringReader.ReadString(31085)].ToString());
                dtTables.Add(PackedStringReader.ReadString(31138), this.AddCell(PackedStringReader.ReadString(31138), dt));
                dt = DBUtility.PhoneInterface.UpdateRalmevelCYDatabase.SqliteBelrator_BTypeImageTypeCYH(DbName, Tab[PackedStringReader.ReadString(31175)].ToString());
                dtTables.Add(PackedStringReader.ReadString(31234), this.AddCell(PackedStringReader.ReadString(31234), dt));
            }
            else if (SingletonHolder142.Invoke(str, PackedStringReader.ReadString(29679)))
            {
                dt = iBASE.GetStockCYList(DbName, Tab[PackedStringReader.ReadString(31277)].ToString());
                dtTables.Add(PackedStringReader.ReadString(31308), this.AddCell(PackedStringReader.ReadString(31308), dt));
                dt = iBASE.GetCargoInfoCYList(DbName, Tab[PackedStringReader.ReadString(31319)].ToString());
                dtTables.Add(PackedStringReader.ReadString(31358), this.AddCell(PackedStringReader.ReadString(31358), dt));
                dt = DBUtility.PhoneInterface.UpdateRalmevelCYDatabase.SqliteBelrator_KRightCYH(DbName, Tab[PackedStringReader.ReadString(31377)].ToString(), LoginId);
                dtTables.Add(PackedStringReader.ReadString(31424), this.AddCell(PackedStringReader.ReadString(31424), dt));
            }
            else if (SingletonHolder142.Invoke(str, PackedStringReader.ReadString(29698)))
            {
                dt = iBASE.GetEmployeeCYList(DbName, Tab[PackedStringReader.ReadString(31455)].ToString());
                dtTables.Add(PackedStringReader.ReadString(31492), this.AddCell(PackedStringReader.ReadString(31492), dt));
                dt = DBUtility.PhoneInterface.UpdateRalmevelCYDatabase.SqliteBelrator_ERightCYH(DbName, Tab[PackedStringReader.ReadString(31509)].ToString(), LoginId);
                dtTables.Add(PackedStringReader.ReadString(31556), this.AddCell(PackedStringReader.ReadString(31556), dt));
            }
            else if (SingletonHolder142.Invoke(str, PackedStringReader.ReadString(29723)))
            {
                // These three helpers receive the already-resolved iBASE instance, unlike the
                // static DBUtility calls, so their results follow the edition chosen at the top.
                dt = ValueHolder136.Call(iBASE, DbName, Tab[PackedStringReader.ReadString(31587)].ToString());
                dtTables.Add(PackedStringReader.ReadString(31618), this.AddCell(PackedStringReader.ReadString(31618), dt));
                dt = InstanceHolder0992.Call(iBASE, DbName, Tab[PackedStringReader.ReadString(31629)].ToString());
                dtTables.Add(PackedStringReader.ReadString(31664), this.AddCell(PackedStringReader.ReadString(31664), dt));
                dt = InstanceHolder0552.Call(iBASE, DbName, Tab[PackedStringReader.ReadString(31679)].ToString());
                dtTables.Add(PackedStringReader.ReadString(31712), this.AddCell(PackedStringReader.ReadString(31712), dt));
                dt = DBUtility.PhoneInterface.UpdateRalmevelCYDatabase.SqliteBelrator_ARightCYH(DbName, Tab[PackedStringReader.ReadString(31725)].ToString(), LoginId);
                dtTables.Add(PackedStringReader.ReadString(31772), this.AddCell(PackedStringReader.ReadString(31772), dt));
            }
            else if (SingletonHolder142.Invoke(str, PackedStringReader.ReadString(29742)))
            {
                dt = InstanceHolder031.Invoke(DbName, Tab[PackedStringReader.ReadString(31803)].ToString());
                dtTables.Add(PackedStringReader.ReadString(31828), this.AddCell(PackedStringReader.ReadString(31828), dt));
                dt = Sentinel12.Invoke(DbName, Tab[PackedStringReader.ReadString(31855)].ToString(), LoginId);
                dtTables.Add(PackedStringReader.ReadString(31898), this.AddCell(PackedStringReader.ReadString(31898), dt));
                dt = SingletonHolder077.Invoke(DbName, Tab[PackedStringReader.ReadString(31943)].ToString(), LoginId);
                dtTables.Add(PackedStringReader.ReadString(31988), this.AddCell(PackedStringReader.ReadString(31988), dt));
                dt = DBUtility.PhoneInterface.UpdateRalmevelCYDatabase.SqliteBelrator_AutoSignSetCYH(DbName, Tab[PackedStringReader.ReadString(32035)].ToString());
                dtTables.Add(PackedStringReader.ReadString(32086), this.AddCell(PackedStringReader.ReadString(32086), dt));
                dt = DBUtility.PhoneInterface.UpdateRalmevelCYDatabase.SqliteBelrator_UserPriceLimitCYH(DbName, Tab[PackedStringReader.ReadString(32121)].ToString(), LoginId);
                dtTables.Add(PackedStringReader.ReadString(32184), this.AddCell(PackedStringReader.ReadString(32184), dt));
            }
            else if (SingletonHolder142.Invoke(str, PackedStringReader.ReadString(29759)))
            {
                // This is the only table whose name matches AddCell's first branch, so it is the
                // only one passed through Holder072 there.
                dt = DBUtility.PhoneInterface.UpdateRalmevelCYDatabase.SqliteBelrator_PtypeClass_RelatedCYH(DbName, Tab[PackedStringReader.ReadString(32231)].ToString());
                dtTables.Add(PackedStringReader.ReadString(32262), this.AddCell(PackedStringReader.ReadString(32262), dt));
            }
            else if (SingletonHolder142.Invoke(str, PackedStringReader.ReadString(29788)))
            {
                dt = iBASE.GetSTypeCYList(DbName, Tab[PackedStringReader.ReadString(32295)].ToString());
                dtTables.Add(PackedStringReader.ReadString(32326), this.AddCell(PackedStringReader.ReadString(32326), dt));
                dt = InstanceHolder076.Invoke(DbName, Tab[PackedStringReader.ReadString(32337)].ToString(), LoginId);
                dtTables.Add(PackedStringReader.ReadString(32384), this.AddCell(PackedStringReader.ReadString(32384), dt));
            }
            else if (SingletonHolder142.Invoke(str, PackedStringReader.ReadString(29807)))
            {
                dt = iBASE.GetDepartmentCYList(DbName, Tab[PackedStringReader.ReadString(32415)].ToString());
                dtTables.Add(PackedStringReader.ReadString(32456), this.AddCell(PackedStringReader.ReadString(32456), dt));
                dt = DBUtility.PhoneInterface.UpdateRalmevelCYDatabase.SqliteBelrator_DRightCYH(DbName, Tab[PackedStringReader.ReadString(32477)].ToString(), LoginId);
                dtTables.Add(PackedStringReader.ReadString(32524), this.AddCell(PackedStringReader.ReadString(32524), dt));
            }
            else if (SingletonHolder142.Invoke(str, PackedStringReader.ReadString(29836)))
            {
                dt = iBASE.GetBelratorVipCardInfoCYList(DbName, Tab[PackedStringReader.ReadString(32555)].ToString());
                dtTables.Add(PackedStringReader.ReadString(32598), this.AddCell(PackedStringReader.ReadString(32598), dt));
            }
            else if (SingletonHolder142.Invoke(str, PackedStringReader.ReadString(29859)))
            {
                dt = InstanceHolder126.Invoke(DbName, Tab[PackedStringReader.ReadString(32639)].ToString());
                dtTables.Add(PackedStringReader.ReadString(32674), this.AddCell(PackedStringReader.ReadString(32674), dt));
                dt = InstanceHolder032.Invoke(DbName, Tab[PackedStringReader.ReadString(32711)].ToString());
                dtTables.Add(PackedStringReader.ReadString(32754), this.AddCell(PackedStringReader.ReadString(32754), dt));
                dt = Sentinel61.Invoke(DbName, Tab[PackedStringReader.ReadString(32801)].ToString());
                dtTables.Add(PackedStringReader.ReadString(32838), this.AddCell(PackedStringReader.ReadString(32838), dt));
                dt = DBUtility.PhoneInterface.UpdateRalmevelCYDatabase.SqliteBelrator_PromoEtypeCYH(DbName, Tab[PackedStringReader.ReadString(32877)].ToString());
                dtTables.Add(PackedStringReader.ReadString(32914), this.AddCell(PackedStringReader.ReadString(32914), dt));
                dt = DBUtility.PhoneInterface.UpdateRalmevelCYDatabase.SqliteBelrator_PromoStockCYH(DbName, Tab[PackedStringReader.ReadString(32953)].ToString());
                dtTables.Add(PackedStringReader.ReadString(32990), this.AddCell(PackedStringReader.ReadString(32990), dt));
                dt = InstanceHolder08.Invoke(DbName, Tab[PackedStringReader.ReadString(33029)].ToString());
                dtTables.Add(PackedStringReader.ReadString(33066), this.AddCell(PackedStringReader.ReadString(33066), dt));
                dt = DBUtility.PhoneInterface.UpdateRalmevelCYDatabase.SqliteBelrator_BillSaleItemCYH(DbName, Tab[PackedStringReader.ReadString(33105)].ToString());
                dtTables.Add(PackedStringReader.ReadString(33146), this.AddCell(PackedStringReader.ReadString(33146), dt));
            }
            else if (SingletonHolder142.Invoke(str, PackedStringReader.ReadString(29886)))
            {
                dt = DBUtility.PhoneInterface.UpdateRalmevelCYDatabase.SqliteBelrator_HttpBillindexCYH(DbName, Tab[PackedStringReader.ReadString(33189)].ToString());
                dtTables.Add(PackedStringReader.ReadString(33240), this.AddCell(PackedStringReader.ReadString(33240), dt));
                dt = Sentinel62.Invoke(DbName, Tab[PackedStringReader.ReadString(33285)].ToString());
                dtTables.Add(PackedStringReader.ReadString(33334), this.AddCell(PackedStringReader.ReadString(33334), dt));
            }
            else if (SingletonHolder142.Invoke(str, PackedStringReader.ReadString(29919)))
            {
                dt = Sentinel38.Invoke(DbName, Tab[PackedStringReader.ReadString(33389)].ToString());
                dtTables.Add(PackedStringReader.ReadString(33440), this.AddCell(PackedStringReader.ReadString(33440), dt));
            }
            else if (SingletonHolder142.Invoke(str, PackedStringReader.ReadString(29952)))
            {
                dt = DBUtility.PhoneInterface.UpdateRalmevelCYDatabase.SqliteBelrator_DailyStyleCYH(DbName, Tab[PackedStringReader.ReadString(33493)].ToString());
                dtTables.Add(PackedStringReader.ReadString(33548), this.AddCell(PackedStringReader.ReadString(33548), dt));
                dt = InstanceHolder0762.Invoke(DbName, Tab[PackedStringReader.ReadString(33587)].ToString());
                dtTables.Add(PackedStringReader.ReadString(33652), this.AddCell(PackedStringReader.ReadString(33652), dt));
                dt = Sentinel9.Invoke(DbName, Tab[PackedStringReader.ReadString(33701)].ToString());
                dtTables.Add(PackedStringReader.ReadString(33768), this.AddCell(PackedStringReader.ReadString(33768), dt));
            }
            else if (SingletonHolder142.Invoke(str, PackedStringReader.ReadString(29981)))
            {
                dt = DBUtility.PhoneInterface.UpdateRalmevelCYDatabase.SqliteBelrator_GraspPayAccountInfoCYH(DbName, Tab[PackedStringReader.ReadString(33819)].ToString());
                dtTables.Add(PackedStringReader.ReadString(33872), this.AddCell(PackedStringReader.ReadString(33872), dt));
            }
            // When TableTeam matches no group, no query runs and an empty dictionary is returned.
            // The caller still adds that group with an empty table map.
            return dtTables;
        }

        /// <summary>
        /// Every table from GetRalmevelCYDatabase passes through here, and the final step is always
        /// ValueHolder80(dt, retrunstr). Only the string array used, and for one table the input
        /// table itself, depend on the name.
        /// </summary>
        public DataTable AddCell(String tablename, DataTable dt)
        {
            // Most table names do not match any branch below, so they all get this shared default
            // array.
            String[] retrunstr = StringArrayHolder.Strings;
            // The PtypeClass_Related table is first rebuilt by Holder072 from a two-dimensional
            // array. The array's size and the two cells filled come from PackedDataReader. The
            // default string array is still used at the end.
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
                // The PType table (the same name used in GetRalmevelCYDatabase and
                // GetDifDloadInfoByPType) gets a new array. Its length and the one slot written
                // come from PackedDataReader.
                String[] keys = StringArrayFactory.Create(PackedDataReader.ReadInt32(7428));
                keys[PackedDataReader.ReadInt32(7432)] = PackedStringReader.ReadString(34379);
                retrunstr = keys;
            }
            else if (SingletonHolder142.Invoke(tablename, PackedStringReader.ReadString(30160)))
            {
                // The barcode table gets its own single-value array built the same way, replacing
                // the shared default only for this call.
                String[] keys = StringArrayFactory.Create(PackedDataReader.ReadInt32(7436));
                keys[PackedDataReader.ReadInt32(7440)] = PackedStringReader.ReadString(15355);
                retrunstr = keys;
            }
            // For the PtypeClass_Related table, dt here is already Holder072's output, not the
            // table that was passed in.
            return ValueHolder80.Invoke(dt, retrunstr);
        }

        /// <summary>
        /// 获取基础数据版本差异信息
        /// </summary>
        public RALMEVEL.HashObject.HashObject GetDifDloadInfoByPType(GetDifDloadInfoByPTypeObject model)
        {
            // Returns the product-side tables under the same names used by the first branch of
            // GetRalmevelCYDatabase. Each table is stored as the query returns it, without
            // AddCell. There is no try/catch, so any query failure reaches the caller as an
            // exception rather than as a failure reply.
            BasePhoneInterface iBASE = PhoneInterfaceManger.getPhoneInterfaceVersion(InstanceHolder0122.Call(model));
            WltBtype bType = new DBUtility.PhoneInterface.WltBtype();
            DbBelrator_PRight right = new DBUtility.PhoneInterface.DbBelrator_PRight();
            Dictionary<String, DataTable> dt = new Dictionary<string, DataTable>();
            // A second interface for the same edition is obtained just for the fill. Every read
            // below goes through iBASE, bType or right.
            BasePhoneInterface iBASE1 = PhoneInterfaceManger.getPhoneInterfaceVersion(InstanceHolder0122.Call(model));
            // The fill runs before every read below. Unlike UpdateRalmevelCYDatabase, its fifth
            // argument comes from the request (Holder061) instead of a fixed constant.
            iBASE1.Belrator_PriceType_BasicInfoData_FillSqlite(InstanceHolder0262.Call(model), "", PackedStringReader.ReadString(2223), InstanceHolder0122.Call(model), Holder061.Call(model), ArrayListHolder.Items);
            // WltBtype returns a DataSet, and the unit table is taken from it by an index read
            // from PackedDataReader. If that index is out of range, the indexer throws before
            // anything is returned.
            dt.Add(PackedStringReader.ReadString(30099), bType.GetBelratorUnitsCYList(InstanceHolder0262.Call(model), OakHolder.Call(model)).Tables[PackedDataReader.ReadInt32(7476)]);
            // These tables use the same names as the first branch of GetRalmevelCYDatabase. Here
            // they skip the Sentinel102 step, so AddCell's key marking is not applied to them.
            dt.Add(PackedStringReader.ReadString(30053), iBASE.GetBrandInfoCYList(InstanceHolder0262.Call(model), MagnoliaHolder.Call(model)));
            // The PType, KWType and barcode reads all use Holder061's value as their filter, while
            // the brand filter comes from MagnoliaHolder and the units filter from OakHolder.
            dt.Add(PackedStringReader.ReadString(16540), iBASE.GetPTypeCYList(InstanceHolder0262.Call(model), Holder061.Call(model)));
            dt.Add(PackedStringReader.ReadString(30141), iBASE.GetKWTypeCYList(InstanceHolder0262.Call(model), Holder061.Call(model)));
            dt.Add(PackedStringReader.ReadString(30160), iBASE.GetPTypeBarCodeCYList(InstanceHolder0262.Call(model), Holder061.Call(model)));
            // The rights table is read from DbBelrator_PRight's DataSet. That call uses the
            // request's SingletonHolder1292 value and BillNumberIdReader, the same reader
            // UpdateRalmevelCYDatabase passes to GetRalmevelCYDatabase as LoginId.
            dt.Add(PackedStringReader.ReadString(30232), right.GetCYList(InstanceHolder0262.Call(model), SingletonHolder1292.Call(model), BillNumberIdReader.Call(model)).Tables[PackedDataReader.ReadInt32(7480)]);
            // The payload is a flat name-to-table dictionary, not the list of per-group
            // dictionaries that UpdateRalmevelCYDatabase returns.
            return PineDefault.Invoke(PackedStringReader.ReadString(2223), "", "", dt);
        }

        /// <summary>
        /// 获取特殊业务数据版本差异信息
        /// </summary>
        public RALMEVEL.HashObject.HashObject GetDifDloadInfoByBType(GetDifDloadInfoByBTypeObject model)
        {
            // Returns two tables under the same names as the first two of GetRalmevelCYDatabase's
            // second branch. Neither goes through AddCell, and exceptions are not caught here.
            BasePhoneInterface iBASE = PhoneInterfaceManger.getPhoneInterfaceVersion(InstanceHolder0122.Call(model));
            Dictionary<String, DataTable> dt = new Dictionary<string, DataTable>();
            WltBtype bType = new DBUtility.PhoneInterface.WltBtype();
            dt.Add(PackedStringReader.ReadString(30408), iBASE.GetBTypeCYList(InstanceHolder0262.Call(model), ValueHolder47.Call(model)));
            // The rights table comes from WltBtype's DataSet at an index read from
            // PackedDataReader. It is filtered by the request's SingletonHolder122 value and
            // BillNumberIdReader.
            dt.Add(PackedStringReader.ReadString(30466), bType.GetwltbrightCYList(InstanceHolder0262.Call(model), SingletonHolder122.Call(model), BillNumberIdReader.Call(model)).Tables[PackedDataReader.ReadInt32(7484)]);
            return PineDefault.Invoke(PackedStringReader.ReadString(2223), "", "", dt);
        }

        /// <summary>
        /// 获取特殊业务隐藏配置信息
        /// </summary>
        public RALMEVEL.HashObject.HashObject GetBTypeHideConfigDetail(GetBTypeHideConfigDetailModel model)
        {
            // A single table is read for the request's database and its SingletonHolder0943 value;
            // no edition-specific interface is involved.
            DataTable dt = InstanceHolder0342.Invoke(InstanceHolder0262.Call(model), SingletonHolder0943.Call(model));
            // Unlike the other replies, the payload here is one DataTable rather than a
            // dictionary.
            return PineDefault.Invoke(PackedStringReader.ReadString(2223), "", "", dt);
        }
    }
}
