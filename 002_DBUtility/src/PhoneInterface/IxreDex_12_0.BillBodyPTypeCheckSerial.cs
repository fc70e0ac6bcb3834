/*
 * Builds and runs SQL Server queries for a phone-facing interface. One query checks a batch of
 * serial codes against optional rule filters, and the other fetches a table for a date range and
 * operator. Both fill a query template taken from StringTable by number and escape caller strings
 * with EscapeSql. They then run the result through DbHelperSQL on the database the caller names
 * and return its first table. The serial check first builds the serial list and the optional
 * exists-clauses, then picks a template by VerifyPType and warehouse.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using DBUtility;
using Model;
using JsonClass = Model.JsonClass;
using Support;

namespace DBUtility.PhoneInterface
{
    public partial class IxreDex_12_0 : BasePhoneInterface
    {
        /// <summary>
        /// Returns the rows from whichever template VerifyPType and WareHouseID select, filled with
        /// the serial list, the flags and the combined rule clauses.
        /// </summary>
        public override DataTable BillBodyPTypeCheckSerial(JsonClass.BillBodyPTypeCheckSerialObject back)
        {
            string sql = "";
            List<string> lists = back.Details;
            String strSerial = "";
            // Joins the escaped serials with commas; for example, Details ["A","B'"] gives "A,B''"
            // after the trailing comma is trimmed, and an empty list gives "".
            foreach (string item in lists)
            {
                strSerial += EscapeSql(item) + ",";
            }
            char[] charSeparator = new char[] { ',' };
            strSerial = strSerial.TrimEnd(charSeparator);

            StringBuilder sbVisualShow = new StringBuilder();
            StringBuilder sbLegalShow = new StringBuilder();
            // Each enabled check adds one exists-clause to sbLegalShow, prefixed with " and" once
            // a clause is already present, so two enabled checks give " exists (...) and exists
            // (...)".
            if (Convert.ToBoolean(back.HasDeliveryRegulation))
            {
                // Matches type-2 forbid rules for product p: an exact bill type when Status=1, or
                // the same first three ID characters when Status=0 unless an exact rule exists for
                // that bill type; only InOutFlag=1 types count.
                StringBuilder sbSql = sbLegalShow.Append(sbLegalShow.Length > 0 ? " and" : "").Append(@" exists (select c.ID from PTypeForbidOpe a join ForbidOpe c on a.ForbidOpeID=c.ID and c.TypeID=2  join BillType d on ((a.BillTypeID=d.ID and a.Status=1)
or (a.Status=0 and left(d.ID,3)=left(a.BillTypeID,3) and a.BillTypeID not in (select e.BillTypeID from PTypeForbidOpe e join ForbidOpe f on e.ForbidOpeID=f.ID join BillType g on g.ID=e.BillTypeID  and f.TypeID=2 where d.ID=g.ID))
) where a.PTypeID=p.inumber and d.InOutFlag=1)");
            }
            if (Convert.ToBoolean(back.HasStockRegulation))
            {
                // Same rule matching with type-1 rules, limited to ContraFlag=1 types that
                // ContraBillType lists for warehouse w or for 0.
                StringBuilder sbSql = sbLegalShow.Append(sbLegalShow.Length > 0 ? " and" : "").Append(@" exists (select ID from ContraBillType d where w.ID in(d.BillTypeID,0) 
and exists (select c.ID from PTypeForbidOpe a join ForbidOpe c on a.ForbidOpeID=c.ID and c.TypeID=1 join BillType d on ((a.BillTypeID=d.ID and a.Status=1)
or (a.Status=0 and left(d.ID,3)=left(a.BillTypeID,3) and a.BillTypeID not in (select e.BillTypeID from PTypeForbidOpe e join ForbidOpe f on e.ForbidOpeID=f.ID join BillType g on g.ID=e.BillTypeID  and f.TypeID=1 where d.ID=g.ID))
) where a.PTypeID=p.iNumber and d.ContraFlag=1 ) )");
            }

            //检查款号是否已经绕码。
            if (Convert.ToBoolean(back.HasExamineCheckSerialStatus))
            {

                // Serial status 1 or 3, linked to the batch through PropertyValue with PropertyID
                // 25.
                StringBuilder sbSql = sbLegalShow.Append(sbLegalShow.Length > 0 ? " and" : "").Append(@" exists (select ss.ID from SerialStatus ss,PropertyValue pv where ss.PTypeID=p.iNumber and ss.SerStaID in(1,3) and pv.BatchID=ss.BatchID and pv.PropertyID=25 and pv.PropertyValue=ss.ID )");
            }

            //检查款号是否已经吊牌。
            if (Convert.ToBoolean(back.HasIsTagPackCheckSerialStatus))
            {
                // Same link as above, but with serial status 2.
                StringBuilder sbSql = sbLegalShow.Append(sbLegalShow.Length > 0 ? " and" : "").Append(@" exists (select pv.ID from SerialStatus ss,PropertyValue pv where ss.PTypeID=p.iNumber and ss.SerStaID=2 and pv.BatchID=ss.BatchID and pv.PropertyID=25 and pv.PropertyValue=ss.ID )");
            }

            //检查是敏感货否已经审批通过。
            if (Convert.ToBoolean(back.HasExamineIsSensePTypeStatus))
            {
                // Needs a Status=1, not check-ended bill of type 69 containing product p, and p
                // must have IsSensePType set.
                StringBuilder sbSql = sbLegalShow.Append(sbLegalShow.Length > 0 ? " and" : "").Append(@" exists (select 1 from BillTable bt inner join  BillBody bb on bt.VchCode=bb.VchCode where bt.Status=1 and bt.BillTypeID=69
and bt.IsCheckEnd<>1 and bt.BillNumber=bb.BillNumber  and bb.PTypeID=p.iNumber and p.IsSensePType=1)");
            }

            if (back.VerifyPType == "VerifyPType(com)")
            {
                string[] wareHouseIDs = new string[] { StringTable.GetString(5507), StringTable.GetString(5537), StringTable.GetString(5576) };
                // Only the three warehouse IDs from StringTable get the full template; other
                // warehouses use a template that takes only the IDs and the serial list.
                if (wareHouseIDs.Contains(back.WareHouseID))
                {
                    sql = string.Format(StringTable.GetString(8255264), new object[] {
                        back.IntCompanyOrShopID, back.IntShopID, EscapeSql(back.PTypeID), EscapeSql(back.OperatorID), strSerial,
                        back.HasDeliveryRegulation, back.HasIsTagPackCheckSerialStatus, back.HasIsExistTypeSN,
                        back.HasStockRegulation, back.HasExamineCheckSerialStatus, back.HasExamineIsSensePTypeStatus,
                        sbLegalShow.ToString(), sbVisualShow.ToString() });
                }
                else
                {
                    sql = string.Format(StringTable.GetString(7503115), back.IntCompanyOrShopID, back.IntShopID, strSerial);
                }
            }
            else if (back.VerifyPType == "VerifyPType(shop)")
            {
                sql = string.Format(StringTable.GetString(8260648), new object[] {
                    back.IntCompanyOrShopID, back.IntShopID, EscapeSql(back.PTypeID), EscapeSql(back.OperatorID), strSerial,
                    back.HasDeliveryRegulation, back.HasIsTagPackCheckSerialStatus, back.HasIsExistTypeSN,
                    back.HasStockRegulation, back.HasExamineCheckSerialStatus, back.HasExamineIsSensePTypeStatus,
                    sbLegalShow.ToString(), sbVisualShow.ToString() });
            }

            // Runs the query against back.DBName and returns its first table.
            return new DbHelperSQL(back.DBName).ExecuteDataSet(sql).Tables[0];
        }


        public override DataTable GetBossOneTable(string beginDate, string endDate, string STypeID, string OperatorID, string DBName)
        {
            DataTable dt = new DataTable();
            // Dates and operator are escaped before formatting; the IntConstants value is passed
            // to ExecuteDataSet as its second argument.
            dt = new DbHelperSQL(DBName).ExecuteDataSet(string.Format(StringTable.GetString(2447183), EscapeSql(beginDate), EscapeSql(endDate), EscapeSql(OperatorID)), IntConstants.GetInt(322604)).Tables[0];
            return dt;
        }

        private static string EscapeSql(string value)
        {
            // Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. O'Brien
            // becomes O''Brien; null stays null.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
