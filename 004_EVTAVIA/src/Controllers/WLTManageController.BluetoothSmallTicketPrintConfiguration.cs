/*
 * Builds the data for the Bluetooth small-ticket print settings page for the logged-in user. It
 * reads that user's DynamicRecord rows whose value3 is 1, picks the header, station and amount
 * entries by their Value2 label, and puts their Remark1 text into ViewData for the view.
 */
using System;
using System.Linq;
using System.Data;
using System.Web.Mvc;
using System.Data.SqlClient;
using ICSharpCode.SharpZipLib.Zip;
using Newtonsoft.Json;
using System.Net.Http.Headers;

using System.Web;
using DBUtility;


namespace EVTAVIA.Controllers{
        public partial class WLTManageController : BaseController
        {

            public ActionResult BluetoothSmallTicketPrintConfiguration()
            {


                // Rows are filtered by the session's UserId, passed as a parameter rather than
                // concatenated into the SQL.
                DataTable tabDynamicRecordSmal = DbHelperSQL.Query(" select * from DynamicRecord where value1 = @UserId and value3=1", new SqlParameter[] { new SqlParameter("@UserId", SessionHelper.GetSession("UserId").ToString()) }).Tables[0];
                string CompleteLicensePlat = "";
                string Remark = "";
                string VechileType = "";

                // If several rows share a Value2 label, the later row overwrites the earlier one,
                // so the last match wins.
                for (int i = 0; i < tabDynamicRecordSmal.Rows.Count; i++)
                {
                    //票头
                    if (tabDynamicRecordSmal.Rows[i]["Value2"].ToString() == "票头")
                    {

                        Remark = tabDynamicRecordSmal.Rows[i]["Remark1"].ToString();
                    }
                    //车站
                    if (tabDynamicRecordSmal.Rows[i]["Value2"].ToString() == "车站")
                    {

                        CompleteLicensePlat = tabDynamicRecordSmal.Rows[i]["Remark1"].ToString();
                    }
                    //金额
                    if (tabDynamicRecordSmal.Rows[i]["Value2"].ToString() == "金额")
                    {
                        // An empty amount leaves VechileType blank, so no bare currency sign is
                        // shown; "12" becomes "￥12".
                        if (tabDynamicRecordSmal.Rows[i]["Remark1"].ToString() != "")
                        {
                            VechileType = "￥" + tabDynamicRecordSmal.Rows[i]["Remark1"].ToString();
                        }
                    }



                }
                ViewData["BillHead1"] = "";
                ViewData["BillHead2"] = "";
                ViewData["BillHead3"] = "";
                if (!string.IsNullOrEmpty(Remark))
                {
                    // The header text is comma-separated, and only the first two pieces are used:
                    // "A,B,C" gives Remark1 "A" and Remark2 "B". Text with no comma sets only
                    // Remark1.
                    string[] remarkLines = Remark.Split(new char[] { ',' });
                    for (int k = 0; k < remarkLines.Length; k++)
                    {
                        if (remarkLines.Length > 0)
                        {
                            if (k == 0)
                            {
                                ViewData["Remark1"] = remarkLines[0];
                            }
                            if (k == 1)
                            {
                                ViewData["Remark2"] = remarkLines[1];
                            }
                        }
                    }
                }
                // Keys with empty source text are left unset rather than set to "", so the view
                // sees them as missing.
                if (!string.IsNullOrEmpty(CompleteLicensePlat))
                {
                    ViewData["CompleteLicensePlat"] = CompleteLicensePlat;
                }
                if (!string.IsNullOrEmpty(VechileType))
                {
                    ViewData["VechileType"] = VechileType;
                }
                // The view also gets the whole result table.
                ViewData["DynamicRecords"] = tabDynamicRecordSmal;
                ViewData["LoginUser"] = User;
                ViewData["UserName"] = SessionHelper.GetSession("UserName");
                return View();
            }

        }

}
