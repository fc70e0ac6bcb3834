using System;
using System.Collections.Generic;
using System.Data;
using Model.JsonClass;
using DBUtility;
using Support;

namespace DBUtility.PhoneInterface
{
    partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        public override List<Object> SubmitStockDeliveryByAllocated(SubmitStockDeliveryByAllocatedObject model)
        {
            List<object> data = SingletonHolder1285.CreateList();

            for (var i = IntConstants.GetInt(255872); i < SingletonHolder0263.GetLength(SingletonHolder1427.GetRecords(model)); i += IntConstants.GetInt(255952))
            {
                Dictionary<string, object> dic = SingletonHolder0332.CreateDictionary();

                string sql = RiverAtlas.Format(StringTable.GetString(4668993), Marker111.GetValue(SingletonHolder1435.GetItem(SingletonHolder1427.GetRecords(model), i)));
                DataTable dt_docketReport = SingletonHolder0995.Query(InstanceHolder1363.GetDbHelper(SingletonHolder1074.GetSource(model)), InstanceHolder0132.ToStringValue(sql), SingletonHolder0573.GetParameters());
                if (ProtectedHolder127.ToInt32(GraniteHaven.GetRows(dt_docketReport)) > IntConstants.GetInt(255876))
                {
                    if (InternalHolder122.IsEqual(InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(GraniteHaven.GetRows(dt_docketReport), IntConstants.GetInt(255880)), StringTable.GetString(4446565))), StringTable.GetString(913)))
                    {
                        sql = SingletonSentinel140.Format(StringTable.GetString(4669123), Marker058.GetModelValue(model), SelfHolder145.GetModelText(model), Marker111.GetValue(SingletonHolder1435.GetItem(SingletonHolder1427.GetRecords(model), i)));
                        int count = StaticHolder052.Execute(InstanceHolder1363.GetDbHelper(SingletonHolder1074.GetSource(model)), sql);
                        if (count > IntConstants.GetInt(255884))
                        {
                            SingletonSentinel021.SetValue(dic, StringTable.GetString(4446565), StringTable.GetString(913));
                            SingletonSentinel021.SetValue(dic, StringTable.GetString(4669435), "");
                        }
                        else
                        {
                            SingletonSentinel021.SetValue(dic, StringTable.GetString(4446565), StringTable.GetString(70850));
                            SingletonSentinel021.SetValue(dic, StringTable.GetString(4669435), StringTable.GetString(4669458));
                        }
                    }
                    else if (InternalHolder122.IsEqual(InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(GraniteHaven.GetRows(dt_docketReport), IntConstants.GetInt(255888)), StringTable.GetString(4446565))), StringTable.GetString(71442)))
                    {
                        SingletonSentinel021.SetValue(dic, StringTable.GetString(4446565), StringTable.GetString(70850));
                        SingletonSentinel021.SetValue(dic, StringTable.GetString(4669435), StringTable.GetString(4669471));
                    }
                    else if (InternalHolder122.IsEqual(InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(GraniteHaven.GetRows(dt_docketReport), IntConstants.GetInt(255892)), StringTable.GetString(4446565))), StringTable.GetString(498496)))
                    {
                        SingletonSentinel021.SetValue(dic, StringTable.GetString(4446565), StringTable.GetString(70850));
                        SingletonSentinel021.SetValue(dic, StringTable.GetString(4669435), StringTable.GetString(4669482));
                    }
                    else
                    {
                        string[] dmys = StringArrayFactory.CreateArray(IntConstants.GetInt(255896));
                        dmys[IntConstants.GetInt(255900)] = StringTable.GetString(4669493);
                        dmys[IntConstants.GetInt(255904)] = SelfHolder145.GetModelText(model);
                        dmys[IntConstants.GetInt(255908)] = StringTable.GetString(190214);
                        dmys[IntConstants.GetInt(255912)] = Marker058.GetModelValue(model);
                        dmys[IntConstants.GetInt(255916)] = StringTable.GetString(4670415);
                        sql = RiverAtlas.Format(InstanceHolder0523.JoinStrings(dmys), Marker111.GetValue(SingletonHolder1435.GetItem(SingletonHolder1427.GetRecords(model), i)));
                        int count = StaticHolder052.Execute(InstanceHolder1363.GetDbHelper(SingletonHolder1074.GetSource(model)), sql);
                        if (count > IntConstants.GetInt(255920))
                        {
                            SingletonSentinel021.SetValue(dic, StringTable.GetString(4446565), StringTable.GetString(913));
                            SingletonSentinel021.SetValue(dic, StringTable.GetString(4669435), "");
                        }
                        else
                        {
                            SingletonSentinel021.SetValue(dic, StringTable.GetString(4446565), StringTable.GetString(70850));
                            SingletonSentinel021.SetValue(dic, StringTable.GetString(4669435), StringTable.GetString(4671903));
                        }
                    }
                }
                else
                {
                    string[] dmyss = StringArrayFactory.CreateArray(IntConstants.GetInt(255924));
                    dmyss[IntConstants.GetInt(255928)] = StringTable.GetString(4669493);
                    dmyss[IntConstants.GetInt(255932)] = SelfHolder145.GetModelText(model);
                    dmyss[IntConstants.GetInt(255936)] = StringTable.GetString(190214);
                    dmyss[IntConstants.GetInt(255940)] = Marker058.GetModelValue(model);
                    dmyss[IntConstants.GetInt(255944)] = StringTable.GetString(4670415);
                    sql = RiverAtlas.Format(InstanceHolder0523.JoinStrings(dmyss), Marker111.GetValue(SingletonHolder1435.GetItem(SingletonHolder1427.GetRecords(model), i)));
                    int count = StaticHolder052.Execute(InstanceHolder1363.GetDbHelper(SingletonHolder1074.GetSource(model)), sql);
                    if (count > IntConstants.GetInt(255948))
                    {
                        SingletonSentinel021.SetValue(dic, StringTable.GetString(4446565), StringTable.GetString(913));
                        SingletonSentinel021.SetValue(dic, StringTable.GetString(4669435), "");
                    }
                    else
                    {
                        SingletonSentinel021.SetValue(dic, StringTable.GetString(4446565), StringTable.GetString(70850));
                        SingletonSentinel021.SetValue(dic, StringTable.GetString(4669435), StringTable.GetString(4671903));
                    }
                }

                SingletonSentinel021.SetValue(dic, StringTable.GetString(232795), Marker111.GetValue(SingletonHolder1435.GetItem(SingletonHolder1427.GetRecords(model), i)));
                SingletonSentinel021.SetValue(dic, StringTable.GetString(740713), CodeHelper.GetCode(SingletonHolder1435.GetItem(SingletonHolder1427.GetRecords(model), i)));

                SelfHolder018.AddItem(data, dic);
            }

            return data;
        }
    }
}
