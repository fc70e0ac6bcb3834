/*
 * Looks up a code for each unit in a list and writes it back onto the unit as its span value. Each
 * unit's string form is used as the WHERE condition. For insert-schedule requests, units of the
 * configured span class also store that code in TBProductClass for the given user and full name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;


namespace DBUtility.PhoneInterface
{
    partial class ERPA8Top_98_3 : DBUtility.PhoneInterface.BasePhoneInterface
    {
        protected void SaveUnit(string PtypeType, string DbName, string UserCode, string FullName, List<Model.JsonClass.UnitList> unitList)
        {
            string Sql = string.Empty;
            string returnString = string.Empty;

            DataTable RqDt = new DataTable();

            foreach (Model.JsonClass.UnitList unit in unitList)
            {
                // Reset for each unit so that a unit with no matching row gets an empty value
                // instead of the previous unit's code.
                returnString = string.Empty;
                Sql = "SELECT PId,PSanCode,PSanName,PCode,PName FROM TBProductClass WHERE " + unit;
                // The scalar is the PId of the first matching row. A positive id sends the lookup
                // to the default product table; otherwise TBProductClass is read.
                if (Convert.ToInt32(DbHelperFactory.GetDbHelper(DbName).ExecuteScalar(Sql)) > GlobalsConfig.IntZero)
                {
                    Sql = "SELECT PId,PSanCode,PSanName,PCode,PName FROM " + GlobalsConfig.DefaultProductSdfTable + " WHERE " + unit;
                    RqDt = DbHelperFactory.GetDbHelper(DbName).ExecuteDataTable(Sql);
                    if (RqDt.Rows.Count > GlobalsConfig.IntZero)
                        returnString = RqDt.Rows[GlobalsConfig.IntZero]["PCode"].ToString();
                }
                else
                {
                    Sql = "SELECT PId,PSanCode,PSanName,PCode,PName FROM TBProductClass WHERE " + unit;
                    RqDt = DbHelperFactory.GetDbHelper(DbName).ExecuteDataTable(Sql);
                    if (RqDt.Rows.Count > GlobalsConfig.IntZero) returnString = RqDt.Rows[GlobalsConfig.IntZero]["PCode"].ToString();
                }

                if (String.Equals(PtypeType, ModeType.InsertSchedule))
                {
                    if (String.Equals(unit.PSpanClass, GlobalsConfig.SpanClass))
                    {
                        Sql = string.Format("UPDATE TBProductClass SET PSpanValue='{0}' WHERE UserCode='{1}' AND FullName='{2}'", QuoteLiteral(returnString), QuoteLiteral(UserCode), QuoteLiteral(FullName));
                        int iResult = DbHelperFactory.GetDbHelper(DbName).ExecuteNonQuery(Sql);
                    }
                }

                // This is written even when empty, replacing whatever value the caller supplied.
                unit.PSpanValue = returnString;
            }
        }

        private static string QuoteLiteral(string value)
        {
            // Doubles single quotes so that O'Neil becomes O''Neil inside a quoted SQL literal.
            // Null becomes empty.
            return value == null ? string.Empty : value.Replace("'", "''");
        }
    }
}
