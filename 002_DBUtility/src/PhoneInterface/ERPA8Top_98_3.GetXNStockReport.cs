/*
 * Queries an ERP database for bill audit state and stock reports, resolving the connection for
 * each call from the database name through SQLDBManger.getDbHelper. IsAndits concatenates fixed
 * SQL fragments with escaped caller values, runs the query and trims the message column of its
 * first row. IsAudit approves a bill through a named procedure unless a prior check query reports
 * a positive count. Both report methods read a minimum date from the same query, build a
 * dictionary of named parameters and return the table produced by
 * CommandBuilder.FromStoredProcedure. GetXNStockReport also turns SortID into a sort field and
 * passes a document-date range and the NotZero flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using Support;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// A8Top_98.3版本
    /// </summary>
    internal partial class ERPA8Top_98_3 : DBUtility.PhoneInterface.BasePhoneInterface
    {
        public override DataTable IsAndits(string DbName, string STypeID_, string OperatorId, string BillNumberId, string BillIndexType)
        {
            // Seven slots are filled, alternating fixed fragments with the escaped bill number,
            // operator and index type, so the caller's values enter the SQL only through
            // EscapeSqlLiteral.
            string[] prams = new string[IntConstants.GetInt(245440)];
            prams[IntConstants.GetInt(245444)] = StringTable.GetString(4233179);
            prams[IntConstants.GetInt(245448)] = EscapeSqlLiteral(BillNumberId);
            prams[IntConstants.GetInt(245452)] = StringTable.GetString(4233551);
            prams[IntConstants.GetInt(245456)] = EscapeSqlLiteral(OperatorId);
            prams[IntConstants.GetInt(245460)] = StringTable.GetString(4233588);
            prams[IntConstants.GetInt(245464)] = EscapeSqlLiteral(BillIndexType);
            prams[IntConstants.GetInt(245468)] = StringTable.GetString(1928);
            string sqlString = string.Concat(prams);
            DataTable ret = new DataTable();
            // The helper receives ret and its return value replaces it, which is why the next line
            // checks for null as well as for rows.
            ret = SingletonHolder0995.GetDataTableBySqlUsesDt(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sqlString, ret);
            if (ret != null && ret.Rows.Count > IntConstants.GetInt(245472))
            {
                // find names which marker to look for, and message is the text that gets cut down
                // and written back into the same row and column.
                string find = ret.Rows[IntConstants.GetInt(245480)][StringTable.GetString(4233623)].ToString();
                string message = ret.Rows[IntConstants.GetInt(245484)][StringTable.GetString(4233648)].ToString();
                // n1 is where the marker built from find starts, moved forward by a fixed offset.
                // If the marker is missing, IndexOf gives -1 and n1 becomes that offset minus one.
                int n1 = message.IndexOf(StringTable.GetString(4233661) + find) + IntConstants.GetInt(245488);
                // The closing marker is searched for only from n1 onward. If it is absent, n2 is
                // -1, the length n2 - n1 is negative and Substring throws
                // ArgumentOutOfRangeException.
                int n2 = message.IndexOf(StringTable.GetString(4233664), n1);
                message = message.Substring(n1, n2 - n1);
                char[] separators = new char[IntConstants.GetInt(245492)];
                separators[IntConstants.GetInt(245496)] = (char)IntConstants.GetInt(245500);
                // Only one element of separators is set explicitly before the trimmed text is
                // split on it. One of the resulting pieces then replaces the message cell in
                // place.
                string[] tmp = message.Split(separators);
                ret.Rows[IntConstants.GetInt(245504)][StringTable.GetString(4233648)] = tmp[IntConstants.GetInt(245508)];
            }
            return ret;
        }


        public override bool IsAudit(string DbName,string STypeID_, string OperatorId, string BillNumberId, string BillType, string AudExplain)
        {
            string sql = string.Empty;
            // The query is built from the named statement key with the bill type and bill number.
            sql = DBUtilityCommon.T.SqlString("StkNormalBillAD.Approve.Is_Audited", BillType, BillNumberId);
            // A count above zero is treated as already audited, so the method returns false
            // without calling the approval procedure.
            if (AToo.StrToInt(DBUtilityCommon.FromSingleTable(DbName, sql, 0)) > 0)
            {
                return false;
            }
            else
            {
                // The three values go in as char parameters rather than being spliced into the SQL
                // text.
                IDataParameter[] param ={
                        DBUtilityCommon.T.ParameterChar("@OperatorId", OperatorId),
                        DBUtilityCommon.T.ParameterChar("@BillNumberId", BillNumberId),
                        DBUtilityCommon.T.ParameterChar("@BillType", BillType)                  };
                // The method's result is the procedure call's success flag.
                if (DBUtilityCommon.XmlSqlExecuteProcedure(DbName, "StkNormalBillAD.Approve.auditapprove", param))
                {
                    return true;
                }
                else
                    return false;
            }
        }


        public override DataTable GetXNStockAreaReport( string DbName,string SortID, string STypeID_, string KTypeID_, string PTypeID_, string KNum, string PNum ,string LoginID, int NotZero)
        {

            // PNum, KNum and several members of this instance are passed by ref, so the call may
            // rewrite any of them.
            StaticHolder088.appendZero(this, DbName, LoginID, ref PNum, ref BNum, ref KNum, ref ANum, ref SNum, ref ENum);
            string sqlMinDate = StringTable.GetString(4235349);
            DataTable dtTmpMinDate = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sqlMinDate).Tables[IntConstants.GetInt(245548)];
            // This default is kept when the date query returns no rows.
            string tmpMinDate = StringTable.GetString(4235501);

            if (dtTmpMinDate.Rows.Count > IntConstants.GetInt(245552))
            {
                tmpMinDate = dtTmpMinDate.Rows[IntConstants.GetInt(245556)][StringTable.GetString(4235679)].ToString();
            }

            // The keys must be distinct, because Dictionary.Add throws on a duplicate. The two
            // date-range entries are sent empty in this method.
            Dictionary<string, object> prams = new Dictionary<string, object>();
            prams.Add(StringTable.GetString(4235690), LoginID);
            prams.Add(StringTable.GetString(229550), PTypeID_);
            prams.Add(StringTable.GetString(4235711), KTypeID_);
            prams.Add(StringTable.GetString(4097577), "");
            prams.Add(StringTable.GetString(4097878), STypeID_);
            prams.Add(StringTable.GetString(4235730), tmpMinDate);
            prams.Add(StringTable.GetString(4097908), StringTable.GetString(498496));
            prams.Add(StringTable.GetString(4235757), StringTable.GetString(4235774));
            prams.Add(StringTable.GetString(4235849), "");
            prams.Add(StringTable.GetString(4235868), "");
            prams.Add(StringTable.GetString(4235883), StringTable.GetString(70850));


            DataTable resultTabRet = new DataTable();
            // The empty table is handed to the procedure call, and whatever that call returns is
            // the method's result.
            return CommandBuilder.FromStoredProcedure(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), StringTable.GetString(4235910)
                , resultTabRet
                , prams
                );
        }

        public override DataTable GetXNStockReport( string DbName,string SortID,string STypeID_
            , string KTypeID_, string PTypeID_, int MinDays
            , string UserId
            , string PNum, string KNum
            , int   NotZero)
        {

            // SortID is compared against four fixed strings in order, and any other value,
            // including null, falls through to the default sort field.
            string sortField = "";
            if (SortID == StringTable.GetString(913))
            {
                sortField = StringTable.GetString(4235969);
            }
            else if (SortID == StringTable.GetString(71442))
            {
                sortField = StringTable.GetString(4236054);
            }
            else if (SortID == StringTable.GetString(498496))
            {
                sortField = StringTable.GetString(4184171);
            }
            else if (SortID == StringTable.GetString(4345))
            {
                sortField = StringTable.GetString(4184262);
            }
            else
            {
                sortField = StringTable.GetString(4236139);
            }

            string DocDateMin = "";
            string sqlDocDate = StringTable.GetString(4236176);
            // The first cell of the first row, if there is one, becomes the lower date bound. Any
            // exception while reading it leaves DocDateMin empty.
            DataTable tmpDataTable = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sqlDocDate).Tables[IntConstants.GetInt(245560)];

            try
            {
                if (tmpDataTable.Rows.Count > IntConstants.GetInt(245564))
                {
                    DocDateMin = tmpDataTable.Rows[IntConstants.GetInt(245568)][IntConstants.GetInt(245572)].ToString();
                }
            }
            catch { }


            string DocDateMax = "";
            sqlDocDate = StringTable.GetString(4236404);
            // The same pattern is applied to a second query to obtain the upper bound.
            DataTable tmpDataTableMax = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sqlDocDate).Tables[IntConstants.GetInt(245576)];

            try
            {
                if (tmpDataTableMax.Rows.Count > IntConstants.GetInt(245580))
                {
                    DocDateMax = tmpDataTableMax.Rows[IntConstants.GetInt(245584)][IntConstants.GetInt(245588)].ToString();
                }
            }
            catch { }


            DateTime tmpDateTime;
            // An empty bound is replaced by the current time, formatted with the same pattern used
            // for both bounds.
            if (DocDateMin == "")
            {
                tmpDateTime = DateTime.Now;
                DocDateMin = tmpDateTime.ToString(StringTable.GetString(29762));
            }
            if (DocDateMax == "")
            {
                tmpDateTime = DateTime.Now;
                DocDateMax = tmpDateTime.ToString(StringTable.GetString(29762));
            }

            // The range sent to the procedure is a fixed lower bound and the current time,
            // formatted as above.
            DocDateMin = StringTable.GetString(4236628);
            tmpDateTime = DateTime.Now;
            DocDateMax = tmpDateTime.ToString(StringTable.GetString(29762));


            string sqlMinDate = StringTable.GetString(4235349);
            // The variable is reused here only to read the minimum date and is replaced by a fresh
            // table before the procedure call.
            DataTable resultTabRet = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sqlMinDate).Tables[IntConstants.GetInt(245592)];
            string tmpMinDate = StringTable.GetString(4235501);
            if (resultTabRet.Rows.Count > IntConstants.GetInt(245596))
            {
                tmpMinDate = resultTabRet.Rows[IntConstants.GetInt(245600)][StringTable.GetString(4235679)].ToString();
            }

            // The first eleven entries match GetXNStockAreaReport, except that the date range is
            // filled. The sort field and NotZero are added at the end.
            Dictionary<string, object> prams = new Dictionary<string, object>();
            prams.Add(StringTable.GetString(4235690), UserId);
            prams.Add(StringTable.GetString(229550), PTypeID_);
            prams.Add(StringTable.GetString(4235711), KTypeID_);
            prams.Add(StringTable.GetString(4097577), "");
            prams.Add(StringTable.GetString(4097878), STypeID_);
            prams.Add(StringTable.GetString(4235730), tmpMinDate);
            prams.Add(StringTable.GetString(4097908), StringTable.GetString(498496));
            prams.Add(StringTable.GetString(4235757), StringTable.GetString(4235774));
            prams.Add(StringTable.GetString(4235849), DocDateMin);
            prams.Add(StringTable.GetString(4235868), DocDateMax);
            prams.Add(StringTable.GetString(4235883), StringTable.GetString(70850));
            prams.Add(StringTable.GetString(4236649), sortField);
            prams.Add(StringTable.GetString(4236660), NotZero);

            resultTabRet = new DataTable();
            // The result comes from a different stored procedure than the one used by the area
            // report.
            return CommandBuilder.FromStoredProcedure(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), StringTable.GetString(4236675), resultTabRet, prams);
        }
    }
}
