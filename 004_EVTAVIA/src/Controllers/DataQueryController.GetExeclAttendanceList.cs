/*
 * Builds an .xls attendance export. One page of attendance statistics is fetched via
 * getWEBEditionName() for the date range, employee and paging, written into a single NPOI sheet
 * under a fixed header row, then returned as a file download.
 */
using ClassLibraryMD;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web;
using System.Web.Http;
using System.Web.Http.Controllers;
using Newtonsoft.Json;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using System.Data;
using System.IO;
namespace EVTAVIA.Controllers
{
   public partial class DataQueryController : BaseController
    {
        //导出
        public System.Web.Mvc.FileResult GetExeclAttendanceList(string stardate, string enddate, string employeeId, int pagesize, int page)
        {
            int count = 0;
            DataTable dt = getWEBEditionName().GetAttendanceStatisticsList(stardate, enddate, employeeId, pagesize, page, ref count, DBName);
            HSSFWorkbook hssfworkbook = Utility.InitializeWorkbook();
            ISheet sheet = hssfworkbook.CreateSheet("出勤记录表");
            IRow row = sheet.CreateRow(0);
            row.CreateCell(0).SetCellValue("出勤日期");
            row.CreateCell(1).SetCellValue("上班打卡时间");
            row.CreateCell(2).SetCellValue("下班打卡时间");
            row.CreateCell(3).SetCellValue("工作时长");
            // Table row i goes to sheet row i + 1 because row 0 holds the header, and table
            // columns 2 to 4 fill sheet columns 1 to 3.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                row = sheet.CreateRow(i + 1);
                row.CreateCell(0).SetCellValue(i + 1);
                row.CreateCell(1).SetCellValue(dt.Rows[i][2].ToString());
                row.CreateCell(2).SetCellValue(dt.Rows[i][3].ToString());
                row.CreateCell(3).SetCellValue(dt.Rows[i][4].ToString());
            }
            MemoryStream file = new MemoryStream();
            hssfworkbook.Write(file);
            // Write leaves the stream at its end, so rewinding lets the file result send the
            // workbook from its first byte.
            var r = file.Seek(0, SeekOrigin.Begin);
            return File(file, "application/vnd.ms-excel", "出勤记录表" + ".xls");
        }
    }

}
