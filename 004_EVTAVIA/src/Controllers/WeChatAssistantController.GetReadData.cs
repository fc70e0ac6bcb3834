/*
 * Loads the record for the user named by the request cookie and copies its fields into ViewData
 * for the view. The cookie value is escaped and formatted into a query template, which runs
 * against DBName through the object from getWEBEditionName. If rows come back, values are copied
 * from the row; otherwise placeholder values are set. The returned boolean comes from looked-up
 * constants.
 */
using BLL;
using DBUtility;
using DBUtility.WEBEditionName;
using Model;
using Singletons;
using System;
using System.Data;
using System.Web;
using System.Web.Mvc;
using WlgjCommon;

namespace EVTAVIA.Controllers
{
    public partial class WeChatAssistantController : BaseController
    {
        private bool GetReadData()
        {
            string item = base.GetCookie(this);
            BaseWEBEditionName we = getWEBEditionName();
            // A null cookie becomes empty, and each single quote is doubled (a'b becomes a''b)
            // before the value goes into the query text.
            string userNo = (item ?? string.Empty).Replace("'", "''");
            DataTable data = we.GetDataTable(string.Format(StringTable.GetString(259888), userNo, StringTable.GetString(62137)), DBName);
            // The row count is compared against a looked-up constant rather than a literal, and
            // only above it does the copying branch run.
            if (data != null && data.Rows.Count > IntConstants.GetInt(102344))
            {
                ViewData[StringTable.GetString(260087)] = data.Rows[IntConstants.GetInt(102376)][StringTable.GetString(113218)].ToString();
                ViewData[StringTable.GetString(188767)] = data.Rows[IntConstants.GetInt(102404)][StringTable.GetString(260106)].ToString();
                ViewData[StringTable.GetString(260121)] = data.Rows[IntConstants.GetInt(102432)][StringTable.GetString(260126)].ToString();
                string text = data.Rows[IntConstants.GetInt(102436)][StringTable.GetString(260143)].ToString();
                // The separator is one character built from a looked-up integer code, and both
                // values below are read from the split result by looked-up index.
                char[] separator = new char[] { (char)IntConstants.GetInt(102448) };
                string[] arry = text.Split(separator);
                ViewData[StringTable.GetString(260152)] = arry[IntConstants.GetInt(102476)];
                ViewData[StringTable.GetString(260161)] = arry[IntConstants.GetInt(102504)];
                ViewData[StringTable.GetString(188792)] = data.Rows[IntConstants.GetInt(102532)][StringTable.GetString(188792)].ToString();
                ViewData[StringTable.GetString(188805)] = data.Rows[IntConstants.GetInt(102560)][StringTable.GetString(97569)].ToString();
                // An empty field falls back to the same default string that the no-row branch
                // uses.
                if (string.IsNullOrEmpty(data.Rows[IntConstants.GetInt(102564)][StringTable.GetString(259925)].ToString()))
                {
                    ViewData[StringTable.GetString(259925)] = StringTable.GetString(259859);
                }
                else
                {
                    ViewData[StringTable.GetString(259925)] = data.Rows[IntConstants.GetInt(102616)][StringTable.GetString(259925)].ToString();
                }
                ViewData[StringTable.GetString(61151)] = data.Rows[IntConstants.GetInt(102644)][StringTable.GetString(68713)].ToString();
                ViewData[StringTable.GetString(260168)] = data.Rows[IntConstants.GetInt(102672)][StringTable.GetString(260168)].ToString();
                ViewData[StringTable.GetString(260179)] = data.Rows[IntConstants.GetInt(102700)][StringTable.GetString(260179)].ToString();
                // The result is the looked-up constant compared with zero, as in the other branch.
                return IntConstants.GetInt(102704) != 0;
            }
            else
            {
                // With no row, a new GUID fills this key, and only it and the defaulted key are
                // set, so the other keys stay unset.
                ViewData[StringTable.GetString(260087)] = Guid.NewGuid().ToString();
                ViewData[StringTable.GetString(259925)] = StringTable.GetString(259859);
                return IntConstants.GetInt(102756) != 0;
            }
        }
    }
}
