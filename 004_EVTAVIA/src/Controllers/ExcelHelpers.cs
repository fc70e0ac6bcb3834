using System;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace EVTAVIA.Controllers
{
    /// <summary>
    /// Excel (xls) writing for the account report: rows and cells are made when first asked for.
    /// </summary>
    public static class General
    {
        public static HSSFWorkbook GetHSSFWorkbook()
        {
            return new HSSFWorkbook();
        }

        public static ISheet GetISheet(IWorkbook book, string name)
        {
            return book.GetSheet(name) ?? book.CreateSheet(name);
        }

        public static IRow GetIRow(ISheet sheet, int index)
        {
            return sheet.GetRow(index) ?? sheet.CreateRow(index);
        }

        public static ICell GetICell(IRow row, int index)
        {
            return row.GetCell(index) ?? row.CreateCell(index);
        }

        public static void CreatedICell(ICell cell, string value)
        {
            cell.SetCellValue(value);
        }

        /// <summary>
        /// The value as text ("" for none).
        /// </summary>
        public static string AddQuoteF(object value)
        {
            return value == null || value == DBNull.Value ? "" : value.ToString();
        }

        /// <summary>
        /// The text as a number; 0 when it is not one.
        /// </summary>
        public static decimal FormatDecimal(string value)
        {
            decimal number;
            return decimal.TryParse(value, out number) ? number : 0;
        }

        public static decimal FormatDecimalAdd(decimal sum, decimal value)
        {
            return sum + value;
        }
    }

    /// <summary>
    /// Excel (xls) writing for the sale report export.
    /// </summary>
    public static class NPOIFunc
    {
        public static HSSFWorkbook CreateHSSFWorkbook()
        {
            return new HSSFWorkbook();
        }

        public static ISheet CreateSheet(IWorkbook book, string name)
        {
            return string.IsNullOrEmpty(name) ? book.CreateSheet() : book.CreateSheet(name);
        }

        public static IRow CreateRow(ISheet sheet, int index)
        {
            return sheet.CreateRow(index);
        }

        public static ICell CreateCell(IRow row, int index)
        {
            return row.CreateCell(index);
        }

        public static void CreateCell(ICell cell, string value)
        {
            cell.SetCellValue(value);
        }

        public static void CreateCell(ICell cell, double value)
        {
            cell.SetCellValue(value);
        }

        public static void WriteToFile(IWorkbook book, Stream stream)
        {
            book.Write(stream);
        }
    }
}
