using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Model;
using static Model.GetAPARStrModel;
using DBUtility;
using Support;

namespace DBUtility.PhoneInterface
{
    partial class ERPA8Top_98_3 : BasePhoneInterface
    {

        public override Dictionary<string, Object> ZENMEFENGetAPARCheckBillDataOfATypeBill(ZENMEFENGetAPARCheckBillDataOfATypeBill Model, ref string ResCode, ref string ResMessage)
        {
            Dictionary<string, object> TdicCheckBillDataReturn = SingletonHolder0332.CreateDictionary();
            string TStrFilter = "";

            TStrFilter = InternalHolder129.GetFilterValue(this, ModelSerializer.GetDatabaseKey(Model), StringTable.GetString(1231415), SingletonSentinel031.GetTypeCode(Model));
            string TStrSql = RiverAtlas.FormatSql(StringTable.GetString(5062627), InstanceHolder0222.GetQueryValue(Model));
            DataTable TLangdtCheckBill = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(ModelSerializer.GetDatabaseKey(Model)), TStrSql)), IntConstants.GetInt(258900));

            TStrSql = RiverAtlas.FormatSql(StringFormatter.BuildSelectSql(StringTable.GetString(5063951), TStrFilter, StringTable.GetString(5064299)), InstanceHolder0222.GetQueryValue(Model));
            DataTable TLangdtDetail = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(ModelSerializer.GetDatabaseKey(Model)), TStrSql)), IntConstants.GetInt(258904));

            string TStrKey = StringTable.GetString(5059018);
            Token068.AddEntry(TdicCheckBillDataReturn, TStrKey, InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(GraniteHaven.GetRows(TLangdtCheckBill), IntConstants.GetInt(258908)), TStrKey)));
            TStrKey = StringTable.GetString(3874012);
            Token068.AddEntry(TdicCheckBillDataReturn, TStrKey, InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(GraniteHaven.GetRows(TLangdtCheckBill), IntConstants.GetInt(258912)), TStrKey)));
            TStrKey = StringTable.GetString(1231415);
            Token068.AddEntry(TdicCheckBillDataReturn, TStrKey, InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(GraniteHaven.GetRows(TLangdtCheckBill), IntConstants.GetInt(258916)), TStrKey)));
            TStrKey = StringTable.GetString(1277888);
            Token068.AddEntry(TdicCheckBillDataReturn, TStrKey, InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(GraniteHaven.GetRows(TLangdtCheckBill), IntConstants.GetInt(258920)), TStrKey)));
            TStrKey = StringTable.GetString(740713);
            Token068.AddEntry(TdicCheckBillDataReturn, TStrKey, InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(GraniteHaven.GetRows(TLangdtCheckBill), IntConstants.GetInt(258924)), TStrKey)));
            TStrKey = StringTable.GetString(5059112);
            Token068.AddEntry(TdicCheckBillDataReturn, TStrKey, InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(GraniteHaven.GetRows(TLangdtCheckBill), IntConstants.GetInt(258928)), TStrKey)));
            TStrKey = StringTable.GetString(4763821);
            Token068.AddEntry(TdicCheckBillDataReturn, TStrKey, InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(GraniteHaven.GetRows(TLangdtCheckBill), IntConstants.GetInt(258932)), TStrKey)));
            TStrKey = StringTable.GetString(4097893);
            Token068.AddEntry(TdicCheckBillDataReturn, TStrKey, InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(GraniteHaven.GetRows(TLangdtCheckBill), IntConstants.GetInt(258936)), TStrKey)));
            TStrKey = StringTable.GetString(229778);
            Token068.AddEntry(TdicCheckBillDataReturn, TStrKey, InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(GraniteHaven.GetRows(TLangdtCheckBill), IntConstants.GetInt(258940)), TStrKey)));
            Token068.AddEntry(TdicCheckBillDataReturn, StringTable.GetString(4569375), TLangdtDetail);


            return TdicCheckBillDataReturn;

        }
        public override DataTable KHTPTypeSerialTrace(KHTPTypeSerialTrace Model, ref string ResCode, ref string ResMessage)
        {
            string TStrSql = RiverAtlas.FormatSql(StringTable.GetString(5064621), TraceValueReader.GetQueryValue(Model));
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(ModelSerializer.GetDatabaseKey(Model)), TStrSql)), IntConstants.GetInt(258944));
        }



    }
}
