/*
 * Builds the sales-board dashboard data and two terminal summary tables by filling SQL text
 * templates from the string table with the caller's period strings. Each query runs against the
 * database helper chosen by the model's company id. The sales-board method runs five queries and
 * packs everything into one dictionary: up to fifteen scalar values read as strings from the first
 * query's first row, four result tables and one empty table. The other two methods share one
 * shape. When OrgId has a non-empty string form, they splice EndTime and BeginTime into a
 * condition fragment, place that fragment (or an empty string) into a query template, and return
 * the first result table.
 */
using System.Data;
using System.Collections.Generic;
using Model.JsonClass;
using Support;
namespace DBUtility.PhoneInterface
{
    internal partial class ReportPhoneInterface : BasePhoneInterface
    {
        #region 统计指标
        /// <summary>
        /// 获取看板历史进销存统计金额
        /// </summary>
        /// <param name="model">公司ID,OrgId;时间类型(0-年,1-月),TimeType;传入时间  BeginTime</param>
        /// <param name="BeginTime">传入年月日 当TimeType==0 时，值格式为 yyyy 当 TimeType==1时 ，值格式为 yyyy-MM </param>
        /// <param name="EndTime">传入年月日 当TimeType==0 时，值格式为 yyyy 当 TimeType==1时 ，值格式为 yyyy-MM </param>
        /// <param name="LastBeginTime">传入年月日 当TimeType==0 时，值格式为 yyyy 当 TimeType==1时 ，值格式为 yyyy-MM </param>
        /// <param name="LastEndTime">传入年月日 当TimeType==0 时，值格式为 yyyy 当 TimeType==1时 ，值格式为 yyyy-MM </param>
        public override Dictionary<string, object> GetStatsBoardOfSaleDataReport(GetStatsBoardOfBuyReportObject model, string BeginTime, string EndTime, string LastBeginTime, string LastEndTime)
        {
            // Keys come from the string table, and Dictionary.Add throws on a repeated key, so
            // every key id used below must resolve to a distinct text.
            Dictionary<string, object> dicAll = new Dictionary<string, object>();
            string spQueryStr = StringTable.GetString(5899003);
            // Only the first four slots are set, so the template receives BeginTime, EndTime,
            // LastBeginTime and LastEndTime as placeholders 0 to 3.
            object[] parameterValueArr = new object[7];
            parameterValueArr[0] = BeginTime;
            parameterValueArr[1] = EndTime;
            parameterValueArr[2] = LastBeginTime;
            parameterValueArr[3] = LastEndTime;
            string jsonData = string.Format(spQueryStr, parameterValueArr);

            // Each query looks the helper up again from the model's company id and reads only
            // Tables[0], so the query text must yield at least one result set.
            DataTable dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetCompanyId(model)), jsonData).Tables[0];

            // With zero rows, none of the fifteen scalar keys are added and callers get only the
            // five table entries; with several rows, only the first is read.
            if (dt.Rows.Count > 0)
            {
                // Each entry uses the same text as both dictionary key and column name; a DBNull
                // cell becomes an empty string through ToString.
                dicAll.Add(StringTable.GetString(4596569), dt.Rows[0][StringTable.GetString(4596569)].ToString());
                dicAll.Add(StringTable.GetString(4596596), dt.Rows[0][StringTable.GetString(4596596)].ToString());
                dicAll.Add(StringTable.GetString(4596623), dt.Rows[0][StringTable.GetString(4596623)].ToString());
                dicAll.Add(StringTable.GetString(4596652), dt.Rows[0][StringTable.GetString(4596652)].ToString());
                dicAll.Add(StringTable.GetString(4596687), dt.Rows[0][StringTable.GetString(4596687)].ToString());
                dicAll.Add(StringTable.GetString(4596722), dt.Rows[0][StringTable.GetString(4596722)].ToString());
                dicAll.Add(StringTable.GetString(4596759), dt.Rows[0][StringTable.GetString(4596759)].ToString());
                dicAll.Add(StringTable.GetString(4596794), dt.Rows[0][StringTable.GetString(4596794)].ToString());
                dicAll.Add(StringTable.GetString(4596829), dt.Rows[0][StringTable.GetString(4596829)].ToString());
                dicAll.Add(StringTable.GetString(4596866), dt.Rows[0][StringTable.GetString(4596866)].ToString());
                dicAll.Add(StringTable.GetString(4596895), dt.Rows[0][StringTable.GetString(4596895)].ToString());
                dicAll.Add(StringTable.GetString(4596924), dt.Rows[0][StringTable.GetString(4596924)].ToString());
                dicAll.Add(StringTable.GetString(4596955), dt.Rows[0][StringTable.GetString(4596955)].ToString());
                dicAll.Add(StringTable.GetString(4596980), dt.Rows[0][StringTable.GetString(4596980)].ToString());
                dicAll.Add(StringTable.GetString(4597005), dt.Rows[0][StringTable.GetString(4597005)].ToString());
            }

            // Only the current period goes into this template; the previous-period strings are
            // used by the first query alone.
            string baseSql = string.Format(StringTable.GetString(5913857), BeginTime, EndTime);
            // Strings are immutable, so each copy's Replace yields a new query while baseSql keeps
            // its marker for the next variant.
            string firstSql = baseSql;
            string secondSql = baseSql;
            string thirdSql = baseSql;

            // The three variants differ only in the text substituted for one marker, giving three
            // tables from one template.
            firstSql = firstSql.Replace(StringTable.GetString(4599444), StringTable.GetString(4005));
            dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetCompanyId(model)), firstSql).Tables[0];
            dicAll.Add(StringTable.GetString(4599461), dt);

            secondSql = secondSql.Replace(StringTable.GetString(4599444), StringTable.GetString(4127));
            dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetCompanyId(model)), secondSql).Tables[0];
            dicAll.Add(StringTable.GetString(4599552), dt);
            // An empty table is stored so this key is present in every result, with no query
            // behind it.
            dicAll.Add(StringTable.GetString(4599595), new DataTable());

            thirdSql = thirdSql.Replace(StringTable.GetString(4599444), StringTable.GetString(5915561));
            dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetCompanyId(model)), thirdSql).Tables[0];
            dicAll.Add(StringTable.GetString(4601625), dt);

            // jsonData is reused here as plain SQL text for the fifth query.
            jsonData = string.Format(StringTable.GetString(5915572), BeginTime, EndTime);
            dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetCompanyId(model)), jsonData).Tables[0];
            dicAll.Add(StringTable.GetString(4601306), dt);

            return dicAll;
        }
        /// <summary>
        /// 终端拜访汇总表
        /// </summary>
        /// <param name="model">公司ID,OrgId;传入时间  BeginTime</param>
        public override DataTable GetStatsBoardOfETypeVistReport(GetStatsBoardOfETypeVistReportObject model, string BeginTime, string EndTime)
        {
            string spQueryURLStr="";

            // Without an OrgId string, the fragment stays empty and the template is formatted with
            // empty text, so the query runs with no date condition.
            if (string.IsNullOrEmpty(model.OrgId.ToString()) == false)
            {
                string[] parameterValueArr = new string[5];
                parameterValueArr[0] = StringTable.GetString(4601658);
                parameterValueArr[1] = EndTime;
                parameterValueArr[2] = StringTable.GetString(4601745);
                parameterValueArr[3] = BeginTime;
                parameterValueArr[4] = StringTable.GetString(7386);
                // Pieces join with no separator in the order constant, EndTime, constant,
                // BeginTime, constant; the period strings enter the SQL verbatim, so they must
                // already be in the format the query text expects.
                spQueryURLStr = string.Join("",parameterValueArr);
            }

            string spQueryStr = string.Format(StringTable.GetString(4601834), spQueryURLStr);
            DataTable dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetCompanyId(model)), spQueryStr).Tables[0];
            return dt;
        }
     
        /// <summary>
        /// 拜访销售终端数据表
        /// </summary>
        /// <param name="model">公司ID,OrgId;传入时间  BeginTime</param>
        /// <param name="BeginTime">传入年月日 当TimeType==0 时，值格式为 yyyy 当 TimeType==1时 ，值格式为 yyyy-MM </param>
        /// <param name="EndTime">传入年月日 当TimeType==0 时，值格式为 yyyy 当 TimeType==1时 ，值格式为 yyyy-MM </param>
        public override DataTable GetStatsBoardOfETypeSaleReport(GetStatsBoardOfBuyReportObject model, string BeginTime, string EndTime)
        {
            string spQueryURLStr = "";
            string spQueryStr = "";
            // Same pattern as the visit summary, with its own fragment pieces and query template;
            // only the closing piece is shared.
            if (string.IsNullOrEmpty(model.OrgId.ToString()) == false )
            {
                string[] parameterValueArr = new string[5];
                parameterValueArr[0] = StringTable.GetString(5884643);
                parameterValueArr[1] = EndTime;
                parameterValueArr[2] = StringTable.GetString(5884678);
                parameterValueArr[3] = BeginTime;
                parameterValueArr[4] = StringTable.GetString(7386);
                spQueryURLStr = string.Join("", parameterValueArr);
            }

            spQueryStr = string.Format(StringTable.GetString(5917176), spQueryURLStr);

            DataTable dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetCompanyId(model)), spQueryStr).Tables[0];
            return dt;
        }
        #endregion
    }
}
