using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace EVTAVIA.Controllers
{
    /// <summary>
    /// Excel (xls) reports.
    /// </summary>
    public static class ReportHelper
    {
        public static HSSFWorkbook CreateHSSFWorkbook()
        {
            return new HSSFWorkbook();
        }

        public static ISheet CreateWorkbookSheet(HSSFWorkbook book, string name)
        {
            return book.CreateSheet(name);
        }

        public static IRow CreateSheetRow(ISheet sheet, int index)
        {
            return sheet.CreateRow(index);
        }
    }
}
