#region 命名空间引用
using Model;
using Model.JsonClass;
using Support;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
#endregion

namespace DBUtility.PhoneInterface
{
    public partial class IxreDex_12_0 : BasePhoneInterface
    {
        public override Dictionary<string, object> GetStatsBoardOfInstantSumReports(GetStatsBoardOfInstantSumReportsObject model)
        {
            #region 变量声明
            string salemoney = "";
            string purchasemoney = "";
            string billnum = "";
            string billmoney = "";
            DataSet ds = InstanceHolder0612.CreateDataSet();
            StringBuilder strWhere = MapleForge.CreateStringBuilder();
            Dictionary<string, object> dic = SingletonHolder0332.CreateDictionary();
            #endregion
            StaticHolder088.LoadModuleFlags(this, SingletonHolder1074.GetUserName(model), Marker058.GetUserPwd(model), ref PNum, ref BNum, ref KNum, ref ANum, ref SNum, ref ENum);
            if (StaticHolder079.IsEqual(ANum, StringTable.GetString(913)))
            {
                salemoney = StringFormatter.BuildSelectSql(StringTable.GetString(8291160), Marker058.GetUserPwd(model), StringTable.GetString(4553409));
            }
            if (StaticHolder079.IsEqual(BNum, StringTable.GetString(913)))
            {
                purchasemoney = StringFormatter.BuildSelectSql(StringTable.GetString(8291344), Marker058.GetUserPwd(model), StringTable.GetString(4553640));
            }
            if (StaticHolder079.IsEqual(PNum, StringTable.GetString(913)))
            {
                billmoney = StringFormatter.BuildSelectSql(StringTable.GetString(8291528), Marker058.GetUserPwd(model), StringTable.GetString(4553871));
            }
            if (StaticHolder079.IsEqual(KNum, StringTable.GetString(913)))
            {
                billnum = StringFormatter.BuildSelectSql(StringTable.GetString(4553920), Marker058.GetUserPwd(model), StringTable.GetString(8291712));
            }
            StaticHolder089.Append(strWhere, StringTable.GetString(8291761));
            StaticHolder089.Append(strWhere, StringTable.GetString(8292207));
            StaticHolder089.Append(strWhere, StringTable.GetString(8292294));
            StaticHolder089.Append(strWhere, SingletonHolder0104.Concat(StringTable.GetString(8292484), salemoney));
            StaticHolder089.Append(strWhere, StringTable.GetString(8292525));
            StaticHolder089.Append(strWhere, StringTable.GetString(8293021));
            StaticHolder089.Append(strWhere, StringTable.GetString(8293259));
            StaticHolder089.Append(strWhere, SingletonHolder0104.Concat(StringTable.GetString(8293433), purchasemoney));
            StaticHolder089.Append(strWhere, StringTable.GetString(8293464));
            StaticHolder089.Append(strWhere, StringTable.GetString(8293828));
            StaticHolder089.Append(strWhere, StringTable.GetString(8294028));
            StaticHolder089.Append(strWhere, StringTable.GetString(8294111));
            StaticHolder089.Append(strWhere, SingletonHolder0104.Concat(StringTable.GetString(8294285), salemoney));
            StaticHolder089.Append(strWhere, StringTable.GetString(8294485));
            StaticHolder089.Append(strWhere, StringTable.GetString(8294913));
            StaticHolder089.Append(strWhere, SingletonHolder0104.Concat(StringTable.GetString(8295071), salemoney));
            StaticHolder089.Append(strWhere, StringTable.GetString(8295271));
            StaticHolder089.Append(strWhere, StringTable.GetString(8295699));
            StaticHolder089.Append(strWhere, StringTable.GetString(8295859));
            StaticHolder089.Append(strWhere, StringFormatter.BuildSelectSql(StringTable.GetString(8296117), billnum, StringTable.GetString(8296321)));
            StaticHolder089.Append(strWhere, billmoney);
            StaticHolder089.Append(strWhere, StringTable.GetString(8296418));
            StaticHolder089.Append(strWhere, StringFormatter.BuildSelectSql(StringTable.GetString(8296525), purchasemoney, StringTable.GetString(8296636)));
            StaticHolder089.Append(strWhere, StringTable.GetString(8296707));
            StaticHolder089.Append(strWhere, StringFormatter.BuildSelectSql(StringTable.GetString(8296957), purchasemoney, StringTable.GetString(8297649)));
            StaticHolder089.Append(strWhere, StringTable.GetString(8297738));
            StaticHolder089.Append(strWhere, StringTable.GetString(5884465));
            StaticHolder089.Append(strWhere, StringTable.GetString(4561535));
            StaticHolder089.Append(strWhere, StringTable.GetString(8297992));
            ds = SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(SingletonHolder1074.GetUserName(model)), InstanceHolder0132.ToStringValue(strWhere));
            Token068.AddEntry(dic, StringTable.GetString(4561969), Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(ds), IntConstants.GetInt(322988)));
            Token068.AddEntry(dic, StringTable.GetString(4561990), Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(ds), IntConstants.GetInt(322992)));
            Token068.AddEntry(dic, StringTable.GetString(4562017), Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(ds), IntConstants.GetInt(322996)));
            Token068.AddEntry(dic, StringTable.GetString(4562048), Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(ds), IntConstants.GetInt(323000)));
            return dic;
        }

        public override DataTable GetStatsBoardOfBuyReport(GetStatsBoardOfBuyReportObject model, string BeginTime, string EndTime)
        {
            #region 变量声明
            string strWhere = "";
            string oidandiv = "";
            DataTable dt = SingletonHolder0573.CreateDataTable();
            #endregion
            if ((SelfHolder037.ToBoolean(InstanceHolder0973.GetModuleFlag(model)) ? 1 : 0) == IntConstants.GetInt(323004))
            {
                string[] Fields = StringArrayFactory.CreateStringArray(IntConstants.GetInt(323008));
                Fields[IntConstants.GetInt(323012)] = StringTable.GetString(5884643);
                Fields[IntConstants.GetInt(323016)] = EndTime;
                Fields[IntConstants.GetInt(323020)] = StringTable.GetString(5884678);
                Fields[IntConstants.GetInt(323024)] = BeginTime;
                Fields[IntConstants.GetInt(323028)] = StringTable.GetString(7386);
                oidandiv = InstanceHolder0523.JoinStrings(Fields);
            }
            strWhere = RiverAtlas.FormatSql(StringTable.GetString(8298238), oidandiv);
            dt = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(SingletonHolder1074.GetUserName(model)), strWhere)), IntConstants.GetInt(323032));
            return dt;
        }

        public override Dictionary<string, object> GetStatsBoardOfBuyTrendReport(GetStatsBoardOfBuyReportObject model, string BeginTime, string EndTime, string Type)
        {
            #region 变量声明
            string strWhere = "";
            string times = StringTable.GetString(70850);
            string time = "";
            string oidandiv = "";
            DataTable dt = SingletonHolder0573.CreateDataTable();
            Dictionary<string, object> dic = SingletonHolder0332.CreateDictionary();
            #endregion
            if (InternalHolder122.IsEqual(Type, StringTable.GetString(4564091)))
            {
                time = StringTable.GetString(8299012);
                oidandiv = StringTable.GetString(5441724);
            }
            else
            {
                time = StringTable.GetString(8299041);
                oidandiv = StringTable.GetString(5820970);
            }
            string[] Fields = StringArrayFactory.CreateStringArray(IntConstants.GetInt(323036));
            Fields[IntConstants.GetInt(323040)] = StringTable.GetString(5885525);
            Fields[IntConstants.GetInt(323044)] = oidandiv;
            Fields[IntConstants.GetInt(323048)] = StringTable.GetString(8299104);
            Fields[IntConstants.GetInt(323052)] = time;
            Fields[IntConstants.GetInt(323056)] = StringTable.GetString(5886063);
            Fields[IntConstants.GetInt(323060)] = BeginTime;
            Fields[IntConstants.GetInt(323064)] = StringTable.GetString(5886100);
            Fields[IntConstants.GetInt(323068)] = EndTime;
            Fields[IntConstants.GetInt(323072)] = StringTable.GetString(1928);
            strWhere = InstanceHolder0523.JoinStrings(Fields);
            dt = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(SingletonHolder1074.GetUserName(model)), strWhere)), IntConstants.GetInt(323076));
            if (ProtectedHolder127.ToInt32(GraniteHaven.GetRows(dt)) > IntConstants.GetInt(323080))
            {
                times = InstanceHolder0132.ToStringValue(SingletonHolder0414.GetCell(RowAccessor.GetRow(GraniteHaven.GetRows(dt), IntConstants.GetInt(323084)), IntConstants.GetInt(323088)));
            }
            if (StaticHolder079.IsEqual(InstanceHolder0973.GetModuleFlag(model), StringTable.GetString(4565938)))
            {
                string sql = StringTable.GetString(8299358);
                object[] args = ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(323092));
                args[IntConstants.GetInt(323096)] = BeginTime;
                args[IntConstants.GetInt(323100)] = EndTime;
                args[IntConstants.GetInt(323104)] = oidandiv;
                args[IntConstants.GetInt(323108)] = time;
                strWhere = SingletonSentinel039.BuildSql(sql, args);
            }
            else
            {
                strWhere = SingletonSentinel140.FormatSql(StringTable.GetString(8301448), BeginTime, oidandiv, time);
            }
            strWhere = SingletonHolder0104.Concat(strWhere, StringTable.GetString(8303668));
            dt = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(SingletonHolder1074.GetUserName(model)), strWhere)), IntConstants.GetInt(323112));
            Token068.AddEntry(dic, StringTable.GetString(4200007), times);
            Token068.AddEntry(dic, StringTable.GetString(4569375), dt);
            return dic;
        }
    }
}
