/*
 * Fills a local SQLite database at connectstr with reference tables read through
 * PhoneInterface_Sql queries against DbName. The one method first lets TN and a version comparison
 * decide whether any loading is needed at all. It then runs a fixed chain of
 * query-then-bulk-insert steps, but only for a typeid that passes the BusTypeByInter.DW check.
 * Some steps depend on keys present in TN, one pages through its rows in blocks of
 * BllGlobalPara._Count, and the rest always run. The first insert that reports false ends the
 * chain with false, and nothing here undoes the tables already written.
 */
using System.Data;
using System.Data.SQLite;
using Model;
using System.Collections;
using Newtonsoft.Json.Linq;

namespace DBUtility.PhoneInterface
{
    partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {
        public ERPV3DravoZo_98_3() { }
        /// <summary>
        /// Returns true in three cases: the version check matched, the typeid check failed, or
        /// every insert succeeded. It returns false only when a bulk insert reports failure. DbName
        /// feeds every query and the version check, while xiwamaxnumber is passed only to the
        /// version check.
        /// </summary>
        public override bool Belrator_PriceType_BasicInfoData_FillSqlite(string DbName, string connectstr, string typeid, string EditionName, string xiwamaxnumber, ArrayList TN)
        {
            // A null TN is replaced by the set from Function3.Get_baseData_TNArray, so null means
            // the default key set rather than no optional tables. The reassignment only changes
            // this call's local reference.
            if (TN == null)
            {
                TN = Function3.Get_baseData_TNArray();
            }
            bool bl = true;
            // The version shortcut is considered only when TN holds the VersionDT key. Without
            // that key the comparison is never made and the full load always runs.
            if (BoolType.BoolToInt(Function3.TryGetDictionaryIntKey(TN, WCDictionary.WCDC.VersionDT.ToString())) == 1)
            {
                int doc1 = Function3.TryGetDictionaryIntValue(TN, WCDictionary.WCDC.VersionDT.ToString());
                // When IsSameVersionDT reports a match, the method returns true before touching
                // SQLite at all.
                if (BoolType.BoolToInt(FunctionBase.IsSameVersionDT(this, DbName, typeid, xiwamaxnumber)) == 1)
                {
                    return true;
                }
            }
            // When this check fails, control falls through to the final return true with nothing
            // written, so the result alone cannot tell a skipped load from a finished one.
            if (FileOpration.IsInOrNotInStr(typeid, BusTypeByInter.DW.ToString()))
            {
                DataTable dt = FileOpration.CreateBaseTable();
                bool NewSupper = true;
                int NewCounts = 0;
                // The result of CreateBaseTable is replaced here, and dt is then reused for every
                // later step. These queries get string.Empty as their argument, while the supplier
                // query below gets null plus a row offset.
                dt = PhoneInterface_Sql.GetWarelocationWithQuery(this, DbName, string.Empty);
                // The first three tables always load, and their targets come from TableName rather
                // than from WCDictionary keys.
                bl = Function3.SQLiteBulkInsert(dt, TableName.WareLocation, connectstr);
                if (bl == false)
                {
                    return false;
                }
                dt = PhoneInterface_Sql.GetDefaultLoadWithQuery(this, DbName, string.Empty);
                bl = Function3.SQLiteBulkInsert(dt, TableName.DefaultLoad, connectstr);
                if (bl == false)
                {
                    return false;
                }
                dt = PhoneInterface_Sql.GetWareInventoryWithQuery(this, DbName, string.Empty);
                bl = Function3.SQLiteBulkInsert(dt, TableName.WareInventory, connectstr);
                if (bl == false)
                {
                    return false;
                }
                if (BoolType.BoolToInt(Function3.TryGetDictionaryIntKey(TN, WCDictionary.WCDC.dbdd.ToString())) == 1)
                {
                    int dsq = Function3.TryGetDictionaryIntValue(TN, WCDictionary.WCDC.dbdd.ToString());
                    dt = PhoneInterface_Sql.GetFenZhusqWithQuery(this, DbName, string.Empty);
                    bl = Function3.SQLiteBulkInsert(dt, WCDictionary.WCDC.dbdd.ToString(), connectstr);
                    if (bl == false)
                    {
                        return false;
                    }
                }
                if (BoolType.BoolToInt(Function3.TryGetDictionaryIntKey(TN, WCDictionary.WCDC.GYS.ToString())) == 1)
                {
                    int dta = Function3.TryGetDictionaryIntValue(TN, WCDictionary.WCDC.GYS.ToString());
                    // NewSupper and NewCounts are declared at the top of the typeid block but are
                    // only used by this loop, which begins with NewSupper true and NewCounts at 0.
                    while (NewSupper)
                    {
                        // NewCounts is the row offset for this query. A page with zero rows counts
                        // as a short page, so the loop inserts it and ends. For example, with
                        // _Count at 500, a first page of 501 rows moves the offset to 500, and a
                        // following page of 300 rows stops the loop.
                        dt = PhoneInterface_Sql.GetSupperNameBLLWithQuery(this, DbName, null, NewCounts);
                        // Paging rule: the loop goes on only while the page just fetched holds
                        // more than BllGlobalPara._Count rows, and each round moves the offset
                        // forward by _Count. With _Count at 500, the offsets run 0, 500, 1000 and
                        // so on until a page comes back with 500 rows or fewer. Every page is inserted.
                        bool fullPage = FunctionBase.F_TConvert(FunctionBase.SafeGetRows(dt)) > BllGlobalPara._Count;
                        bl = Function3.SQLiteBulkInsert(dt, WCDictionary.WCDC.GYS.ToString(), connectstr);
                        if (bl == false)
                        {
                            return false;
                        }
                        if (fullPage)
                        {
                            NewCounts = NewCounts + BllGlobalPara._Count;
                        }
                        else
                        {
                            // A page at or under _Count rows ends the loop. NewCounts is reset to 0
                            // so the offset does not carry past this block.
                            NewSupper = false;
                            NewCounts = 0;
                        }
                    }
                }
                if (BoolType.BoolToInt(Function3.TryGetDictionaryIntKey(TN, WCDictionary.WCDC.Unit.ToString())) == 1)
                {
                    int dtm = Function3.TryGetDictionaryIntValue(TN, WCDictionary.WCDC.Unit.ToString());
                    dt = PhoneInterface_Sql.GetUnitWithQuery(this, DbName, string.Empty);
                    bl = Function3.SQLiteBulkInsert(dt, WCDictionary.WCDC.Unit.ToString(), connectstr);
                    if (bl == false)
                    {
                        return false;
                    }
                }
                if (BoolType.BoolToInt(Function3.TryGetDictionaryIntKey(TN, WCDictionary.WCDC.BillType.ToString())) == 1)
                {
                    int dtw = Function3.TryGetDictionaryIntValue(TN, WCDictionary.WCDC.BillType.ToString());
                    dt = PhoneInterface_Sql.GetBillTypeWithQuery(this, DbName, string.Empty);
                    bl = Function3.SQLiteBulkInsert(dt, WCDictionary.WCDC.BillType.ToString(), connectstr);
                    if (bl == false)
                    {
                        return false;
                    }
                }
                if (BoolType.BoolToInt(Function3.TryGetDictionaryIntKey(TN, WCDictionary.WCDC.KUInfo.ToString())) == 1)
                {
                    int dug = Function3.TryGetDictionaryIntValue(TN, WCDictionary.WCDC.KUInfo.ToString());
                    dt = PhoneInterface_Sql.GetWareWithQuery(this, DbName, string.Empty);
                    bl = Function3.SQLiteBulkInsert(dt, WCDictionary.WCDC.KUInfo.ToString(), connectstr);
                    if (bl == false)
                    {
                        return false;
                    }
                }
                if (BoolType.BoolToInt(Function3.TryGetDictionaryIntKey(TN, WCDictionary.WCDC.DZIP.ToString())) == 1)
                {
                    int duq = Function3.TryGetDictionaryIntValue(TN, WCDictionary.WCDC.DZIP.ToString());
                    dt = PhoneInterface_Sql.GetAddressWithQuery(this, DbName, string.Empty);
                    bl = Function3.SQLiteBulkInsert(dt, WCDictionary.WCDC.DZIP.ToString(), connectstr);
                    if (bl == false)
                    {
                        return false;
                    }
                }
                if (BoolType.BoolToInt(Function3.TryGetDictionaryIntKey(TN, WCDictionary.WCDC.WXKH.ToString())) == 1)
                {
                    int dva = Function3.TryGetDictionaryIntValue(TN, WCDictionary.WCDC.WXKH.ToString());
                    dt = PhoneInterface_Sql.GetWXKHWithQuery(this, DbName, string.Empty);
                    bl = Function3.SQLiteBulkInsert(dt, WCDictionary.WCDC.WXKH.ToString(), connectstr);
                    if (bl == false)
                    {
                        return false;
                    }
                }
                // The remaining eight tables load whatever TN holds, in this fixed order, and each
                // still stops the chain on a false insert. Their destination names come from the
                // WCDC members that carry the BLL suffix, except for YSKMD.
                dt = PhoneInterface_Sql.GetYSKMDWithQuery(this, DbName, string.Empty);
                bl = Function3.SQLiteBulkInsert(dt, WCDictionary.WCDC.YSKMD.ToString(), connectstr);
                if (bl == false)
                {
                    return false;
                }
                dt = PhoneInterface_Sql.GetYWTypeWithQuery(this, DbName, string.Empty);
                bl = Function3.SQLiteBulkInsert(dt, WCDictionary.WCDC.YWTypeBLL.ToString(), connectstr);
                if (bl == false)
                {
                    return false;
                }
                dt = PhoneInterface_Sql.GetYWType1WithQuery(this, DbName, string.Empty);
                bl = Function3.SQLiteBulkInsert(dt, WCDictionary.WCDC.YWType1BLL.ToString(), connectstr);
                if (bl == false)
                {
                    return false;
                }
                dt = PhoneInterface_Sql.GetYWXZWithQuery(this, DbName, string.Empty);
                bl = Function3.SQLiteBulkInsert(dt, WCDictionary.WCDC.YWXZBLL.ToString(), connectstr);
                if (bl == false)
                {
                    return false;
                }
                dt = PhoneInterface_Sql.GetHTTypeWithQuery(this, DbName, string.Empty);
                bl = Function3.SQLiteBulkInsert(dt, WCDictionary.WCDC.HTTypeBLL.ToString(), connectstr);
                if (bl == false)
                {
                    return false;
                }
                dt = PhoneInterface_Sql.GetKPTypeWithQuery(this, DbName, string.Empty);
                bl = Function3.SQLiteBulkInsert(dt, WCDictionary.WCDC.KPTypeBLL.ToString(), connectstr);
                if (bl == false)
                {
                    return false;
                }

                // The order of steps only affects how much has been written when a failure stops
                // the chain, because no step reads what an earlier step inserted.
                dt = PhoneInterface_Sql.GetFKTypeWithQuery(this, DbName, string.Empty);
                bl = Function3.SQLiteBulkInsert(dt, WCDictionary.WCDC.FKTypeBLL.ToString(), connectstr);
                if (bl == false)
                {
                    return false;
                }
                dt = PhoneInterface_Sql.GetFWRZWithQuery(this, DbName, string.Empty);
                bl = Function3.SQLiteBulkInsert(dt, WCDictionary.WCDC.FWRZBLL.ToString(), connectstr);
                if (bl == false)
                {
                    return false;
                }
                dt = PhoneInterface_Sql.GetKJTypeWithQuery(this, DbName, string.Empty);
                bl = Function3.SQLiteBulkInsert(dt, WCDictionary.WCDC.KJTypeBLL.ToString(), connectstr);
                if (bl == false)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
