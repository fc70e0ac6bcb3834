using Model;

using Support;

using System;
using System.Collections.Generic;
using System.Data;

namespace DBUtility.PhoneInterface
{
internal partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        public override string InsertVipCard(string DbName, InsertVip back)
        {

            Dictionary<string, object> SPParam;
            Dictionary<string, object> Paras;
            DataTable Dt;
            int ReturnValue;
            string ErrMsg, Flag, Sign;
            DataTable Dt2;
            try
            {
                SPParam = SingletonHolder0332.CreateDictionary();
                Paras = SingletonHolder0332.CreateDictionary();
                Dt = SingletonHolder0573.CreateTable();
                ReturnValue = IntConstants.GetInt(246044);
                if (InternalHolder122.IsEqual(InstanceHolder106.GetValue(back), StringTable.GetString(374165)))
                {
                    ReturnValue = IntConstants.GetInt(246048);
                }
                else
                {
                    ReturnValue = IntConstants.GetInt(246052);
                }

                SingletonSentinel021.Add(SPParam, StringTable.GetString(4235690), InstanceHolder56.GetValue(back));
                SingletonSentinel021.Add(SPParam, StringTable.GetString(4256718), StringTable.GetString(4256731));
                SingletonSentinel021.Add(SPParam, StringTable.GetString(4256738), StringTable.GetString(7212));
                SingletonSentinel021.Add(SPParam, StringTable.GetString(4256757), DateValueFormatter.Format(back));
                SingletonSentinel021.Add(SPParam, StringTable.GetString(4256780), NumberValueFormatter.Format(back));
                SingletonSentinel021.Add(SPParam, StringTable.GetString(4256791), InternalHolder067.Convert(NumberValueFormatter.Format(back)));
                SingletonSentinel021.Add(SPParam, StringTable.GetString(230504), SentinelPrimary128.GetValue(back));
                SingletonSentinel021.Add(SPParam, StringTable.GetString(691803), SingletonHolder1373.GetValue(back));
                SingletonSentinel021.Add(SPParam, StringTable.GetString(4256804), Marker017.GetValue(back));
                SingletonSentinel021.Add(SPParam, StringTable.GetString(4256819), SingletonHolder1065.Convert(SentinelPrimary015.GetValue(back)));
                SingletonSentinel021.Add(SPParam, StringTable.GetString(4256834), ReturnValue);
                SingletonSentinel021.Add(SPParam, StringTable.GetString(4256843), InstanceHolder0363.GetValue(back));
                SingletonSentinel021.Add(SPParam, StringTable.GetString(4256862), ProtectedHolder093.GetValue(back));
                SingletonSentinel021.Add(SPParam, StringTable.GetString(4256871), SingletonHolder1094.GetValue(back));
                SingletonSentinel021.Add(SPParam, StringTable.GetString(4256882), "");
                SingletonSentinel021.Add(SPParam, StringTable.GetString(4256901), "");
                SingletonSentinel021.Add(SPParam, StringTable.GetString(4256914), SelfHolder053.GetValue(back));
                SingletonSentinel021.Add(SPParam, StringTable.GetString(4256929), StringTable.GetString(70850));
                SingletonSentinel021.Add(SPParam, StringTable.GetString(229778), InstanceHolder021.GetValue(back));
                SingletonSentinel021.Add(SPParam, StringTable.GetString(4256948), StringTable.GetString(70850));
                SingletonSentinel021.Add(SPParam, StringTable.GetString(4256969), StringTable.GetString(70850));
                Flag = StringTable.GetString(70850);
                if (InternalHolder122.IsEqual(Holder074.GetValue(back), StringTable.GetString(253293)))
                {
                    Flag = StringTable.GetString(913);
                }
                SingletonSentinel021.Add(SPParam, StringTable.GetString(4256988), Flag);
                SingletonSentinel021.Add(SPParam, StringTable.GetString(4256997), StringTable.GetString(70850));
                SingletonSentinel021.Add(SPParam, StringTable.GetString(4257006), "");
                SingletonSentinel021.Add(SPParam, StringTable.GetString(497446), WillowForge.GetValue(back));
                SingletonSentinel021.Add(SPParam, StringTable.GetString(4257023), IntConstants.GetInt(246056));
                SingletonSentinel021.Add(SPParam, StringTable.GetString(4257038), StringTable.GetString(70850));
                SingletonSentinel021.Add(SPParam, StringTable.GetString(4257063), StringTable.GetString(70850));
                SingletonSentinel021.Add(SPParam, StringTable.GetString(4257086), IntConstants.GetInt(246060));
                SingletonSentinel021.Add(SPParam, StringTable.GetString(4257115), IntConstants.GetInt(246064));
                SingletonSentinel021.Add(SPParam, StringTable.GetString(4257140), StringTable.GetString(70850));
                try
                {
                    Dt = SelfHolder047.Execute(CommandBuilder.Build(InstanceHolder1363.GetDbHelper(DbName), StringTable.GetString(4257159), Dt, SPParam));
                }
                catch
                {
                }

                ErrMsg = "";
                if (ProtectedHolder127.ToInt32(GraniteHaven.GetRows(Dt)) > IntConstants.GetInt(246068))
                {
                    ErrMsg = EagerKeel.Normalize(InstanceHolder0132.ToStringValue(SingletonHolder0414.GetItem(RowAccessor.GetRow(GraniteHaven.GetRows(Dt), IntConstants.GetInt(246072)), IntConstants.GetInt(246076))));
                }
                else
                {
                    string[] Dr = StringArrayFactory.CreateStringArray(IntConstants.GetInt(246080));
                    Dr[IntConstants.GetInt(246084)] = StringTable.GetString(4257202);
                    Dr[IntConstants.GetInt(246088)] = (DateValueFormatter.Format(back) ?? "").Replace("'", "''");
                    Dr[IntConstants.GetInt(246092)] = StringTable.GetString(4257315);
                    Dr[IntConstants.GetInt(246096)] = (NumberValueFormatter.Format(back) ?? "").Replace("'", "''");
                    Dr[IntConstants.GetInt(246100)] = StringTable.GetString(7386);
                    Sign = InstanceHolder0523.JoinStrings(Dr);
                    Dt2 = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(DbName), Sign)), IntConstants.GetInt(246104));
                    if (ProtectedHolder127.ToInt32(GraniteHaven.GetRows(Dt2)) > IntConstants.GetInt(246108))
                    {
                        ErrMsg = InstanceHolder0132.ToStringValue(SingletonHolder0414.GetItem(RowAccessor.GetRow(GraniteHaven.GetRows(Dt2), IntConstants.GetInt(246112)), IntConstants.GetInt(246116)));
                    }
                    else
                    {
                        ErrMsg = "";
                    }
                }

                if (InternalHolder122.IsEqual(EagerKeel.Normalize(ErrMsg), ""))
                {
                    return StringTable.GetString(4257342);
                }

                SingletonHolder32.Dispose(Dt);
                return ErrMsg;
            }
            catch
            {
                return StringTable.GetString(7212);
            }
        }
    }
}
