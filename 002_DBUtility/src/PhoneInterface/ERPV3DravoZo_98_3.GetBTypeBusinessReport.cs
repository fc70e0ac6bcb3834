/*
 * Builds raw SQL text for a store's business figures and runs it against the database named by
 * model.DBName, with escaped HRId and Schema values built into the text. SignTime picks one of two
 * fixed pairs of text pieces, and GetBusinessBeginDate turns SettlementDate into a begin-date
 * piece. GetBTypeBusinessReport runs two queries and returns three first-row values, keyed by
 * their column names. GetBTypeBusinessThirtyDayReport returns the first table of a single query.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using DBUtility;
using DBUtility.PhoneInterface;
using Model.JsonClass;
using Newtonsoft.Json;
using Support;
namespace DBUtility.PhoneInterface
{
    partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {

        #region 获取大数据分析门店营业数据
        public override Dictionary<string, object> GetBTypeBusinessReport(GetBTypeBusinessReportObject model)
        {
            Dictionary<string, object> dic = new Dictionary<string, object>();
            DataSet dsF = new DataSet();
            DataTable dtstoreConsume = new DataTable();
            // All three values start as "-99999", and that is what the caller receives for any
            // query that returns no rows.
            string monthStoreConsume = "-99999";
            string monthOwe = "-99999";
            string monthHopper = "-99999";
            string signDate = "";
            string signDateDsc = "";
            string storeConsumeDate = "";
            // The same comparison and the same string ids appear in
            // GetBTypeBusinessThirtyDayReport, so a change to one branch must be made in both
            // methods.
            if (model.SignTime == StringTable.GetString(71442))
            {
                signDate = StringTable.GetString(4642066);
                signDateDsc = StringTable.GetString(4564139);
            }
            else
            {
                signDate = StringTable.GetString(4565061);
                signDateDsc = StringTable.GetString(4565124);
            }
            // storeConsumeDate starts empty, so it ends up exactly equal to the
            // GetBusinessBeginDate result. It is reused as formatArgs[1] in the second query.
            storeConsumeDate = storeConsumeDate + this.GetBusinessBeginDate(StringTable.GetString(4397534), model.SettlementDate);
            // Even slots hold fixed SQL text, and odd slots hold the sign-time pieces, the escaped
            // HRId and Schema, and the begin date. Their order must match the fixed text around
            // them.
            string[] sqlParts = new string[11];
            sqlParts[0] = StringTable.GetString(4642095);
            sqlParts[1] = signDateDsc;
            sqlParts[2] = StringTable.GetString(4642263);
            sqlParts[3] = signDate;
            sqlParts[4] = StringTable.GetString(4642481);
            sqlParts[5] = EscapeSqlLiteral(model.HRId);
            sqlParts[6] = StringTable.GetString(3813902);
            sqlParts[7] = EscapeSqlLiteral(model.Schema);
            sqlParts[8] = StringTable.GetString(7386);
            sqlParts[9] = storeConsumeDate;
            sqlParts[10] = StringTable.GetString(4642526);
            string sql = string.Concat(sqlParts);
            // The batch must return at least two result tables, because Tables[1] is read below
            // without a count check.
            dsF = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(model.DBName), sql);
            if (dsF.Tables[0].Rows.Count > 0)
            {
                // Only the first row is read, and the same column name is later used as the
                // dictionary key.
                monthStoreConsume = dsF.Tables[0].Rows[0][StringTable.GetString(4642958)].ToString();
            }
            if (dsF.Tables[1].Rows.Count > 0)
            {
                monthOwe = dsF.Tables[1].Rows[0][StringTable.GetString(4642983)].ToString();
            }
            else
            {
                monthOwe = "-99999";
            }
            // The stored format is filled by position: {0} is the sign date, {1} the begin date,
            // {2} the HRId and {3} the Schema.
            string sqlFormat = StringTable.GetString(7161466);
            object[] formatArgs = new object[4];
            formatArgs[0] = signDate;
            formatArgs[1] = storeConsumeDate;
            formatArgs[2] = EscapeSqlLiteral(model.HRId);
            formatArgs[3] = EscapeSqlLiteral(model.Schema);
            sql = string.Format(sqlFormat, formatArgs);
            dtstoreConsume = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(model.DBName), sql).Tables[0];
            if (dtstoreConsume.Rows.Count > 0)
            {
                monthHopper = dtstoreConsume.Rows[0][StringTable.GetString(4644818)].ToString();
            }
            // Dictionary.Add throws on a duplicate key, so these three looked-up names must all
            // differ.
            dic.Add(StringTable.GetString(4642958), monthStoreConsume);
            dic.Add(StringTable.GetString(4642983), monthOwe);
            dic.Add(StringTable.GetString(4644818), monthHopper);
            return dic;
        }
        /// <summary>
        /// Returns the first table of one query built from the same SignTime choice as
        /// GetBTypeBusinessReport, but passes a different key to GetBusinessBeginDate.
        /// </summary>
        public override DataTable GetBTypeBusinessThirtyDayReport(GetBTypeBusinessReportObject model)
        {
            string signDate = "";
            string storeConsumeDate = "";
            string businessBeginDate = "";
            if (model.SignTime == StringTable.GetString(71442))
            {
                signDate = StringTable.GetString(4642066);
                // Despite its name, this variable holds the second sign-time piece, which
                // GetBTypeBusinessReport calls signDateDsc, not a begin date.
                storeConsumeDate = StringTable.GetString(4564139);
            }
            else
            {
                signDate = StringTable.GetString(4565061);
                storeConsumeDate = StringTable.GetString(4565124);
            }
            businessBeginDate = businessBeginDate + this.GetBusinessBeginDate(StringTable.GetString(4644866), model.SettlementDate);
            string sqlFormat = StringTable.GetString(7163208);
            // The argument order differs from GetBTypeBusinessReport: HRId and Schema come first,
            // then the sign-time pieces, then the begin date.
            object[] para = new object[5];
            para[0] = EscapeSqlLiteral(model.HRId);
            para[1] = EscapeSqlLiteral(model.Schema);
            para[2] = storeConsumeDate;
            para[3] = signDate;
            para[4] = businessBeginDate;
            string sql = string.Format(sqlFormat, para);
            // Only Tables[0] is returned, and any further result tables are dropped.
            DataTable dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(model.DBName), sql).Tables[0];
            return dt;
        }
        #endregion
    }
}
