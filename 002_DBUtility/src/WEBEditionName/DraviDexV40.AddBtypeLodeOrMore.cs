using System;
using System.Data;
using Support;

namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40 : BaseWEBEditionName
    {
        public void AddBtypeLodeOrMore(Model.JsonClass.SubmitAddOrEditBtype editBtype)
        {
            string u_sql = "";
            int mode = IntConstants.GetInt(211624);
            DateTime now;

            if ((SelfHolder037.ToBoolean(InstanceHolder1282.GetText(editBtype)) ? 1 : 0) == IntConstants.GetInt(211628))
            {
                string tmp = InstanceHolder1282.GetText(editBtype).Replace("'", "''");
                string loginId = EscapeSql(Marker058.GetValue(editBtype));
                char[] sp = CharArrayFactory.CreateArray(IntConstants.GetInt(211632));
                sp[IntConstants.GetInt(211636)] = (char)IntConstants.GetInt(211640);
                string[] xs = SingletonHolder0142.Split(tmp, sp);

                string loadFormat = StringFormatter.BuildSelectSql(StringTable.GetString(3476833), loginId, StringTable.GetString(3477819));
                object[] loadArgs = ObjectArrayFactory.CreateArray(IntConstants.GetInt(211644));
                loadArgs[IntConstants.GetInt(211648)] = BtypeIdSource.GetBtypeId(editBtype);
                loadArgs[IntConstants.GetInt(211652)] = InstanceHolder1442.Replace(tmp, StringTable.GetString(248), StringTable.GetString(190214));
                loadArgs[IntConstants.GetInt(211656)] = loginId;
                now = SingletonHolder0636.GetNow();
                loadArgs[IntConstants.GetInt(211660)] = SingletonSentinel141.FormatDate(ref now, StringTable.GetString(29762));
                string m = SingletonSentinel039.BuildSql(loadFormat, loadArgs);
                DataTable t1 = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(SingletonHolder1074.GetConnection(editBtype)), m)), IntConstants.GetInt(211664));

                string[] billParts = StringArrayFactory.CreateArray(IntConstants.GetInt(211668));
                billParts[IntConstants.GetInt(211672)] = StringTable.GetString(3478511);
                billParts[IntConstants.GetInt(211676)] = InstanceHolder1442.Replace(tmp, StringTable.GetString(248), StringTable.GetString(190214));
                billParts[IntConstants.GetInt(211680)] = StringTable.GetString(213010);
                billParts[IntConstants.GetInt(211684)] = loginId;
                billParts[IntConstants.GetInt(211688)] = StringTable.GetString(3479073);
                now = SingletonHolder0636.GetNow();
                billParts[IntConstants.GetInt(211692)] = SingletonSentinel141.FormatDate(ref now, StringTable.GetString(29762));
                billParts[IntConstants.GetInt(211696)] = StringTable.GetString(3479245);
                billParts[IntConstants.GetInt(211700)] = loginId;
                billParts[IntConstants.GetInt(211704)] = StringTable.GetString(215362);
                string s = SingletonSentinel039.BuildSql(InstanceHolder0523.JoinStrings(billParts), ObjectArrayFactory.CreateArray(IntConstants.GetInt(211708)));
                DataTable t2 = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(SingletonHolder1074.GetConnection(editBtype)), s)), IntConstants.GetInt(211712));

                if (InternalHolder122.IsEqual(Token114.GetValue(editBtype), StringTable.GetString(70850)))
                {
                    mode = IntConstants.GetInt(211716);
                }
                else if (InternalHolder122.IsEqual(Token114.GetValue(editBtype), StringTable.GetString(913)))
                {
                    mode = IntConstants.GetInt(211720);
                }

                if (mode == IntConstants.GetInt(211724))
                {
                    foreach (DataRow rk in GraniteHaven.GetRows(t1))
                    {
                        object[] args = ObjectArrayFactory.CreateArray(IntConstants.GetInt(211728));
                        args[IntConstants.GetInt(211732)] = Token079.GetColumnValue(rk, StringTable.GetString(216623));
                        args[IntConstants.GetInt(211736)] = BtypeIdSource.GetBtypeId(editBtype);
                        args[IntConstants.GetInt(211740)] = InstanceHolder068.GetValue(editBtype);
                        now = SingletonHolder0636.GetNow();
                        args[IntConstants.GetInt(211744)] = SingletonSentinel141.FormatDate(ref now, StringTable.GetString(27576));
                        args[IntConstants.GetInt(211748)] = StaticHolder083.GetValue(editBtype);
                        args[IntConstants.GetInt(211752)] = xs[IntConstants.GetInt(211756)];
                        u_sql = SingletonHolder0104.Concat(u_sql, SingletonSentinel039.BuildSql(StringTable.GetString(215407), args));
                    }
                    foreach (DataRow rk in GraniteHaven.GetRows(t2))
                    {
                        object[] args = ObjectArrayFactory.CreateArray(IntConstants.GetInt(211760));
                        args[IntConstants.GetInt(211764)] = Token079.GetColumnValue(rk, StringTable.GetString(216623));
                        args[IntConstants.GetInt(211768)] = BtypeIdSource.GetBtypeId(editBtype);
                        args[IntConstants.GetInt(211772)] = InstanceHolder068.GetValue(editBtype);
                        now = SingletonHolder0636.GetNow();
                        args[IntConstants.GetInt(211776)] = SingletonSentinel141.FormatDate(ref now, StringTable.GetString(27576));
                        args[IntConstants.GetInt(211780)] = StaticHolder083.GetValue(editBtype);
                        args[IntConstants.GetInt(211784)] = xs[IntConstants.GetInt(211788)];
                        u_sql = SingletonHolder0104.Concat(u_sql, SingletonSentinel039.BuildSql(StringTable.GetString(215407), args));
                    }

                    for (int i = IntConstants.GetInt(211792); i < StringArrayLength.GetLength(xs); i += IntConstants.GetInt(211856))
                    {
                        string va = xs[i];
                        string id = "";
                        string idSql = StringFormatter.BuildSelectSql(StringTable.GetString(216636), va, StringTable.GetString(216768));
                        DataTable t3 = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(SingletonHolder1074.GetConnection(editBtype)), idSql)), IntConstants.GetInt(211796));
                        foreach (DataRow hs in GraniteHaven.GetRows(t3))
                        {
                            id = InstanceHolder0132.ToStringValue(Token079.GetColumnValue(hs, StringTable.GetString(216775)));
                        }

                        string[] parts = StringArrayFactory.CreateArray(IntConstants.GetInt(211800));
                        parts[IntConstants.GetInt(211804)] = StringTable.GetString(216800);
                        parts[IntConstants.GetInt(211808)] = id;
                        parts[IntConstants.GetInt(211812)] = StringTable.GetString(217084);
                        parts[IntConstants.GetInt(211816)] = BtypeIdSource.GetBtypeId(editBtype);
                        parts[IntConstants.GetInt(211820)] = StringTable.GetString(217093);
                        parts[IntConstants.GetInt(211824)] = id;
                        parts[IntConstants.GetInt(211828)] = StringTable.GetString(217345);
                        u_sql = SingletonHolder0104.Concat(u_sql, SingletonSentinel039.BuildSql(InstanceHolder0523.JoinStrings(parts), ObjectArrayFactory.CreateArray(IntConstants.GetInt(211832))));

                        object[] args = ObjectArrayFactory.CreateArray(IntConstants.GetInt(211836));
                        args[IntConstants.GetInt(211840)] = va;
                        args[IntConstants.GetInt(211844)] = loginId;
                        args[IntConstants.GetInt(211848)] = BtypeIdSource.GetBtypeId(editBtype);
                        now = SingletonHolder0636.GetNow();
                        args[IntConstants.GetInt(211852)] = SingletonSentinel141.FormatDate(ref now, StringTable.GetString(27576));
                        u_sql = SingletonHolder0104.Concat(u_sql, SingletonSentinel039.BuildSql(StringTable.GetString(217384), args));
                    }
                }
                else
                {
                    string memo = "";
                    string memoSql = DefaultHolder44.Format(StringTable.GetString(218262), BtypeIdSource.GetBtypeId(editBtype), loginId);
                    DataTable t3 = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(SingletonHolder1074.GetConnection(editBtype)), memoSql)), IntConstants.GetInt(211860));
                    foreach (DataRow hs in GraniteHaven.GetRows(t3))
                    {
                        if ((SelfHolder037.ToBoolean(InstanceHolder0132.ToStringValue(Token079.GetColumnValue(hs, StringTable.GetString(218508)))) ? 1 : 0) == IntConstants.GetInt(211864))
                        {
                            memo = StringFormatter.BuildSelectSql(memo, InstanceHolder0132.ToStringValue(Token079.GetColumnValue(hs, StringTable.GetString(218508))), StringTable.GetString(248));
                        }
                    }
                    char[] t4 = CharArrayFactory.CreateArray(IntConstants.GetInt(211868));
                    t4[IntConstants.GetInt(211872)] = (char)IntConstants.GetInt(211876);
                    memo = FallowLantern.TrimChars(memo, t4);

                    string[] head = StringArrayFactory.CreateArray(IntConstants.GetInt(211880));
                    head[IntConstants.GetInt(211884)] = StringTable.GetString(218521);
                    head[IntConstants.GetInt(211888)] = BtypeIdSource.GetBtypeId(editBtype);
                    head[IntConstants.GetInt(211892)] = StringTable.GetString(218622);
                    head[IntConstants.GetInt(211896)] = loginId;
                    head[IntConstants.GetInt(211900)] = StringTable.GetString(218653);
                    head[IntConstants.GetInt(211904)] = InstanceHolder1442.Replace(tmp, StringTable.GetString(248), StringTable.GetString(190214));
                    head[IntConstants.GetInt(211908)] = StringTable.GetString(218698);
                    u_sql = InstanceHolder0523.JoinStrings(head);

                    if (StaticHolder079.IsEqual(memo, InstanceHolder1282.GetText(editBtype)))
                    {
                        string lodeFormat = StringTable.GetString(218709);
                        now = SingletonHolder0636.GetNow();
                        string lodeSql = SingletonSentinel140.Format(lodeFormat, SingletonSentinel141.FormatDate(ref now, StringTable.GetString(29762)), BtypeIdSource.GetBtypeId(editBtype), loginId);
                        DataTable t5 = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(SingletonHolder1074.GetConnection(editBtype)), lodeSql)), IntConstants.GetInt(211912));
                        foreach (DataRow rk in GraniteHaven.GetRows(t5))
                        {
                            object[] args = ObjectArrayFactory.CreateArray(IntConstants.GetInt(211916));
                            args[IntConstants.GetInt(211920)] = BtypeIdSource.GetBtypeId(editBtype);
                            args[IntConstants.GetInt(211924)] = InstanceHolder0132.ToStringValue(Token079.GetColumnValue(rk, StringTable.GetString(216623)));
                            args[IntConstants.GetInt(211928)] = xs[IntConstants.GetInt(211932)];
                            now = SingletonHolder0636.GetNow();
                            args[IntConstants.GetInt(211936)] = SingletonSentinel141.FormatDate(ref now, StringTable.GetString(27576));
                            u_sql = SingletonHolder0104.Concat(u_sql, SingletonSentinel039.BuildSql(StringTable.GetString(3479563), args));
                        }
                    }

                    for (int i = IntConstants.GetInt(211940); i < StringArrayLength.GetLength(xs); i += IntConstants.GetInt(212000))
                    {
                        string va = xs[i];
                        string[] parts = StringArrayFactory.CreateArray(IntConstants.GetInt(211944));
                        parts[IntConstants.GetInt(211948)] = StringTable.GetString(228073);
                        parts[IntConstants.GetInt(211952)] = BtypeIdSource.GetBtypeId(editBtype);
                        parts[IntConstants.GetInt(211956)] = StringTable.GetString(218622);
                        parts[IntConstants.GetInt(211960)] = loginId;
                        parts[IntConstants.GetInt(211964)] = StringTable.GetString(228198);
                        parts[IntConstants.GetInt(211968)] = va;
                        parts[IntConstants.GetInt(211972)] = StringTable.GetString(228227);
                        string countSql = InstanceHolder0523.JoinStrings(parts);
                        if ((int)SingletonHolder0173.ExecuteScalar(InstanceHolder1363.GetDbHelper(SingletonHolder1074.GetConnection(editBtype)), countSql) == IntConstants.GetInt(211976))
                        {
                            object[] args = ObjectArrayFactory.CreateArray(IntConstants.GetInt(211980));
                            args[IntConstants.GetInt(211984)] = va;
                            args[IntConstants.GetInt(211988)] = loginId;
                            args[IntConstants.GetInt(211992)] = BtypeIdSource.GetBtypeId(editBtype);
                            now = SingletonHolder0636.GetNow();
                            args[IntConstants.GetInt(211996)] = SingletonSentinel141.FormatDate(ref now, StringTable.GetString(27576));
                            u_sql = SingletonHolder0104.Concat(u_sql, SingletonSentinel039.BuildSql(StringTable.GetString(228266), args));
                        }
                    }
                }
            }

            if ((SelfHolder037.ToBoolean(u_sql) ? 1 : 0) == IntConstants.GetInt(212004))
            {
                SingletonHolder482.ExecuteSql(InstanceHolder1363.GetDbHelper(SingletonHolder1074.GetConnection(editBtype)), u_sql);
            }
        }
    }
}
