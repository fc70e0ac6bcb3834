/*
 * Reads the detail rows of a serial bill. A first query reads SerialUseMode for the titleNum and
 * sets DeviceIndexType. That value picks either SerialBill or the Draw_Title/Draw_Detail join,
 * filtered by title and terminal. All request values go into literal SQL through SqlText.
 */
using DBUtility.PhoneInterface;
using Model.JsonClass;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DBUtility.PhoneInterface
{
    internal class SerialBillPhoneInterface : ExtendedShoppingPhoneInterface
    {
        public SerialBillPhoneInterface() { }

        public override DataTable GetSerialBill(GetSerialBillRootObject UPback)
        {
            DataTable dt = new DataTable();
            string dtSql = "select SerialUseMode from SerialBill with (nolock) where titleNum='" + SqlText(UPback.titleNum) + "'";
            dt = GetDbHelper(JSON.SerializeNoErr(UPback)).FillDataTable(dtSql, dt);
            // When the bill has no row, DeviceIndexType keeps whatever the caller sent.
            if (dt.Rows.Count > 0)
            {
                // Mode "5" sends the query to the draw tables. Any other mode reads SerialBill,
                // restricted to SerialUseMode 5.
                if (dt.Rows[0]["SerialUseMode"].ToString() == "5")
                {
                    UPback.DeviceIndexType = "PT014";
                }
                else
                {
                    UPback.DeviceIndexType = "PT013";
                }
            }

            string deviceIndexType = UPback.DeviceIndexType;
            // If DeviceIndexType is neither code, the SerialUseMode lookup table is returned as it
            // is.
            if (deviceIndexType == "PT013")
            {
                string[] serialSql = new string[5];
                serialSql[0] = "select SerialBill.titleNum,SerialBill.detailNum,TypeNum,ProduceNum,Num,SerialSynNumber,RecordDate from SerialBill with (nolock) where SerialUseMode =5 and titleNum='";
                serialSql[1] = SqlText(UPback.titleNum);
                serialSql[2] = "' and TerminalCode='";
                serialSql[3] = SqlText(UPback.TerminalCode);
                serialSql[4] = "'";
                string strSerialSql = string.Concat(serialSql);
                // The same dt instance from the mode lookup is passed in again.
                dt = GetDbHelper(JSON.SerializeNoErr(UPback)).FillDataTable(strSerialSql, dt);
            }
            else if (deviceIndexType == "PT014")
            {
                string[] drawSql = new string[5];
                drawSql[0] = "select Draw_Title.titleNum,Draw_Detail.detailNum,TypeNum,ProduceNum,Num,OutDate RecordDate from Draw_Title with (nolock) left join Draw_Detail with (nolock) on Draw_Title.titleNum=Draw_Detail.titleNum where Draw_Title.titleNum='";
                drawSql[1] = SqlText(UPback.titleNum);
                drawSql[2] = "' and TerminalCode='";
                drawSql[3] = SqlText(UPback.TerminalCode);
                drawSql[4] = "'";
                string strDrawSql = string.Concat(drawSql);
                dt = GetDbHelper(JSON.SerializeNoErr(UPback)).FillDataTable(strDrawSql, dt);
            }

            return dt;
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL literal, so O'Neil
        /// becomes O''Neil. Null is returned as null, and concatenation then leaves the quotes
        /// empty.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
