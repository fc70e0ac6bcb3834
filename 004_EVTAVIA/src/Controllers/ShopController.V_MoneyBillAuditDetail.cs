/*
 * Builds an HTML table of pending money bills (BillStatus 0) and hands it to the view through
 * ViewBag.HtmlTable. An optional startDate query value filters both queries. The first query gets
 * bills with status 2 or 5, ordered by audit time; only its first row is used, as the comparison
 * bill shown on every pending row. Each pending row gets a pay-type label, an elapsed-time label
 * and the HTML-encoded remark. Buttons then show, hide or export the table through client-side
 * script functions called by name.
 */
using System;
using System.Data;
using System.Globalization;
using System.Web;
using System.Web.Mvc;

namespace EVTAVIA.Controllers
{
    public partial class ShopController : BaseController
    {
        public ViewResult V_MoneyBillAuditDetail()
        {
            // startDate stays empty when the parameter is missing or does not parse. A parsed
            // value is rewritten in a fixed invariant-culture format before being concatenated
            // into both SQL strings.
            string startDate = "";
            DateTime parsedStartDate;
            if (DateTime.TryParse(base.Request["startDate"] ?? "", out parsedStartDate))
            {
                startDate = parsedStartDate.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            }
            // ISNULL uses the audit time and falls back to the release or transfer date when it is
            // null. Because of the ascending order, Rows[0] later holds the earliest such bill
            // after startDate.
            DataTable dataTable = DALHelper.Query("SELECT * FROM dbo.TBB2B_MoneyBill WHERE BillStatus IN (2,5)  AND ISNULL(OptAuditDateTime,ReleaseOrTransDate)>'" + startDate + "' ORDER BY ISNULL(OptAuditDateTime,ReleaseOrTransDate)").Tables[0];
            // Pending bills are filtered on AddDateTime rather than on audit time.
            DataTable dataTable2 = DALHelper.Query(" SELECT * FROM dbo.TBB2B_MoneyBill WHERE BillStatus=0 AND AddDateTime>'" + startDate + "' ORDER BY ISNULL(OptAuditDateTime,ReleaseOrTransDate)").Tables[0];
            // The table is emitted hidden (display:none). The first button in the footer makes it
            // visible.
            string text = "比较说明：‘统计开始时点’之前审核的统计不到有效时长&教训\\n\\n<br/>   <b> 统计开始时点：</b>2019-07-01\\n\\n<br/> <span style='color:red;'>待审核</span>\\n\\n<table  id='dgUnAudit'class='gridtable' style='display:none;'><tr><th>方案ID</th><th>单据编号</th>\r\n\r\n<th>对标方案</th><th>用户</th><th>用户类型</th><th>价格</th><th>全名</th><th>-</th><th>经销商名</th><th>-</th><th>支付时间</th><th>创建时间</th><th>耗时</th><th>解决用时</th><th>价格用时</th></tr>";
            foreach (DataRow dataRow in dataTable2.Rows)
            {
                string text2 = "";
                string billNo = dataRow["BillNo"].ToString();
                string remark = HttpUtility.HtmlEncode(dataRow["Remark"].ToString());
                // When AddDateTime is empty, the reference time is the current time. The elapsed
                // span is then about zero, so the label is empty or today's timestamp.
                DateTime now = DateTime.Now;
                if (dataRow["AddDateTime"].ToString() != "")
                {
                    now = Convert.ToDateTime(dataRow["AddDateTime"].ToString());
                }
                DateTime now2 = DateTime.Now;
                if (now2 > now)
                {
                    TimeSpan timeSpan = now2 - now;
                    // Days truncates the span, so 3 days 5 hours reads as "3天前". A span of 1 day
                    // 23 hours falls to the Days == 1 branch. Anything under a day shows only the
                    // timestamp.
                    if (timeSpan.Days > 1)
                    {
                        text2 = string.Concat(new string[]
                        {
                            (now2 - now).Days.ToString(),
                            "天前 ",
                            now.ToString("yyyy-MM-dd"),
                            " ",
                            now.ToString("HH:mm:ss")
                        });
                    }
                    else
                    {
                        timeSpan = now2 - now;
                        if (timeSpan.Days == 1)
                        {
                            text2 = "昨天 " + now.ToString("yyyy-MM-dd") + " " + now.ToString("HH:mm:ss");
                        }
                        else
                        {
                            text2 = now.ToString("yyyy-MM-dd") + " " + now.ToString("HH:mm:ss");
                        }
                    }
                }
                text += "<tr>";
                text += "<td style='text-align:center;'>";
                text += "<input type='checkbox' name='chkBill' />";
                text += "</td>";
                text += "<td>";
                // Pay types "1" and "2" fill the same cells and differ only in their labels. Both
                // repeat the single comparison bill from the first query. Any other value leaves
                // the comparison and total cells empty.
                if (dataRow["PayType"].ToString() == "1")
                {
                    text += "<span style='color:green;'>在线支付</span>";
                    text = string.Concat(new string[]
                    {
                        text,
                        "</td><td>",
                        billNo,
                        "</td><td>对标单据：",
                        dataTable.Rows.Count > 0 ? dataTable.Rows[0]["BillNo"]?.ToString() : "",
                        "</td><td>",
                        dataTable.Rows.Count > 0 ? dataTable.Rows[0]["TotalMoney"]?.ToString() : "",
                        "</td>"
                    });
                }
                else if (dataRow["PayType"].ToString() == "2")
                {
                    text += "<span style='color:blue;'>线下转账</span>";
                    text = string.Concat(new string[]
                    {
                        text,
                        "</td><td>",
                        billNo,
                        "</td><td>转账对标单据：",
                        dataTable.Rows.Count > 0 ? dataTable.Rows[0]["BillNo"]?.ToString() : "",
                        "</td><td>",
                        dataTable.Rows.Count > 0 ? dataTable.Rows[0]["TotalMoney"]?.ToString() : "",
                        "</td>"
                    });
                }
                else
                {
                    text += "<span>其他</span>";
                    text = text + "</td><td>" + billNo + "</td><td></td><td></td>";
                }
                // text2 stays empty when AddDateTime lies in the future, so this cell renders
                // blank.
                text = text + "<td style='color:red;'>" + text2 + "</td>";
                text += "<td>";
                text += remark;
                // Three empty cells follow the remark on each row.
                text += "<td></td>";
                text += "<td></td>";
                text += "<td></td>";
            }
            // "查询" shows the table, calls getShowTimeBillsDays on it and reveals the hide button
            // btnDg0. The hide button reverses the display changes. The export button passes the
            // table id to downLoadExcel.
            text += "</table>\r\n            <div>查询本页待审核耗时状况<input type='button' value='查询' onclick=\"$('#dgUnAudit').css('display','block'); getShowTimeBillsDays('#dgUnAudit',0,3); $('#btnDg0').css('display','block');  $('#btnDg1').css('display','none');\"  /><input type='button' value='隐藏' onclick=\"$('#dgUnAudit').css('display','none'); $('#btnDg0').css('display','none');  $('#btnDg1').css('display','block');\" style='display:none;'  id='btnDg0' /> <input type='button' onclick=\"downLoadExcel('dgUnAudit','2019级别对标-订单管理-待审核','待审核订单')\" value='导出'/></div>";
            // The view reads this property to render the markup.
            base.ViewBag.HtmlTable = text;
            return base.View();
        }
    }
}
