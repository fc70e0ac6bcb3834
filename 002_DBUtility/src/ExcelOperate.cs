/*
 * Moves tabular data between Excel workbooks and ADO.NET tables in two ways.
 * ImportDataSetFromExcel reads every sheet through NPOI into a DataSet of string columns, taking
 * the first row as headers. The other three methods use the ACE OLE DB provider with the same
 * connection string. One lists sheet names, one runs a caller's query into a DataTable, and one
 * inserts each DataTable row with a parameterised command. Each opens and closes its own
 * connection, so no state is shared between calls.
 */
using System;
using System.IO;
using System.Linq;
using System.Data;
using System.Data.OleDb;

namespace DBUtility
{
    /// <summary>
    /// Excel操作类
    /// </summary>
    public class ExcelOperate
    {
        public ExcelOperate()
        {
        }
        /// <summary>
        /// 将Excel中数据转换为DataSet对象
        /// </summary>
        /// <param name="xlsFileName">Excel文件物理路径</param>
        /// <param name="message">输出提示信息</param>
        /// <returns>DataSet</returns>
        public static DataSet ImportDataSetFromExcel(string xlsFileName, ref string message)
        {
            // message is only set on the missing-file path; on success it keeps whatever the
            // caller passed in.
            DataSet ds = null;
            if (!File.Exists(xlsFileName))    //判断excel文件是否存在
            {
                message = "Excel文件不存在";
                return ds;
            }

            NPOI.SS.UserModel.IWorkbook workbook;
            // The workbook is built completely from the stream, so the file can be closed before
            // the sheets are read. WorkbookFactory picks the .xls or .xlsx format from the
            // content.
            using (FileStream fs = new FileStream(xlsFileName, FileMode.Open, FileAccess.Read))
            {
                workbook = NPOI.SS.UserModel.WorkbookFactory.Create(fs);
            }
            NPOI.SS.UserModel.DataFormatter formatter = new NPOI.SS.UserModel.DataFormatter();

            ds = new DataSet();
            for (int s = 0; s < workbook.NumberOfSheets; s++)
            {
                NPOI.SS.UserModel.ISheet sheet = workbook.GetSheetAt(s);
                //读取一个sheet页
                DataTable dt = new DataTable();
                //获取行数和列数
                int rows = sheet.LastRowNum + 1;
                // Column count is the largest LastCellNum of any row, not just the header. A
                // header with 3 cells and a data row with 5 gives cols = 5, and the two extra
                // columns get generated names.
                int cols = 0;
                for (int r = 0; r < rows; r++)
                {
                    NPOI.SS.UserModel.IRow row = sheet.GetRow(r);
                    if (row != null && row.LastCellNum > cols)
                    {
                        cols = row.LastCellNum;
                    }
                }
                // A sheet with no data row below the header, or with no cells at all, adds no
                // table, so table indexes in the DataSet can differ from sheet indexes.
                if (rows <= 1 || cols <= 0)
                {
                    continue;
                }
                //第一行是列名，将列名生成构造DataTable
                for (int j = 0; j < cols; j++)
                {
                    string value = formatter.FormatCellValue(sheet.GetRow(0)?.GetCell(j));
                    //字段名不允许有Null值或为空
                    if (string.IsNullOrEmpty(value))
                    {
                        value = "未命名_" + (j + 1);
                    }
                    //列名重复时追加序号
                    string baseName = value;
                    int suffix = 1;
                    // Duplicates get _2, _3 and so on: headers Name, Name, Name become Name,
                    // Name_2, Name_3. The loop keeps counting if a generated name is already
                    // taken.
                    while (dt.Columns.Cast<DataColumn>().Any(c => c.ColumnName == value))
                    {
                        value = baseName + "_" + (++suffix);
                    }
                    DataColumn dc = new DataColumn(value, typeof(string));
                    dt.Columns.Add(dc);
                }
                for (int i = 1; i < rows; i++)
                {
                    DataRow dr = dt.NewRow();
                    for (int j = 0; j < cols; j++)
                    {
                        // Missing rows or cells are reached through ?., so gaps in the sheet still
                        // yield one DataRow per row index up to LastRowNum.
                        string value = formatter.FormatCellValue(sheet.GetRow(i)?.GetCell(j));
                        dr[j] = value;
                    }
                    dt.Rows.Add(dr);
                }
                //把表增加到DataSet
                ds.Tables.Add(dt);
            }
            return ds;
        }


        /// <summary>
        /// 获取excel工作表名称
        /// </summary>
        public static string[] GetExcelSheetNames(string filePath)
        {
            string strCon = "Provider=Microsoft.ACE.OLEDB.12.0;" + "Data Source=" + filePath + ";Extended Properties=Excel 8.0";
            OleDbConnection myConn = new OleDbConnection(strCon);
            myConn.Open();

            System.Data.DataTable schemaTable = myConn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
            // The schema table is a disconnected copy, so closing the connection here does not
            // affect reading it below.
            myConn.Close();


            if (schemaTable == null)
            {
                return null;
            }

            String[] excelSheets = new String[schemaTable.Rows.Count];
            int i = 0;

            foreach (DataRow row in schemaTable.Rows)
            {
                excelSheets[i] = Convert.ToString(row["TABLE_NAME"]);
                i++;
            }

            return excelSheets;
        }

        /// <summary>
        /// 从指定Excel工作簿里读取数据
        /// </summary>
        public static DataTable ReadExcel(string filePath, string sqlText)
        {
            string strCon = "Provider=Microsoft.ACE.OLEDB.12.0;" + "Data Source=" + filePath + ";Extended Properties=Excel 8.0";

            OleDbConnection myConn = new OleDbConnection(strCon);
            try
            {
                OleDbDataAdapter myCommand = new OleDbDataAdapter(sqlText, myConn);

                DataTable myTable = new DataTable();
                myConn.Open();
                // sqlText is run exactly as given, so the caller chooses sheet, columns and
                // filter. The finally block closes the connection even when Open or Fill throws.
                int ret = myCommand.Fill(myTable);
                myConn.Close();
                return myTable;
            }
            finally
            {
                if (myConn != null)
                    myConn.Close();
            }
        }

        /// <summary>
        /// datatable 数据写入到excel
        /// </summary>
        public static void WriteExcel(string filePath, string tablename, DataTable dt)
        {
            string strCon = "Provider=Microsoft.ACE.OLEDB.12.0;" + "Data Source=" + filePath + ";Extended Properties=Excel 8.0";
            OleDbConnection myConn = new OleDbConnection(strCon);
            try
            {
                string sqlText = "";
                myConn.Open();
                OleDbCommand myCmd;
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    sqlText = String.Format("insert into [{0}](", tablename);
                    foreach (DataColumn dc in dt.Columns)
                    {
                        sqlText = sqlText + string.Format("[{0}],", dc.ColumnName);
                    }
                    sqlText = sqlText.Substring(0, sqlText.Length - 1);
                    // For columns A and B and table T the text becomes insert into
                    // [T]([A],[B])values(?,?). It is rebuilt for every row even though it depends
                    // only on the columns.
                    sqlText = sqlText + ")values(" + string.Join(",", Enumerable.Repeat("?", dt.Columns.Count)) + ")";
                    myCmd = new OleDbCommand(sqlText, myConn);
                    foreach (DataColumn dc in dt.Columns)
                    {
                        // OLE DB parameters bind by position, not by name, so values must be added
                        // in the same column order used to build the text.
                        myCmd.Parameters.AddWithValue("?", dt.Rows[j][dc]);
                    }
                    int aa = myCmd.ExecuteNonQuery();
                }
                myConn.Close();
            }
            finally
            {
                if (myConn != null)
                    myConn.Close();
            }
        }
    }
}
