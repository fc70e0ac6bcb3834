/*
 * Supplies a subclass of ERPV3DravoZo_98_5 with three data operations that read SQLite data
 * through TDBUtility.DButility.PubOpp. The fill override writes a price-type table to a SQLite
 * target for one type id. If it does not return early, it hands off to the base implementation.
 * GetBTypeCYList and GetBTypeAPARTotal each assemble one SQL string from fragments and run it.
 * Their shape depends on UI setting "00000212"/"001" and on settings rows read first. No instance
 * state is kept, so the methods can be called in any order.
 */
using System;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Web;
using Support;

namespace DBUtility.PhoneInterface
{
    internal partial class ERPV3DravoZo_99_0: ERPV3DravoZo_98_5
    {
        public ERPV3DravoZo_99_0()
        {

        }

        public override bool Belrator_PriceType_BasicInfoData_FillSqlite(string DbName, string connectstr, string typeid, string EditionName, string xiwamaxnumber,
            System.Collections.ArrayList TN)
        {
            // A null list is swapped for a default one so the Contains checks below cannot fail;
            // the base call at the end also receives this replacement.
            if (TN == null)
            {
                TN = ERPpubilc.getNullParamer();
            }

            bool isok = false;

            // The membership test is turned into 0 or 1 and compared with a constant; on a match
            // CheckBasicInfoData can end the call early with a constant result.
            if ((TN.Contains(StringTable.GetString(3772575)) ? 1 : 0) == IntConstants.GetInt(308820))
            {
                if ((CheckBasicInfoData(DbName, typeid, xiwamaxnumber) ? 1 : 0) == IntConstants.GetInt(308824))
                {
                    return IntConstants.GetInt(308828) != 0;
                }
            }
            // Only this one type id can take the price-table path; every other id goes straight to
            // the base call.
            if (typeid == StringTable.GetString(71442))
            {
                DataTable priceTable = new DataTable();
                // The same string table entry serves as the membership key and as the SQLite table
                // name passed to FillSqliteTable.
                if ((TN.Contains(StringTable.GetString(229475)) ? 1 : 0) == IntConstants.GetInt(308832))
                {
                    // An empty filter is passed to GetPriceTypeTable.
                    priceTable = GetPriceTypeTable(DbName, "");
                    isok = ERPpubilc.FillSqliteTable(priceTable, StringTable.GetString(229475), connectstr);
                    // If the write result does not match the constant, control falls through, so
                    // the base method can still run after a write.
                    if ((isok ? 1 : 0) == IntConstants.GetInt(308836))
                    {
                        return IntConstants.GetInt(308840) != 0;
                    }
                }
            }

            return base.Belrator_PriceType_BasicInfoData_FillSqlite(DbName, connectstr, typeid, EditionName, xiwamaxnumber, TN);
        }





        public override DataTable GetBTypeCYList(string DbName, string strWhere)
        {
            // strWhere must not be null because Trim is called on it; a blank or whitespace value
            // becomes a single space, which means no filter.
            if (strWhere.Trim() != "")
            { strWhere = " where " + strWhere; }
            else
            { strWhere = " "; }
            string dcttype = "";
            // When the setting equals "1", BFM8 to BFM23 come back as empty strings rather than
            // real columns, so callers always see the same column set.
            if (TDBUtility.DButility.PubOpp.GetUISetting_String(DbName, "00000212", "", "001") == "1")
            {
                dcttype = " ,'' as BFM8,'' as BFM9,'' as BFM10,'' as BFM11,'' as BFM12,'' as BFM13,'' as BFM14,'' as BFM15,'' as BFM16,'' as BFM17,'' as BFM18,'' as BFM19,'' as BFM20,'' as BFM21,'' as BFM22,'' as BFM23 ";
            }
            else
            {
                dcttype = " ,BFM8,BFM9,BFM10,BFM11,BFM12,BFM13,BFM14,BFM15,BFM16,BFM17,BFM18,BFM19,BFM20,BFM21,BFM22,BFM23 ";
            }
            // For strWhere "A=1" the pieces join into "select ... from ( select * from <base
            // table> where A=1 )T". The leading space in dcttype keeps BFM7 apart from the added
            // columns.
            string[] s = new string[]{ @"select  Wbillno_,I7 as BFM1,I3 as BFM2,I4 as BFM3,I14 as BFM4,I12 as BFM5,
I8 as BFM6,I9 as BFM7",dcttype,@"from  
( select * from ", TDBUtility.DButility.PubOpp.GetBaseTable("BFILESHOP10") ,strWhere ," )T"};

            return TDBUtility.DButility.PubOpp.GetSqliteDataTable(DbName, string.Concat(s));

        }

        public override DataTable GetBTypeAPARTotal(Model.JsonClass.GetBTypeAPARTotalObject m, string SumTotal)
        {
            string arSql = string.Empty;
            string balanceColumns = string.Empty;
            string dateFilter = string.Empty;
            string extraJoin = string.Empty;
            string sql = string.Empty;
            string customerFilter = string.Empty;
            string DateStr, searchTypes, querySql;
            DataTable settingTable;
            string searchSetting, firstSetting, balancePart, gradeColumns;
            DateTime dates = DateTime.Now;
            DateStr = dates.ToString(StringTable.GetString(29762));
            searchTypes = string.Empty;
            querySql = string.Empty;
            settingTable = new DataTable();
            // The customer filter is added only for a non-empty CusType, and one substring of
            // CusType is replaced before it is wrapped.
            if (TDBUtility.DButility.ChangeObjectType.ObjectToString(m.CusType) != "")
            {
                customerFilter = string.Concat(customerFilter, StringTable.GetString(4612864), m.CusType.Replace(StringTable.GetString(248), StringTable.GetString(190214)), StringTable.GetString(90400));
            }
            searchSetting = StringTable.GetString(487087);
            // The stored search setting is read only when IsSearchAr contains this entry;
            // otherwise the default from the previous line stays.
            if (m.IsSearchAr.Contains(StringTable.GetString(4078)))
            {
                querySql = StringTable.GetString(4612901);
                settingTable = TDBUtility.DButility.PubOpp.GetSqliteDataTable(m.DbName, querySql);
                if (settingTable.Rows.Count > 0) searchSetting = settingTable.Rows[0][StringTable.GetString(253272)].ToString();
            }
            if (searchSetting.Equals(StringTable.GetString(253293)))
            {
                searchTypes = StringTable.GetString(4613099);
            }
            else
            {
                searchTypes = StringTable.GetString(4613208);
            }
            firstSetting = string.Empty;
            querySql = StringTable.GetString(4613297);
            settingTable = TDBUtility.DButility.PubOpp.GetSqliteDataTable(m.DbName, querySql);
            // With no rows, firstSetting stays empty, which counts as "not equal" in the branch at
            // 122.
            if (settingTable.Rows.Count > 0) firstSetting = settingTable.Rows[0][StringTable.GetString(253272)].ToString();
            balancePart = string.Empty;
            querySql = StringTable.GetString(4613501);
            settingTable = TDBUtility.DButility.PubOpp.GetSqliteDataTable(m.DbName, querySql);
            if (settingTable.Rows.Count > 0) balancePart = settingTable.Rows[0][StringTable.GetString(253272)].ToString();
            // The two settings pick one of four balance fragments; for example, both matching
            // gives the first one.
            if (firstSetting == StringTable.GetString(253293))
            {
                if (balancePart == StringTable.GetString(253293)) balancePart = StringTable.GetString(5088452); else balancePart = StringTable.GetString(5088806);
            }
            else
            {
                if (balancePart == StringTable.GetString(253293)) balancePart = StringTable.GetString(5089118); else balancePart = StringTable.GetString(5089426);
            }
            // IsSearchAr is wrapped on both sides by the same entry before the check, so it is
            // looked for as an enclosed item inside searchTypes.
            if (searchTypes.Contains(string.Concat(StringTable.GetString(248), m.IsSearchAr, StringTable.GetString(248))))
            {
                // Every element of the argument array is null, and string.Format renders each of
                // them as empty.
                arSql = string.Format(StringTable.GetString(4614935), new object[IntConstants.GetInt(308904)]);
                balanceColumns = string.Format(string.Concat(balancePart, StringTable.GetString(7148310)), SumTotal);
                // The extra join is used only when that SQLite table exists; otherwise an empty
                // string goes into the date filter.
                extraJoin = TDBUtility.DButility.PubOpp.ExistsSqliteTable(m.DbName, StringTable.GetString(4617023)) ? StringTable.GetString(7148738) : "";
                dateFilter = string.Format(StringTable.GetString(7149526), DateStr, extraJoin);
            }
            else
            {
                // On this path arSql and dateFilter stay empty, so their placeholders in the
                // template vanish.
                balanceColumns = StringTable.GetString(4627616);
            }
            gradeColumns = "";
            if (TDBUtility.DButility.PubOpp.GetUISetting_String(m.DbName, "00000212", "", "001") == "1")
            {
                gradeColumns = StringTable.GetString(7362680);
            }
            else
            {
                gradeColumns = StringTable.GetString(7362926);
            }
            // Template positions 0 to 3 receive arSql, balanceColumns, dateFilter and
            // customerFilter, in the order set on the next line.
            string template = string.Concat(StringTable.GetString(7363033), gradeColumns, StringTable.GetString(7364033));
            object[] args = new object[] { arSql, balanceColumns, dateFilter, customerFilter };
            sql = string.Format(template, args);

            DataTable ds = TDBUtility.DButility.PubOpp.GetSqliteDataTable(m.DbName, sql);

            return ds;
        }


    }
}
