/*
 * Two query methods read from the database picked by each model's database key. The check-bill
 * method runs a header query and a detail query. It returns a dictionary with nine header column
 * values as strings plus the whole detail table. The filter built from the bill type is used only
 * by the detail query. The trace method formats one query from the model and returns one table of
 * its result.
 */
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
            Dictionary<string, object> TdicCheckBillDataReturn = new Dictionary<string, object>();
            string TStrFilter = "";

            // The filter is built from this instance, the database key, a string-table key and
            // Model.BillType; that same key is later read back as a header column.
            TStrFilter = InternalHolder129.GetFilterValue(this, ModelSerializer.GetDatabaseKey(Model), StringTable.GetString(1231415), Model.BillType);
            string TStrSql = string.Format(StringTable.GetString(5062627), InstanceHolder0222.GetQueryValue(Model));
            DataTable TLangdtCheckBill = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.GetDatabaseKey(Model)), TStrSql).Tables[IntConstants.GetInt(258900)];

            // The filter is joined into the format string before string.Format runs, so any braces
            // in it act as placeholders.
            TStrSql = string.Format(string.Concat(StringTable.GetString(5063951), TStrFilter, StringTable.GetString(5064299)), InstanceHolder0222.GetQueryValue(Model));
            DataTable TLangdtDetail = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.GetDatabaseKey(Model)), TStrSql).Tables[IntConstants.GetInt(258904)];

            // Each key is both the column read from the header table and the dictionary key. Add
            // throws if two keys resolve to the same text, and a missing row or column also
            // throws. A database null becomes an empty string through ToString.
            string TStrKey = StringTable.GetString(5059018);
            TdicCheckBillDataReturn.Add(TStrKey, TLangdtCheckBill.Rows[IntConstants.GetInt(258908)][TStrKey].ToString());
            TStrKey = StringTable.GetString(3874012);
            TdicCheckBillDataReturn.Add(TStrKey, TLangdtCheckBill.Rows[IntConstants.GetInt(258912)][TStrKey].ToString());
            TStrKey = StringTable.GetString(1231415);
            TdicCheckBillDataReturn.Add(TStrKey, TLangdtCheckBill.Rows[IntConstants.GetInt(258916)][TStrKey].ToString());
            TStrKey = StringTable.GetString(1277888);
            TdicCheckBillDataReturn.Add(TStrKey, TLangdtCheckBill.Rows[IntConstants.GetInt(258920)][TStrKey].ToString());
            TStrKey = StringTable.GetString(740713);
            TdicCheckBillDataReturn.Add(TStrKey, TLangdtCheckBill.Rows[IntConstants.GetInt(258924)][TStrKey].ToString());
            TStrKey = StringTable.GetString(5059112);
            TdicCheckBillDataReturn.Add(TStrKey, TLangdtCheckBill.Rows[IntConstants.GetInt(258928)][TStrKey].ToString());
            TStrKey = StringTable.GetString(4763821);
            TdicCheckBillDataReturn.Add(TStrKey, TLangdtCheckBill.Rows[IntConstants.GetInt(258932)][TStrKey].ToString());
            TStrKey = StringTable.GetString(4097893);
            TdicCheckBillDataReturn.Add(TStrKey, TLangdtCheckBill.Rows[IntConstants.GetInt(258936)][TStrKey].ToString());
            TStrKey = StringTable.GetString(229778);
            TdicCheckBillDataReturn.Add(TStrKey, TLangdtCheckBill.Rows[IntConstants.GetInt(258940)][TStrKey].ToString());
            // The detail table is stored whole, not turned into strings, so callers get all of its
            // rows.
            TdicCheckBillDataReturn.Add(StringTable.GetString(4569375), TLangdtDetail);


            return TdicCheckBillDataReturn;

        }
        public override DataTable KHTPTypeSerialTrace(KHTPTypeSerialTrace Model, ref string ResCode, ref string ResMessage)
        {
            string TStrSql = string.Format(StringTable.GetString(5064621), TraceValueReader.GetQueryValue(Model));
            // Only the table at the IntConstants index is returned; any other tables in the result
            // set are dropped.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.GetDatabaseKey(Model)), TStrSql).Tables[IntConstants.GetInt(258944)];
        }



    }
}
