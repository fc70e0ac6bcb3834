using System;
using System.Data;
using System.Collections.Generic;
using Model;
using Support;
namespace DBUtility.PhoneInterface
{
    internal partial class ReportPhoneInterface : BasePhoneInterface
    {
        public string GetSysDataCW(string DbName)
        {
            string CurChange = StringTable.GetString(913);
            string sqlStr = StringTable.GetString(5787838);
            DataTable dt = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(DbName), sqlStr)), IntConstants.GetInt(277876));
            if (ProtectedHolder127.ToInt32(GraniteHaven.GetRows(dt)) > IntConstants.GetInt(277880))
            {
                CurChange = InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(GraniteHaven.GetRows(dt), IntConstants.GetInt(277884)), StringTable.GetString(9050)));
            }
            return CurChange;
        }
        /// <summary>
        /// 保存图片
        /// </summary>
        public void SaveImage(Model.JsonClass.PTypeRootObject UPback, string ptypeId)
        {
            DataTable dt = SingletonHolder0573.CreateTable();
            ImageQueryService PubClass = SingletonHolder1194.CreateService();
            string sql = "";
            try
            {
                for (int i = IntConstants.GetInt(278340); i < SingletonHolder0075.GetCount(SingletonSentinel063.GetItems(UPback)); i += IntConstants.GetInt(278524))
                {
                    if ((SelfHolder037.ToBoolean(EagerKeel.Trim(InstanceHolder0132.ToStringValue(CoralJetty.GetField(SingletonHolder672.GetAt(SingletonSentinel063.GetItems(UPback), i))))) ? 1 : 0) == IntConstants.GetInt(278344))
                    {
                        ImageQueryService pubClsClass = PubClass;
                        string strSql = EagerKeel.Trim(InstanceHolder0132.ToStringValue(CoralJetty.GetField(SingletonHolder672.GetAt(SingletonSentinel063.GetItems(UPback), i))));
                        string BackUP = SingletonHolder0195.GetName(UPback);
                        List<object> pubCLSp;
                        int DAKA_max = i + IntConstants.GetInt(278348);
                        pubCLSp = GraniteQuarry.Query(pubClsClass, strSql, SingletonHolder0104.Concat(BackUP, SingletonHolder0116.ToStringFromRef(ref DAKA_max)), SingletonHolder1074.GetDbName(UPback));
                        string[] value = StringArrayFactory.CreateStringArray(IntConstants.GetInt(278352));
                        value[IntConstants.GetInt(278356)] = StringTable.GetString(4374123);
                        value[IntConstants.GetInt(278360)] = ptypeId;
                        value[IntConstants.GetInt(278364)] = StringTable.GetString(4374224);
                        value[IntConstants.GetInt(278368)] = InstanceHolder0132.ToStringValue(InstanceHolder0752.GetId(SingletonHolder672.GetAt(SingletonSentinel063.GetItems(UPback), i)));
                        value[IntConstants.GetInt(278372)] = StringTable.GetString(8784);
                        sql = InstanceHolder0523.JoinStrings(value);
                        dt = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(SingletonHolder1074.GetDbName(UPback)), sql)), IntConstants.GetInt(278376));
                        if (ProtectedHolder127.ToInt32(GraniteHaven.GetRows(dt)) > IntConstants.GetInt(278380))
                        {
                            string[] strs = StringArrayFactory.CreateStringArray(IntConstants.GetInt(278384));
                            strs[IntConstants.GetInt(278388)] = StringTable.GetString(4374259);
                            strs[IntConstants.GetInt(278392)] = ptypeId;
                            strs[IntConstants.GetInt(278396)] = StringTable.GetString(4374399);
                            strs[IntConstants.GetInt(278400)] = InstanceHolder0132.ToStringValue(InstanceHolder0752.GetId(SingletonHolder672.GetAt(SingletonSentinel063.GetItems(UPback), i)));
                            strs[IntConstants.GetInt(278404)] = StringTable.GetString(8784);
                            sql = InstanceHolder0523.JoinStrings(strs);
                        }
                        else
                        {
                            string backup = StringTable.GetString(4374434);
                            string PTypeId = ptypeId;
                            string photoID = InstanceHolder0132.ToStringValue(InstanceHolder0752.GetId(SingletonHolder672.GetAt(SingletonSentinel063.GetItems(UPback), i)));
                            DateTime curtime = SingletonHolder0636.GetNow();
                            sql = SingletonSentinel140.Concat(backup, PTypeId, photoID, SingletonHolder0503.FormatDate(ref curtime));
                        }
                        int result = InstanceHolder0273.Execute(InstanceHolder1363.GetDbHelper(SingletonHolder1074.GetDbName(UPback)), sql, InstanceHolder0132.ToStringValue(SingletonHolder099.GetAt(pubCLSp, IntConstants.GetInt(278408))));
                        try
                        {
                            string[] str = StringArrayFactory.CreateStringArray(IntConstants.GetInt(278412));
                            str[IntConstants.GetInt(278416)] = StringTable.GetString(5790393);
                            str[IntConstants.GetInt(278420)] = ptypeId;
                            str[IntConstants.GetInt(278424)] = StringTable.GetString(5790502);
                            string[] myNewString = str;
                            int backUpIndex = IntConstants.GetInt(278428);
                            DAKA_max = SingletonHolder1065.ParseInt(EagerKeel.Trim(InstanceHolder0132.ToStringValue(InstanceHolder0752.GetId(SingletonHolder672.GetAt(SingletonSentinel063.GetItems(UPback), i))))) - IntConstants.GetInt(278432);
                            myNewString[backUpIndex] = SingletonHolder0116.ToStringFromRef(ref DAKA_max);
                            str[IntConstants.GetInt(278436)] = StringTable.GetString(8784);
                            sql = InstanceHolder0523.JoinStrings(str);
                            dt = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(SingletonHolder1074.GetDbName(UPback)), sql)), IntConstants.GetInt(278440));
                            if (ProtectedHolder127.ToInt32(GraniteHaven.GetRows(dt)) > IntConstants.GetInt(278444))
                            {
                                sql = StringFormatter.BuildSelectSql(StringTable.GetString(5790539), EagerKeel.Trim(InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(GraniteHaven.GetRows(dt), IntConstants.GetInt(278448)), StringTable.GetString(5790634)))), StringTable.GetString(7386));
                                result = InstanceHolder64.ExecuteWithBlob(InstanceHolder1363.GetDbHelper(SingletonHolder1074.GetDbName(UPback)), sql, ByteArrayCast.Cast(SingletonHolder099.GetAt(pubCLSp, IntConstants.GetInt(278452))));
                            }
                            else
                            {
                                sql = RiverAtlas.Concat(StringTable.GetString(5790659), ptypeId);
                                result = InstanceHolder64.ExecuteWithBlob(InstanceHolder1363.GetDbHelper(SingletonHolder1074.GetDbName(UPback)), sql, ByteArrayCast.Cast(SingletonHolder099.GetAt(pubCLSp, IntConstants.GetInt(278456))));
                                int backUp = IntConstants.GetInt(278460);
                                string PTypeP = StringTable.GetString(5790750);
                                DataTable dtChange = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(SingletonHolder1074.GetDbName(UPback)), PTypeP)), IntConstants.GetInt(278464));
                                if (ProtectedHolder127.ToInt32(GraniteHaven.GetRows(dtChange)) > IntConstants.GetInt(278468))
                                {
                                    backUp = SingletonHolder1065.ParseInt(InstanceHolder0132.ToStringValue(SingletonHolder0414.GetCell(RowAccessor.GetRow(GraniteHaven.GetRows(dtChange), IntConstants.GetInt(278472)), IntConstants.GetInt(278476))));
                                }
                                else
                                {
                                    backUp += IntConstants.GetInt(278480);
                                }
                                string[] photoSql = StringArrayFactory.CreateStringArray(IntConstants.GetInt(278484));
                                photoSql[IntConstants.GetInt(278488)] = StringTable.GetString(5790857);
                                photoSql[IntConstants.GetInt(278492)] = ptypeId;
                                photoSql[IntConstants.GetInt(278496)] = StringTable.GetString(190214);
                                string[] newString = photoSql;
                                int sortIndex = IntConstants.GetInt(278500);
                                DAKA_max = SingletonHolder1065.ParseInt(EagerKeel.Trim(InstanceHolder0132.ToStringValue(InstanceHolder0752.GetId(SingletonHolder672.GetAt(SingletonSentinel063.GetItems(UPback), i))))) - IntConstants.GetInt(278504);
                                newString[sortIndex] = SingletonHolder0116.ToStringFromRef(ref DAKA_max);
                                photoSql[IntConstants.GetInt(278508)] = StringTable.GetString(190214);
                                photoSql[IntConstants.GetInt(278512)] = SingletonHolder0116.ToStringFromRef(ref backUp);
                                photoSql[IntConstants.GetInt(278516)] = StringTable.GetString(148622);
                                sql = InstanceHolder0523.JoinStrings(photoSql);
                                result = InstanceHolder64.ExecuteWithBlob(InstanceHolder1363.GetDbHelper(SingletonHolder1074.GetDbName(UPback)), sql, ByteArrayCast.Cast(SingletonHolder099.GetAt(pubCLSp, IntConstants.GetInt(278520))));
                            }
                        }
                        catch { }
                    }
                }
            }
            catch { }
        }
    }
}
