/*
 * Builds the replies of a mobile daily-sales report. Each public method picks a data-access object
 * by the request's systemkey, reads one or more tables from it, and reshapes them into a
 * HashObject of code, description, text and data. The list methods pass the raw table through
 * CopyDataTable with pagesize minus 2 and then sort the result. They also turn single columns into
 * comma-joined strings under fixed keys, where an empty result gets "0" or no keys at all. The
 * nested static classes hold the shared key names, column names, filter fragments and conversion
 * helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using DBUtility;
using DBUtility.PhoneInterface;
using Model.JsonClass;
using RALMEVEL.HashObject;
using System.Data;
 
namespace BLL.Interface
{
    /// <summary>
    /// Serves the mobile daily-sales report. Each public method wraps its result in a HashObject as
    /// a status code, a message and keyed data.
    /// </summary>
    public class GetDaySaleList:BaseInterfaceBLL
    {

        public GetDaySaleList()
        { 
        }

        /// <summary>
        /// Returns a status of Succeed even when the query finds no rows; in that case the hash
        /// holds no keys at all. Exceptions from the data layer or from converting pagesize are not
        /// caught here.
        /// </summary>
        public RALMEVEL.HashObject.HashObject GetPtypeList(GetDaySalePTypeList model)
        {

            RALMEVEL.HashObject.HashObject hash = new RALMEVEL.HashObject.HashObject();

            // The systemkey chooses which BasePhoneInterface implementation answers the query, so
            // every later call goes to that same data source.
            BasePhoneInterface dal = PhoneInterfaceManger.getPhoneInterfaceVersion(model.systemkey);
       
             string tstrSql=string.Empty;
           
            DataTable dtPtype = dal.GetDaySaleList(model);

            // CopyDataTable receives pagesize minus 2, so a pagesize of "20" passes 18. A null
            // pagesize converts to 0 and passes -2, and non-numeric text throws FormatException.
            DataTable dalpdget = this.CopyDataTable(dtPtype, Convert.ToInt32(model.pagesize) - 2);

            // Sorting runs on the copied table only, and only if it has a PTypeIntCode column.
            dalpdget = JsonTool.SortDataTable(dalpdget, CommonKeyField.PTypeSortField);


            if (dalpdget.Rows.Count > 0)
            {
                // The two joined code lists are built from dtPtype, the full table returned by the
                // data layer, not from the copied and sorted dalpdget. They can therefore hold
                // more values than DataList holds rows.
                hash.Set(CommonKeyField.pagecontent, Convert.ToString(JsonTool.DataTableToList(dtPtype, CommonKeyField.PTypeIntCode, CommonKeyField.Separator)));
                hash.Set(CommonKeyField.pageimformation, Convert.ToString(JsonTool.DataTableToList(dtPtype, CommonKeyField.PTypeChCode, CommonKeyField.Separator)));

                // Each row of the copied, sorted table becomes a column-name-to-value dictionary.
                hash.Set(CommonKeyField.DataList, new DataTableConvert().ToRowList(dalpdget));

            }



            return new HashObject(JsonStatusCode.Succeed, "", "", hash);



        }



        public RALMEVEL.HashObject.HashObject GetBTypeList(GetDaySaleBTypeList back)
        {


            RALMEVEL.HashObject.HashObject hash = new RALMEVEL.HashObject.HashObject();


            BasePhoneInterface dal = PhoneInterfaceManger.getPhoneInterfaceVersion(back.systemkey);

            DataTable dtbtype = new DataTable();

            dtbtype = dal.GetDaySaleBTypeList(back);


            // Same pagesize handling as GetPtypeList. For example, a pagesize of "10" passes 8 to
            // CopyDataTable.
            DataTable dalbget = this.CopyDataTable(dtbtype, Convert.ToInt32(back.pagesize) - 2);


            dalbget = JsonTool.SortDataTable(dalbget, CommonKeyField.BTypeSortField);


            if (dalbget.Rows.Count > 0)
            {
                // Every joined string reads from the unpaged dtbtype. A missing column makes
                // DataTableToList throw, and this method does not catch it.
                hash.Set(CommonKeyField.BTypeIntCode, Convert.ToString(JsonTool.DataTableToList(dtbtype, CommonKeyField.BTypeIntCodeColumn, CommonKeyField.Separator)));
                hash.Set(CommonKeyField.BTypeChCode, Convert.ToString(JsonTool.DataTableToList(dtbtype, CommonKeyField.BTypeChCodeColumn, CommonKeyField.Separator)));
                hash.Set(CommonKeyField.TasteGroupIntCode, Convert.ToString(JsonTool.DataTableToList(dtbtype, CommonKeyField.TasteGroupIntCodeColumn, CommonKeyField.Separator)));
                hash.Set(CommonKeyField.TasteGroupChCode, Convert.ToString(JsonTool.DataTableToList(dtbtype, CommonKeyField.TasteGroupChCodeColumn, CommonKeyField.Separator)));
                hash.Set(CommonKeyField.OppAccountIntCode, Convert.ToString(JsonTool.DataTableToList(dtbtype, CommonKeyField.OppAccountIntCodeColumn, CommonKeyField.Separator)));
                hash.Set(CommonKeyField.OppAccountChCode, Convert.ToString(JsonTool.DataTableToList(dtbtype, CommonKeyField.OppAccountChCodeColumn, CommonKeyField.Separator)));
                hash.Set(CommonKeyField.TaxAmount, Convert.ToString(JsonTool.DataTableToList(dtbtype, CommonKeyField.TaxAmountColumn, CommonKeyField.Separator)));
                hash.Set(CommonKeyField.ChequeDate, Convert.ToString(JsonTool.DataTableToList(dtbtype, CommonKeyField.ChequeDateColumn, CommonKeyField.Separator)));
                hash.Set(CommonKeyField.MTypeIntCode, Convert.ToString(JsonTool.DataTableToList(dtbtype, CommonKeyField.MTypeIntCodeColumn, CommonKeyField.Separator)));
                hash.Set(CommonKeyField.ChequeNumber, Convert.ToString(JsonTool.DataTableToList(dtbtype, CommonKeyField.ChequeNumberColumn, CommonKeyField.Separator)));
                hash.Set(CommonKeyField.BeginDate, Convert.ToString(JsonTool.DataTableToList(dtbtype, CommonKeyField.BeginDateColumn, CommonKeyField.Separator)));
                hash.Set(CommonKeyField.EndDate, Convert.ToString(JsonTool.DataTableToList(dtbtype, CommonKeyField.EndDateColumn, CommonKeyField.Separator)));

                hash.Set(CommonKeyField.DataList, new DataTableConvert().ToRowList(dalbget));

            }
            else
            {
                // With no rows, each key still appears with the text "0", so the client always
                // finds the same twelve keys.
                hash.Set(CommonKeyField.BTypeIntCode, CommonKeyField._0);
                hash.Set(CommonKeyField.BTypeChCode, CommonKeyField._0);
                hash.Set(CommonKeyField.TasteGroupIntCode, CommonKeyField._0);
                hash.Set(CommonKeyField.TasteGroupChCode, CommonKeyField._0);
                hash.Set(CommonKeyField.OppAccountIntCode, CommonKeyField._0);
                hash.Set(CommonKeyField.OppAccountChCode, CommonKeyField._0);
                hash.Set(CommonKeyField.TaxAmount, CommonKeyField._0);
                hash.Set(CommonKeyField.ChequeDate, CommonKeyField._0);
                hash.Set(CommonKeyField.MTypeIntCode, CommonKeyField._0);
                hash.Set(CommonKeyField.ChequeNumber, CommonKeyField._0);
                hash.Set(CommonKeyField.BeginDate, CommonKeyField._0);
                hash.Set(CommonKeyField.EndDate, CommonKeyField._0);

                // On this branch the table is empty, so DataList becomes an empty list rather than
                // being left out.
                hash.Set(CommonKeyField.DataList, new DataTableConvert().ToRowList(dalbget));
            }



            return new HashObject(JsonStatusCode.Succeed, "", "", hash);



        }



        /// <summary>
        /// 绑定收现日报详细（按客户）
        /// </summary>
        public RALMEVEL.HashObject.HashObject GetBTypeDaySaleSumReport(GetBTypeDaySaleModel Model)
        {

            // Code stays "0" unless the try block reaches the point where it is set to Succeed.
            // The catch also sets "0", so "0" marks failure in this reply.
            string Code = CommonKeyField._0;

            string Description = string.Empty;

            string JsonString = string.Empty;

            DataTable dtBTypeDaySale = new DataTable();

            Dictionary<string,object> ReturnDictionary = new Dictionary<string,object>();

            RALMEVEL.HashObject.HashObject QueryHash = new RALMEVEL.HashObject.HashObject();

            List<ATypeGatherList> ATypeGList = new List<ATypeGatherList>();
            
            try
            {

            BasePhoneInterface dal = PhoneInterfaceManger.getPhoneInterfaceVersion(Model.systemkey);

            Code = JsonStatusCode.Succeed;

            Description = CommonKeyField.QuerySucceed;

            dtBTypeDaySale = dal.GetBTypeDaySaleSumReport(Model);

            // Rows present: each key gets that column's values joined by commas. No rows: each key
            // gets "0".
            if (dtBTypeDaySale.Rows.Count > 0)
            {
                QueryHash.Set(CommonKeyField.BeginTime, Convert.ToString(JsonTool.DataTableToList(dtBTypeDaySale, CommonKeyField.BeginTimeColumn, CommonKeyField.Separator)));
                QueryHash.Set(CommonKeyField.BTypeIntCode, Convert.ToString(JsonTool.DataTableToList(dtBTypeDaySale, CommonKeyField.BTypeIntCodeColumn, CommonKeyField.Separator)));
                QueryHash.Set(CommonKeyField.BTypeChCode, Convert.ToString(JsonTool.DataTableToList(dtBTypeDaySale, CommonKeyField.BTypeChCodeColumn, CommonKeyField.Separator)));
                QueryHash.Set(CommonKeyField.EndTime, Convert.ToString(JsonTool.DataTableToList(dtBTypeDaySale, CommonKeyField.EndTimeColumn, CommonKeyField.Separator)));
                QueryHash.Set(CommonKeyField.ChequeDate, Convert.ToString(JsonTool.DataTableToList(dtBTypeDaySale, CommonKeyField.ChequeDateColumn, CommonKeyField.Separator)));
                QueryHash.Set(CommonKeyField.BeginDateHour, Convert.ToString(JsonTool.DataTableToList(dtBTypeDaySale, CommonKeyField.BeginDateHourColumn, CommonKeyField.Separator)));
                // EndDateHour is filled from the BeginDate column, not from an hour column.
                QueryHash.Set(CommonKeyField.EndDateHour, Convert.ToString(JsonTool.DataTableToList(dtBTypeDaySale, CommonKeyField.BeginDateColumn, CommonKeyField.Separator)));
                QueryHash.Set(CommonKeyField.TaxAmountSum, Convert.ToString(JsonTool.DataTableToList(dtBTypeDaySale, CommonKeyField.TaxAmountColumn, CommonKeyField.Separator)));
                QueryHash.Set(CommonKeyField.MTypeIntCode, Convert.ToString(JsonTool.DataTableToList(dtBTypeDaySale, CommonKeyField.MTypeIntCodeColumn, CommonKeyField.Separator)));
                QueryHash.Set(CommonKeyField.TasteGroupChCode, Convert.ToString(JsonTool.DataTableToList(dtBTypeDaySale, CommonKeyField.TasteGroupChCodeColumn, CommonKeyField.Separator)));
                QueryHash.Set(CommonKeyField.OppAccountChCode, Convert.ToString(JsonTool.DataTableToList(dtBTypeDaySale, CommonKeyField.OppAccountChCodeColumn, CommonKeyField.Separator)));
                QueryHash.Set(CommonKeyField.EndDate, Convert.ToString(JsonTool.DataTableToList(dtBTypeDaySale, CommonKeyField.EndDateColumn, CommonKeyField.Separator)));
            }
            else
            {
                // These are the same twelve keys as the branch above, so the client sees a fixed
                // shape either way.
                QueryHash.Set(CommonKeyField.BeginTime, CommonKeyField._0);
                QueryHash.Set(CommonKeyField.BTypeIntCode, CommonKeyField._0);
                QueryHash.Set(CommonKeyField.BTypeChCode, CommonKeyField._0);
                QueryHash.Set(CommonKeyField.EndTime, CommonKeyField._0);
                QueryHash.Set(CommonKeyField.ChequeDate, CommonKeyField._0);
                QueryHash.Set(CommonKeyField.BeginDateHour, CommonKeyField._0);
                QueryHash.Set(CommonKeyField.EndDateHour, CommonKeyField._0);
                QueryHash.Set(CommonKeyField.TaxAmountSum, CommonKeyField._0);
                QueryHash.Set(CommonKeyField.MTypeIntCode, CommonKeyField._0);
                QueryHash.Set(CommonKeyField.TasteGroupChCode, CommonKeyField._0);
                QueryHash.Set(CommonKeyField.OppAccountChCode, CommonKeyField._0);
                QueryHash.Set(CommonKeyField.EndDate, CommonKeyField._0);
            }


                // A second query pulls the income-type summary that goes with the customer report.
                // It reuses the systemkey, mode, customer, account and currency fields from the
                // request.
                GetCollectionTotalSumReportObj BackObj= new GetCollectionTotalSumReportObj(); 

                BackObj.systemkey=Model.systemkey;
                BackObj.InMode = Model.InMode;
                BackObj.BTypeChCode = Model.BTypeChCode;
                BackObj.BTypeIntCode = Model.BTypeIntCode;
                BackObj.OppAccountIntCode = Model.OppAccountIntCode;
                BackObj.BeginDate = Model.BeginDate;
                // Both dates of the follow-up query take Model.BeginDate, so the summary covers
                // that single day.
                BackObj.EndDate = Model.BeginDate;
                BackObj.MTypeIntCode = Model.MTypeIntCode;
                // InvMovementIntCode is set to empty text for the summary query.
                BackObj.InvMovementIntCode = "";
 

                // The single result table is wrapped in a DataSet before use. Only Tables[0] is
                // read afterwards.
                DataSet ds = new DataSet(); ds.Tables.Add(dal.GetCollectionTotalSumReport(BackObj));

                if (ds.Tables[0].Rows.Count > 0)
                {

                    JsonHelper Jh = new JsonHelper();

                    dtBTypeDaySale = ds.Tables[0];

                    // Each summary row becomes an ATypeGatherList through JsonHelper. With no
                    // rows, the list stays empty.
                    ATypeGList = Jh.DataTableToList<ATypeGatherList>(dtBTypeDaySale);

                }

                // Both Add calls are the last steps of the try block. An exception anywhere
                // earlier therefore returns an empty dictionary together with the error
                // description.
                ReturnDictionary.Add(CommonKeyField.BTypeDaySale, QueryHash);

                ReturnDictionary.Add(CommonKeyField.ATypeGatherList, ATypeGList);

            }
            catch (Exception x) 
            {
                // The failure reply carries "0" as code, the prefix plus the exception message as
                // description, and "-1" as its text.
                Code = CommonKeyField._0;
                Description = CommonKeyField.SumIsErr + x.Message;

                JsonString = CommonKeyField._N1;
            }




            return new HashObject(Code, Description, JsonString, ReturnDictionary);
        }




        /// <summary>
        /// 绑定收现日报详细（按产品）
        /// </summary>
        public RALMEVEL.HashObject.HashObject GetBTypeDaySaleDetailReport(GetBTypeDaySaleModel Model)
        {

            string Code = CommonKeyField._0;

            string Description = string.Empty;

            string JsonString = string.Empty;

            // The method returns this variable in every case. A failure before the query returns
            // an empty table, while a failure inside CopyDataTable returns the unpaged table that
            // was already read.
            DataTable dtBTypeDaySale = new DataTable();

            Dictionary<string, object> ReturnDictionary = new Dictionary<string, object>();

            RALMEVEL.HashObject.HashObject QueryHash = new RALMEVEL.HashObject.HashObject();

            try
            {

                BasePhoneInterface dal = PhoneInterfaceManger.getPhoneInterfaceVersion(Model.systemkey);

                Code = JsonStatusCode.Succeed;

                Description = CommonKeyField.QuerySucceed;

                dtBTypeDaySale = dal.GetBTypeDaySaleDetailReport(Model);

                if (dtBTypeDaySale.Rows.Count > 0)
                {

                    // Only a non-empty result is passed to CopyDataTable with pagesize minus 2. An
                    // empty table goes back as it is.
                    dtBTypeDaySale = CopyDataTable(dtBTypeDaySale, Convert.ToInt32(Model.pagesize)-2);

                }
                else
                {
                    // The code stays Succeed; only the description changes to tell the client that
                    // there was no data.
                    Description = CommonKeyField.QuerySucceedNoData;
                }

            }
            catch (Exception x)
            {
                Code = CommonKeyField._0;
                Description = CommonKeyField.DetailIsErr + x.Message;

                JsonString = CommonKeyField._N1;
            }




            // Unlike the summary method, the data part here is the DataTable itself, not a
            // dictionary.
            return new HashObject(Code, Description, JsonString, dtBTypeDaySale);
        }

       
        //GetDaySaleUserData
        public RALMEVEL.HashObject.HashObject GetDaySaleUserData(GetDaySaleBTypeList back)
        {
            // There is no try block here, so a failure in the data layer propagates to the caller
            // instead of becoming an error reply.
            BasePhoneInterface dal = PhoneInterfaceManger.getPhoneInterfaceVersion(back.systemkey);
            DataTable dt = dal.GetDaySaleUserData(back);
            return new HashObject(Model.JsonClass.JsonStatusCode.Succeed, "", "", dt);
        }

        /// <summary>
        /// 收入类型汇总表
        /// </summary>
        public RALMEVEL.HashObject.HashObject GetCollectionTotalSumReport(GetCollectionTotalSumReportObj back)
        {
            try
            {
                BasePhoneInterface dal = PhoneInterfaceManger.getPhoneInterfaceVersion(back.systemkey);
                DataTable dtBTypeDaySale = new DataTable();
                DataTable dtData = new DataTable();
                dtBTypeDaySale = dal.GetCollectionTotalSumReport(back);
                RALMEVEL.HashObject.HashObject hash = new RALMEVEL.HashObject.HashObject();
                // pageimformation holds the OppAccountIntCode column joined by commas, for example
                // "3,7,9". An empty table yields empty text.
                hash.Set(CommonKeyField.pageimformation, Convert.ToString(JsonTool.DataTableToList(dtBTypeDaySale, CommonKeyField.OppAccountIntCodeColumn, CommonKeyField.Separator)));

                hash.Set(CommonKeyField.DataList, new DataTableConvert().ToRowList(dtBTypeDaySale));

                return new HashObject(JsonStatusCode.Succeed, "", "", hash);
            }
            catch (Exception x)
            {
                 // On failure the description carries the full exception text, including the stack
                 // trace, and the text field is the word "Exception".
                 return new HashObject(CommonKeyField._0, Convert.ToString(x), "Exception", "");
            }

        }
        #region 收入类型明细表
        /// <summary>
        /// 收入类型明细表
        /// </summary>
        public RALMEVEL.HashObject.HashObject GetCollectionTotalDetailReport(GetCollectionTotalSumReportObj back)
        {
            try
            {
                BasePhoneInterface dal = PhoneInterfaceManger.getPhoneInterfaceVersion(back.systemkey);
                DataSet ds = dal.GetCollectionTotalDetailReport(back);
                List<Dictionary<string, object>> Value = new List<Dictionary<string, object>>();
                Dictionary<string, object> dic;
                DataTable dtTemp = new DataTable();
                DataRow[] dr;
                // One dictionary is added per source row, not per distinct BusinessType. For rows
                // with types A, A and B, the result has three entries, and both A entries list the
                // same two A rows.
                foreach (DataRow dtRow in ds.Tables[0].Rows)
                {
                    dtTemp = new DataTable();
                    // Clone copies only the schema, so each entry starts with an empty table that
                    // has the same columns.
                    dtTemp = ds.Tables[0].Clone();
                    // The filter becomes BusinessType='<value>' and selects every row of the first
                    // table that shares this row's type, including the current row.
                    dr = ds.Tables[0].Select(SqlSelect._BusinessType_ + Convert.ToString(dtRow[CommonKeyField.BusinessType]) + SqlSelect._Quote);
                    foreach (DataRow item in dr)
                    {
                        dtTemp.ImportRow(item);
                    }
                    dic = new Dictionary<string, object>();
                    // The header fields come from the current row. A missing BusinessTypeName,
                    // BusinessTypeTotal or pageimformation column throws, and the catch turns that
                    // into the failure reply.
                    dic[CommonKeyField.BusinessType] = Convert.ToString(dtRow[CommonKeyField.BusinessType]);
                    dic[CommonKeyField.BusinessTypeName] = Convert.ToString(dtRow[CommonKeyField.BusinessTypeName]);
                    dic[CommonKeyField.BusinessTypeTotal] = Convert.ToString(dtRow[CommonKeyField.BusinessTypeTotal]);
                    dic[CommonKeyField.pageimformation] = Convert.ToString(dtRow[CommonKeyField.pageimformation]);
                    dic[CommonKeyField.DataList] = dtTemp;
                    Value.Add(dic);
                }

                // The data is a list of header dictionaries, each holding its grouped rows as a
                // DataTable under DataList.
                return new HashObject(JsonStatusCode.Succeed, "", "", Value);
            }
            catch (Exception x)
            {
                return new HashObject(CommonKeyField._0, Convert.ToString(x), "Exception", "");
            }

        }
        #endregion

        /// <summary>
        /// Holds one row of the income-type summary. Instances are produced from the summary table
        /// by JsonHelper.DataTableToList and returned under the ATypeGatherList key.
        /// </summary>
        public class ATypeGatherList
        {
            public ATypeGatherList()
            {
            }

            public string ATypeID { get; set; }

            public string ATypeCode { get; set; }

            public string ATypeName { get; set; }

            public string ATypeTotal { get; set; }
        }

        /// <summary>
        /// 返回数据的键名、列名与提示
        /// </summary>
        private static class CommonKeyField
        {
            /// <summary>
            /// Key constants name the entries in the reply, while the Column constants below name
            /// source columns. They share the same text but are separate constants, so a reply key
            /// can change without changing which column is read.
            /// </summary>
            public const string ATypeGatherList = "ATypeGatherList";
            public const string BTypeChCode = "BTypeChCode";
            public const string BTypeDaySale = "BTypeDaySale";
            public const string BTypeIntCode = "BTypeIntCode";
            public const string BeginDate = "BeginDate";
            public const string BeginDateHour = "BeginDateHour";
            public const string BeginTime = "BeginTime";
            public const string BusinessType = "BusinessType";
            public const string BusinessTypeName = "BusinessTypeName";
            public const string BusinessTypeTotal = "BusinessTypeTotal";
            public const string ChequeDate = "ChequeDate";
            public const string ChequeNumber = "ChequeNumber";
            public const string DataList = "DataList";
            public const string EndDate = "EndDate";
            public const string EndDateHour = "EndDateHour";
            public const string EndTime = "EndTime";
            public const string MTypeIntCode = "MTypeIntCode";
            public const string OppAccountChCode = "OppAccountChCode";
            public const string OppAccountIntCode = "OppAccountIntCode";
            public const string PTypeChCode = "PTypeChCode";
            public const string PTypeIntCode = "PTypeIntCode";
            public const string TasteGroupChCode = "TasteGroupChCode";
            public const string TasteGroupIntCode = "TasteGroupIntCode";
            public const string TaxAmount = "TaxAmount";
            public const string TaxAmountSum = "TaxAmountSum";
            public const string pagecontent = "pagecontent";
            public const string pageimformation = "pageimformation";
            public const string BTypeChCodeColumn = "BTypeChCode";
            public const string BTypeIntCodeColumn = "BTypeIntCode";
            public const string BeginDateColumn = "BeginDate";
            public const string BeginDateHourColumn = "BeginDateHour";
            public const string BeginTimeColumn = "BeginTime";
            public const string ChequeDateColumn = "ChequeDate";
            public const string ChequeNumberColumn = "ChequeNumber";
            public const string EndDateColumn = "EndDate";
            public const string EndTimeColumn = "EndTime";
            public const string MTypeIntCodeColumn = "MTypeIntCode";
            public const string OppAccountChCodeColumn = "OppAccountChCode";
            public const string OppAccountIntCodeColumn = "OppAccountIntCode";
            public const string TasteGroupChCodeColumn = "TasteGroupChCode";
            public const string TasteGroupIntCodeColumn = "TasteGroupIntCode";
            public const string TaxAmountColumn = "TaxAmount";
            public const string PTypeSortField = "PTypeIntCode";
            public const string BTypeSortField = "BTypeIntCode";
            /// <summary>
            /// Joined values are split on this comma. A value that itself holds a comma cannot be
            /// told apart from two values.
            /// </summary>
            public const string Separator = ",";
            /// <summary>
            /// "0" serves both as the placeholder for empty results and as the failure code.
            /// </summary>
            public const string _0 = "0";
            public const string _N1 = "-1";
            public const string QuerySucceed = "查询成功";
            public const string QuerySucceedNoData = "查询成功，没有数据";
            public const string SumIsErr = "汇总查询出错:";
            public const string DetailIsErr = "明细查询出错:";
        }

        /// <summary>
        /// These are the two fragments around the value in the DataTable.Select filter built in
        /// GetCollectionTotalDetailReport.
        /// </summary>
        private static class SqlSelect
        {
            public const string _BusinessType_ = "BusinessType='";
            public const string _Quote = "'";
        }

        private static class JsonTool
        {
            /// <summary>
            /// 一列的各行值用 separator 连接
            /// </summary>
            public static string DataTableToList(DataTable dt, string column, string separator)
            {
                // DBNull converts to empty text, so the values 1, null and 3 give "1,,3". An empty
                // table gives empty text, and a missing column throws ArgumentException.
                return string.Join(separator, dt.AsEnumerable().Select(row => Convert.ToString(row[column])));
            }

            /// <summary>
            /// Returns a new sorted table when the column exists. Otherwise it returns the same
            /// instance, unsorted.
            /// </summary>
            public static DataTable SortDataTable(DataTable dt, string sortField)
            {
                if (!dt.Columns.Contains(sortField))
                {
                    return dt;
                }
                // Setting Sort changes the view of the table passed in. The order follows the
                // column's data type, so a string column puts "10" before "9".
                dt.DefaultView.Sort = sortField;
                return dt.DefaultView.ToTable();
            }
        }

        private class DataTableConvert
        {
            public List<Dictionary<string, object>> ToRowList(DataTable dt)
            {
                // Builds one dictionary per row, keyed by column name. DBNull values are kept as
                // they are, and an empty table gives an empty list.
                return dt.AsEnumerable().Select(row => dt.Columns.Cast<DataColumn>().ToDictionary(column => column.ColumnName, column => row[column])).ToList();
            }
        }
    }
}
