/*
 * Exports a customer table as a downloadable legacy .xls workbook. It loads the data, writes a
 * fixed 14-column header into row 0, and copies each table row into the row below it. It then
 * buffers the workbook in memory and returns it as a file.
 */
using System;
using System.Web;
using System.Web.Mvc;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System.IO;
using System.Data;
using System.Web.UI;
using NPOI.HSSF.Util;
using NPOI.POIFS.FileSystem;
using DBUtility;
using Newtonsoft.Json;
using System.Runtime.Serialization.Json;
using ICSharpCode.SharpZipLib.Zip;



namespace EVTAVIA.Controllers
{
    public partial class WLTManageController : BaseController
    {
        public FileResult GetExcelCustomerData()
        {  
            DataTable dt = getWEBEditionName().GetBtypecuslodeExcel(DBName);
            // HSSFWorkbook writes the binary .xls format, which matches the MIME type and
            // extension returned below.
            HSSFWorkbook xssfworkbook = new HSSFWorkbook(); 
            ISheet sheet1 = xssfworkbook.CreateSheet("集客客户信息");
            // With rowCount fixed at 1, the loop visits every table row exactly once.
            int rowCount = 1;//行数
            //设置列头
            IRow row1 = sheet1.CreateRow(0);//excel第一行设为列头
            row1.CreateCell(0).SetCellValue("客户名称");
            row1.CreateCell(1).SetCellValue("承载速率");
            row1.CreateCell(2).SetCellValue("物理接口");
            row1.CreateCell(3).SetCellValue("业务用途");
            row1.CreateCell(4).SetCellValue("客户地市");
            row1.CreateCell(5).SetCellValue("客户类型");
            row1.CreateCell(6).SetCellValue("是否资维客户");
            row1.CreateCell(7).SetCellValue("业务状态");
            row1.CreateCell(8).SetCellValue("客户成功经理");
            row1.CreateCell(9).SetCellValue("商机编码");
            row1.CreateCell(10).SetCellValue("业务号码");
            row1.CreateCell(11).SetCellValue("备注");
            row1.CreateCell(12).SetCellValue("IP地址");
            row1.CreateCell(13).SetCellValue("二次开发客户(集客二次开发客户/云客二次开发客户)");
            //将数据逐步写入sheet1各个行
            for (int i = 0; i < dt.Rows.Count; i += rowCount)
            {
                // Sheet row i+1 holds table row i, because row 0 is the header.
                IRow row = sheet1.CreateRow(i + 1);
                row.CreateCell(0).SetCellValue(dt.Rows[i][0].ToString());
                row.CreateCell(1).SetCellValue(dt.Rows[i][1].ToString());
                row.CreateCell(2).SetCellValue(dt.Rows[i][2].ToString());
                row.CreateCell(3).SetCellValue(dt.Rows[i][3].ToString());
                row.CreateCell(4).SetCellValue(dt.Rows[i][4].ToString());
                row.CreateCell(5).SetCellValue(dt.Rows[i][5].ToString());
                row.CreateCell(6).SetCellValue(dt.Rows[i][6].ToString());
                row.CreateCell(7).SetCellValue(dt.Rows[i][7].ToString());
                row.CreateCell(8).SetCellValue(dt.Rows[i][8].ToString());
                row.CreateCell(9).SetCellValue(dt.Rows[i][9].ToString());
                row.CreateCell(10).SetCellValue(dt.Rows[i][10].ToString());
                // The cell reads 是 only when the text is exactly "1"; a DBNull, which becomes "",
                // or any other value gives 否.
                row.CreateCell(11).SetCellValue(dt.Rows[i][11].ToString() == "1" ? "是" : "否");

                string ipText = "";
                if (!string.IsNullOrEmpty(dt.Rows[i][12].ToString()) && !string.IsNullOrEmpty(dt.Rows[i][13].ToString()))
                {
                    ipText = "IP:" + dt.Rows[i][12].ToString() + "/" + dt.Rows[i][13].ToString();
                }
                row.CreateCell(12).SetCellValue(ipText);

                // The cell takes source column 14, so the table must have at least 15 columns or
                // the indexer throws.
                row.CreateCell(13).SetCellValue(dt.Rows[i][14].ToString());
            }
            //写入到客户端 
            MemoryStream ms = new MemoryStream();
            xssfworkbook.Write(ms);
            // Write leaves the position at the end of the stream; without rewinding, the response
            // body would be empty.
            ms.Seek(0, SeekOrigin.Begin);
            // The file name is the current local date in yyyyMMdd form, so exports made on the
            // same day get the same name.
            return File(ms, "application/vnd.ms-excel", DateTime.Now.ToString("yyyyMMdd") + ".xls");
        }
    }
}
