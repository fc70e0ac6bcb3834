using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace EVTAVIA.Controllers
{
    public static class ExcelHelper
    {
        /// <summary>
        /// A blank report: "Sheet1" with the given number of rows, each with the given number of cells.
        /// </summary>
        public static HSSFWorkbook GetExcelWorkbook(int rows, int cells)
        {
            HSSFWorkbook workbook = new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("Sheet1");
            for (int i = 0; i < rows; i++)
            {
                IRow row = sheet.CreateRow(i);
                for (int j = 0; j < cells; j++)
                {
                    row.CreateCell(j);
                }
            }
            return workbook;
        }
    }
}
