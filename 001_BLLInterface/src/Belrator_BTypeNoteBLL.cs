/*
 * Serves business-partner follow-up notes, pending collection records, arrears reports and billing
 * statistics to the phone client. Each public method asks PhoneInterfaceManger for the data
 * interface that matches the request's EditionName, runs one query through it, and wraps the
 * resulting DataTable in a HashObject whose first argument is the status code "0" for success or
 * "1" for failure. Result tables are changed in place by AddImage, which guarantees an ImageList
 * string column, and by AddRowData, which numbers rows across pages. Errors inside the try blocks
 * become failure responses instead of exceptions; FinishData is the only public method without
 * that guard.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using RALMEVEL.HashObject;
using Model.JsonClass;
using System.Data.SqlClient;
using Newtonsoft.Json;
using DBUtility.PhoneInterface;

namespace BLL.Interface
{
    public class Belrator_BTypeNoteBLL : Interface.BaseInterfaceBLL
    {
        /// <summary>
        /// Flat, string-only shape of one follow-up note row; every field, including the dates and
        /// the state, is carried as text.
        /// </summary>
        public class GetDataa
        {
            /// <summary>
            /// 记录ID
            /// </summary>
            public string NoteID;
            /// <summary>
            /// 操作员ID
            /// </summary>
            public string UserID;
            /// <summary>
            /// 操作员名称
            /// </summary>
            public string UserName;
            /// <summary>
            /// 往来单位ID
            /// </summary>
            public string BTypeID;
            /// <summary>
            /// 往来单位名称
            /// </summary>
            public string BTypeName;
            /// <summary>
            /// 记录时间
            /// </summary>
            public string NoteDate;
            /// <summary>
            /// 记录内容
            /// </summary>
            public string Content;
            /// <summary>
            /// 状态
            /// </summary>
            public string State;
            /// <summary>
            /// 完成时间
            /// </summary>
            public string CompleteDate;
            /// <summary>
            /// 完成人ID
            /// </summary>
            public string UserID2;
            /// <summary>
            /// 完成人名称
            /// </summary>
            public string UserName2;
        }
        public Belrator_BTypeNoteBLL() { }
        static Dictionary<string, DataTable> dic = new Dictionary<string, DataTable>();
        #region 获取往来单位跟踪记录表数据

        /// <summary>
        /// 获取往来单位跟踪记录表数据
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public HashObject GetBelrator_BTypeNote(LookBTypeNoteRootObject model)
        {
            try
            {
                DataTable dt = new DataTable();

                #region
                // The version-specific interface is chosen on each call from EditionName, so the
                // same request can reach different query logic for different editions.
                BasePhoneInterface basePhoneInterface = PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);
                dt = basePhoneInterface.LookBTypeNote(model);


                // Adds an empty ImageList column when the query result lacks one, so the client
                // always receives that column.
                dt = AddImage(dt, strcon.GetImageByAndroid);
                #endregion
                return HashObject.Create(strcon.NORMAL, "", "", dt);
            }
            catch (Exception ee)
            {
                // Any failure, including one from getPhoneInterfaceVersion, yields status "1" with
                // fixed Chinese messages and an empty string in place of the table; the exception
                // text is not returned.
                return HashObject.Create(strcon.ERROR, EditClass.Ksta, EditClass.Kmag, string.Empty);
            }
        }
        #endregion

        #region 新增往来单位跟踪记录表中的数据
        /// <summary>
        /// 新增往来单位跟踪记录表中的数据
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public HashObject InsertData(InsertBTypeNoteRootObject model)
        {
            try
            {
                // Whatever the edition interface's InsertData returns is passed back unchanged as
                // the payload.
                return HashObject.Create(strcon.NORMAL, "", "", PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName).InsertData(model));
            }
            catch (Exception ee)
            {
                return HashObject.Create(strcon.ERROR, EditClass.Ksta, EditClass.Kmag, string.Empty);
            }
        }
        #endregion

        #region 完成该跟踪记录
        /// <summary>
        /// 完成该跟踪记录
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="EditionName"></param>
        /// <param name="LoginID"></param>
        /// <param name="NoteID"></param>
        /// <param name="Comment"></param>
        /// <returns></returns>
        public bool FinishData(string DbName, string EditionName, string LoginID, string NoteID, string Comment)
        {
            // Unlike the other public methods, this call has no try/catch, so exceptions from the
            // edition interface reach the caller.
            return PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName).FinishData(DbName, LoginID, NoteID, Comment);
        }
        #endregion
        #region 获取该往来单位为完成状态的销售合同的收款记录
        /// <summary>
        /// 获取该往来单位为完成状态的销售合同的收款记录
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public HashObject GetBTypeWaitBillGatherList(GetBTypeWaitBillGatherListModel model)
        {
            try
            {
                BasePhoneInterface basePhoneInterface = PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);

                DataTable dt = basePhoneInterface.GetBTypeWaitBillGatherList(model);

                // Filtering applies only on the first page and only with a non-empty UserID. A
                // PageIndex that does not parse as an integer counts as 0 and falls through to the
                // plain return below.
                if (MySqlData.GetInt(model.PageIndex) == strcon.ENUMBER1 && MySqlData.GetStr(model.UserID) != strcon.CEMPTYSTRING)
                {
                    if (dt.Rows.Count > strcon.ENUMBER0)
                    {
                        // Rows whose Code is "001" are set aside, and the first remaining row
                        // decides whether the caller may proceed. For example, with Codes 001, 003
                        // and 004, where the first non-001 row belongs to the caller, only the 003
                        // and 004 rows come back.
                        List<DataRow> Adt = dt.AsEnumerable().Where(T => T.Field<string>(strcon.CCODE) != "001").ToList<DataRow>();
                        if (Adt.Count > strcon.ENUMBER0)
                        {
                            DataRow dr = Adt[0];
                            // If that first row has a different owner, the method returns status
                            // "1" together with the full unfiltered table.
                            if (model.UserID != dr[strcon.CUSERID].ToString())
                            {
                                return HashObject.Create(strcon.ERROR, "提示", "提示", dt);
                            }
                            if (dr.Field<string>(strcon.CCODE) == "002")
                            {
                                return HashObject.Create(strcon.ERROR, "提示", "提示", dt);
                            }
                            // Copy followed by Clear keeps the column schema but drops the rows,
                            // so ImportRow can append the filtered rows to a table of the same
                            // shape.
                            DataTable dtTemp = dt.Copy();
                            dtTemp.Clear();
                            foreach (DataRow d in Adt)
                            {
                                dtTemp.ImportRow(d);
                            }
                            // Both message texts come from WzClasss, which returns empty strings
                            // for every view name.
                            return HashObject.Create(strcon.NORMAL, WzClasss.Getsta(strcon.BView_Belrator_BTypeNote), WzClasss.Getmag(strcon.BView_Belrator_BTypeNote), dtTemp);
                        }
                        else
                        {
                            return HashObject.Create(strcon.ERROR, "提示", "提示", dt);
                        }
                    }
                    else
                    {
                        return HashObject.Create(strcon.ERROR, "提示", "提示", dt);
                    }
                }
                else
                {
                    // Later pages, and requests without a UserID, get the query result untouched.
                    return HashObject.Create(strcon.NORMAL, "", "", dt);
                }

            }
            catch (Exception ee)
            {
                return HashObject.Create(strcon.ERROR, EditClass.Ksta, EditClass.Kmag, string.Empty);
            }
        }
        #endregion

        #region 往来单位欠款统计
        /// <summary>
        /// 往来单位欠款统计
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public HashObject LossCustomerReport(LossCustomerReportObject model)
        {
            // The status starts as failure and becomes "0" only after the query returns, so an
            // exception during the query leaves it at "1".
            string sta = strcon.ERROR;
            string mag = string.Empty;
            string JRReson = string.Empty;
            DataTable dt = new DataTable();
            try
            {
                BasePhoneInterface basePhoneInterface = PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);

                dt = basePhoneInterface.LossCustomerReport(model);
                sta = strcon.NORMAL;
                JRReson = "暂无数据！！";
                if (dt.Rows.Count > strcon.ENUMBER0)
                {
                    // PageIndex arrives 1-based from the client; subtracting 1 gives the 0-based
                    // page that AddRowData expects.
                    dt = AddRowData(dt, Convert.ToInt32(model.PageIndex) - strcon.ENUMBER1);
                    dt = AddImage(dt, strcon.GetImageByLossCustomerReport);
                }
                else
                {
                    JRReson = strcon.CEMPTYSTRING;
                    dt = new DataTable();
                }
            }
            catch (Exception ee)
            {
                // This is the only method that puts the exception message in its response, with
                // "0_1" as the mag value.
                JRReson = "操作发生异常，异常原因：" + ee.Message;
                mag = strcon.NUMBER0_1;
            }
            return HashObject.Create(sta, JRReson, mag, dt);
        }
        #endregion

        #region 获取开单统计
        /// <summary>
        /// 获取开单统计
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public HashObject GetBillGatherData(GetBillGatherData model)
        {
            try
            {
                DataTable dt = new DataTable();
                #region
                dt = PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName).GetBillGatherData(model);

                dt = AddImage(dt, strcon.GetImageByBillGatherData);

                #endregion
                return HashObject.Create(strcon.NORMAL, "", "", dt);
            }
            catch (Exception ee)
            {
                return HashObject.Create(strcon.ERROR, EditClass.Ksta, EditClass.Kmag, string.Empty);
            }
        }
        #endregion

        /// <summary>
        /// Local constants: status codes, column names and view names used by the methods above.
        /// </summary>
        private static class strcon
        {
            public const string NORMAL = "0";
            public const string ERROR = "1";
            public const int ENUMBER0 = 0;
            public const int ENUMBER1 = 1;
            public const string CEMPTYSTRING = "";
            public const string NUMBER0_1 = "0_1";
            public const string CCODE = "Code";
            public const string CUSERID = "UserID";
            public const string BView_Belrator_BTypeNote = "BView_Belrator_BTypeNote";
            /// <summary>
            /// All three image-column constants hold the same name, so every response carries a
            /// single ImageList column.
            /// </summary>
            public const string GetImageByAndroid = "ImageList";
            public const string GetImageByLossCustomerReport = "ImageList";
            public const string GetImageByBillGatherData = "ImageList";
        }

        private static class EditClass
        {
            public const string Ksta = "操作失败";
            public const string Kmag = "操作发生异常";
        }

        private static class MySqlData
        {
            public static int GetInt(object value)
            {
                int result;
                // Null or non-numeric input yields 0 instead of throwing; "1" yields 1.
                return int.TryParse(Convert.ToString(value), out result) ? result : 0;
            }

            public static string GetStr(object value)
            {
                return Convert.ToString(value) ?? "";
            }
        }

        /// <summary>
        /// 按视图名取提示；提示文本不在库中，为空
        /// </summary>
        private static class WzClasss
        {
            /// <summary>
            /// Both lookups ignore the view name and return empty text.
            /// </summary>
            public static string Getsta(string view)
            {
                return "";
            }

            public static string Getmag(string view)
            {
                return "";
            }
        }

        /// <summary>
        /// 加图片列（列名为 column），没有图片时为空串
        /// </summary>
        private static DataTable AddImage(DataTable dt, string column)
        {
            // An existing column with this name is left as it is, values included.
            if (!dt.Columns.Contains(column))
            {
                // DefaultValue covers rows added later; the loop fills the rows that already
                // exist, because they hold DBNull in a column added before its default was set.
                dt.Columns.Add(column, typeof(string)).DefaultValue = "";
                foreach (DataRow row in dt.Rows)
                {
                    row[column] = "";
                }
            }
            return dt;
        }

        /// <summary>
        /// 加行号列，第 pageIndex 页（从 0 起）的行号接着前几页编号
        /// </summary>
        private static DataTable AddRowData(DataTable dt, int pageIndex)
        {
            if (!dt.Columns.Contains("RowNumber"))
            {
                dt.Columns.Add("RowNumber", typeof(int));
            }
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Numbering continues across pages: with pageIndex 2 and a NewPageSize of 10, the
                // rows get 21, 22 and so on. Any existing RowNumber values are overwritten.
                dt.Rows[i]["RowNumber"] = pageIndex * NewPageSize + i + 1;
            }
            return dt;
        }
    }
}
