using System.Data;

namespace EVTAVIA.Controllers
{
    /// <summary>
    /// Excel import for the dispatch export.
    /// </summary>
    public static class XlsUtil
    {
        public static DataTable ExcelToDataTable(System.IO.Stream stream, int sheetIndex)
        {
            NPOI.SS.UserModel.ISheet sheet = NPOI.SS.UserModel.WorkbookFactory.Create(stream).GetSheetAt(sheetIndex);
            DataTable table = new DataTable();
            for (int r = sheet.FirstRowNum; r <= sheet.LastRowNum; r++)
            {
                NPOI.SS.UserModel.IRow row = sheet.GetRow(r);
                if (row == null)
                {
                    continue;
                }
                while (table.Columns.Count < row.LastCellNum)
                {
                    table.Columns.Add();
                }
                DataRow dataRow = table.NewRow();
                for (int c = 0; c < row.LastCellNum; c++)
                {
                    dataRow[c] = row.GetCell(c) == null ? "" : row.GetCell(c).ToString();
                }
                table.Rows.Add(dataRow);
            }
            return table;
        }

        /// <summary>
        /// The template's bill kind is used when the request names none.
        /// </summary>
        public static void SetBackStr(Model.Web_Query.GetDispatchBillSetDataModel data, string billType)
        {
            if (string.IsNullOrEmpty(data.DispatchBillType))
            {
                data.DispatchBillType = billType;
            }
        }
    }
}
