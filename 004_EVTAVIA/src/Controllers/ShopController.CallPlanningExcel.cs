/*
 * Takes an uploaded spreadsheet of call-planning rows, saves it on the server, checks each row and
 * loads the rows that pass through the edition service. Control runs in stages: check the file
 * extension, save and read the file into a DataTable, drop rows by column-length tests, project to
 * six columns, run per-row database checks, then build a two-column key table for
 * ExcelCallPlanning alongside the full table. Each exit, including success, returns through
 * Failure with its own message. The saved file is deleted only on the paths after the key table is
 * built.
 */
using System;
using System.Data;
using System.IO;
using System.Web;
using System.Web.Mvc;
using Singletons;

namespace EVTAVIA.Controllers
{
    public partial class ShopController : BaseController
    {
        #region call excel earlyIn
        public ActionResult CallPlanningExcel()
        {
            HttpFileCollection files = System.Web.HttpContext.Current.Request.Files;
            // The extension of the first posted file is tested with Contains rather than an exact
            // match, so any extension holding the configured text passes.
            if ((Path.GetExtension(files[IntConstants.GetInt(83216)].FileName).Contains(StringTable.GetString(202814)) ? 1 : 0) == IntConstants.GetInt(83220))
            {
                return Failure(this, StringTable.GetString(202819));
            }
            string folder = Server.MapPath(StringTable.GetString(137066));
            DateTime now = DateTime.Now;
            string stamp = now.ToString(StringTable.GetString(67501));
            // The mapped folder string is used as the format pattern, filled with the timestamp
            // and the uploaded name; Path.GetFileName strips any client-side directory part.
            string filePath = string.Format(folder, stamp, Path.GetFileName(files[IntConstants.GetInt(83224)].FileName));
            files[IntConstants.GetInt(83228)].SaveAs(filePath);
            DataTable table = CommonHelper.readTable(this, filePath);
            for (int s = IntConstants.GetInt(83232); s < table.Rows.Count; s += IntConstants.GetInt(83264))
            {
                DataRow row = table.Rows[s];
                bool remove;
                // A row goes on to the fourth-column test only when all three trimmed column
                // lengths exceed their thresholds; otherwise the else branch sets the outcome from
                // a fixed constant.
                if (row[StringTable.GetString(202869)].ToString().Trim().Length > IntConstants.GetInt(83236)
                    && row[StringTable.GetString(202874)].ToString().Trim().Length > IntConstants.GetInt(83240)
                    && row[StringTable.GetString(202884)].ToString().Trim().Length > IntConstants.GetInt(83244))
                {
                    remove = (row[StringTable.GetString(220405)].ToString().Trim().Length > IntConstants.GetInt(83248) ? 1 : 0) == IntConstants.GetInt(83252);
                }
                else
                {
                    remove = (byte)IntConstants.GetInt(83256) != 0;
                }
                if (remove)
                {
                    // RemoveAt shifts every later row down one index, so the counter is adjusted
                    // before the loop step to account for the shift.
                    table.Rows.RemoveAt(s);
                    s -= IntConstants.GetInt(83260);
                }
            }
            DataView view = table.DefaultView;
            string[] columns = new string[IntConstants.GetInt(83268)];
            columns[IntConstants.GetInt(83272)] = StringTable.GetString(202869);
            columns[IntConstants.GetInt(83276)] = StringTable.GetString(202874);
            columns[IntConstants.GetInt(83280)] = StringTable.GetString(202879);
            columns[IntConstants.GetInt(83284)] = StringTable.GetString(202884);
            columns[IntConstants.GetInt(83288)] = StringTable.GetString(220410);
            columns[IntConstants.GetInt(83292)] = StringTable.GetString(220405);
            // ToTable keeps only these six columns, in this order, with the first argument as the
            // distinct flag. That order is what the positional column removals further down rely
            // on.
            table = view.ToTable(IntConstants.GetInt(83296) != 0, columns);
            if ((table.Rows.Count > IntConstants.GetInt(83300) ? 1 : 0) == IntConstants.GetInt(83304))
            {
                return Failure(this, StringTable.GetString(202846));
            }
            for (int k = IntConstants.GetInt(83308); k < table.Rows.Count; k += IntConstants.GetInt(83344))
            {
                DataRow row = table.Rows[k];
                DateTime planDate = Convert.ToDateTime(row[StringTable.GetString(202869)]);
                // The current time is refreshed on each row, then formatted and parsed back so the
                // comparison only sees the parts the pattern keeps.
                now = DateTime.Now;
                if (DateTime.Compare(Convert.ToDateTime(now.ToString(StringTable.GetString(19009))), planDate) > IntConstants.GetInt(83312))
                {
                    return Failure(this, StringTable.GetString(220415));
                }
                // Cell values go through EscapeSql before being formatted into the query text;
                // each scalar is cast to int, so the query must return an integer.
                if ((int)CommonHelper.GetDatabase(ControllerContext).ExecuteScalar(string.Format(StringTable.GetString(220440), EscapeSql(row[StringTable.GetString(202869)].ToString()), EscapeSql(row[StringTable.GetString(202874)].ToString()))) > IntConstants.GetInt(83316))
                {
                    return Failure(this, StringTable.GetString(220746));
                }
                if ((int)CommonHelper.GetDatabase(ControllerContext).ExecuteScalar(string.Format(StringTable.GetString(220781), EscapeSql(row[StringTable.GetString(202874)].ToString()))) == IntConstants.GetInt(83320))
                {
                    return Failure(this, StringTable.GetString(220953));
                }
                if ((int)CommonHelper.GetDatabase(ControllerContext).ExecuteScalar(string.Format(StringTable.GetString(221010), EscapeSql(row[StringTable.GetString(220405)].ToString()))) == IntConstants.GetInt(83324))
                {
                    return Failure(this, StringTable.GetString(221135));
                }
                if ((int)CommonHelper.GetDatabase(ControllerContext).ExecuteScalar(string.Format(StringTable.GetString(221176), EscapeSql(row[StringTable.GetString(202874)].ToString()), EscapeSql(row[StringTable.GetString(220405)].ToString()))) == IntConstants.GetInt(83328))
                {
                    return Failure(this, StringTable.GetString(221470));
                }
                if (getWEBEditionName().ifExistLodeName(row[StringTable.GetString(202884)].ToString(), "", DBName) == IntConstants.GetInt(83332))
                {
                    return Failure(this, StringTable.GetString(221503));
                }
                // The same column value is passed as both the first and the second argument. Rows
                // for which this lookup returns the configured count are dropped from the table
                // rather than failing the upload.
                if (getWEBEditionName().GetSimpleCallPlanningList(row[StringTable.GetString(220405)].ToString(), row[StringTable.GetString(220405)].ToString(), "", row[StringTable.GetString(202874)].ToString(), DBName).Rows.Count == IntConstants.GetInt(83336))
                {
                    table.Rows.RemoveAt(k);
                    k -= IntConstants.GetInt(83340);
                }
            }
            // Clone copies only the schema, and rows are added from ItemArray copies, so removing
            // columns from planTable leaves table intact for the later call.
            DataTable planTable = table.Clone();
            for (int n = IntConstants.GetInt(83348); n < table.Rows.Count; n += IntConstants.GetInt(83352))
            {
                planTable.Rows.Add(table.Rows[n].ItemArray);
            }
            // Each RemoveAt shifts later columns left, so every index here refers to positions
            // after the previous removal.
            planTable.Columns.RemoveAt(IntConstants.GetInt(83356));
            planTable.Columns.RemoveAt(IntConstants.GetInt(83360));
            planTable.Columns.RemoveAt(IntConstants.GetInt(83364));
            planTable.Columns.RemoveAt(IntConstants.GetInt(83368));
            DataView planView = planTable.DefaultView;
            string[] keyColumns = new string[IntConstants.GetInt(83372)];
            keyColumns[IntConstants.GetInt(83376)] = StringTable.GetString(202869);
            keyColumns[IntConstants.GetInt(83380)] = StringTable.GetString(202874);
            // The key table is reduced to the two key columns with the configured distinct flag.
            planTable = planView.ToTable(IntConstants.GetInt(83384) != 0, keyColumns);
            FileInfo file = new FileInfo(filePath);
            int result;
            // When the key table's row count is at or below its threshold, the outcome is fixed by
            // a constant; otherwise the upload proceeds only if the full table's row count exceeds
            // its own threshold.
            if ((byte)(planTable.Rows.Count <= IntConstants.GetInt(83388) ? IntConstants.GetInt(83396) : (table.Rows.Count > IntConstants.GetInt(83392) ? 1 : 0)) != 0)
            {
                result = getWEBEditionName().ExcelCallPlanning(planTable, table, LoginId, EditionName, DBName);
            }
            else
            {
                file.Delete();
                return Failure(this, StringTable.GetString(221544));
            }
            file.Delete();
            // The count returned by ExcelCallPlanning only chooses between two messages, and both
            // go through Failure.
            if (result > IntConstants.GetInt(83400))
            {
                return Failure(this, StringTable.GetString(221553));
            }
            return Failure(this, StringTable.GetString(221574));
        }
        #endregion
    }
}
