/*
 * Runs audit queries for one version of the phone interface and returns the results as DataTables.
 * GetAuditProgress builds SQL text from model values and optional conditions, then runs it on the
 * database helper picked by the model's database value. GetAuditBillQty runs two stored commands
 * with the same parameters and merges the second result's rows into the first. The other members
 * throw and return no data. Each method gets its own connection helper from the model or its
 * arguments, so no state is kept between calls.
 */
using System.Linq;
using System.Text;
using System.Data;
using Support;

namespace DBUtility.PhoneInterface
{
    public partial class IxreDex_12_0 : BasePhoneInterface
    {
        /// <summary>
        /// Builds the audit query as text instead of as parameters. Model values are placed
        /// straight into the SQL, optional conditions are added, and the result is wrapped by a
        /// final format string before it runs. Only the table at the constant index of the returned
        /// DataSet is given back.
        /// </summary>
        public DataTable GetAuditProgress(Model.JsonClass.GetApprovedRootObject model)
        {
            // The five slots alternate fixed SQL fragments with two model values, so changing the
            // order of the slots changes the query text.
            string[] sqlParts = StringArrayFactory.CreateArray(IntConstants.GetInt(313600));
            sqlParts[IntConstants.GetInt(313604)] = StringTable.GetString(5549540);
            sqlParts[IntConstants.GetInt(313608)] = SingletonHolder50.GetValue(model);
            sqlParts[IntConstants.GetInt(313612)] = StringTable.GetString(5549607);
            sqlParts[IntConstants.GetInt(313616)] = SelfHolder0122.GetValue(model);
            sqlParts[IntConstants.GetInt(313620)] = StringTable.GetString(7386);
            string auditSql = string.Concat(sqlParts);
            // Default message argument. It is replaced below only when Holder028 matches one of
            // the two compared strings.
            string msg = StringTable.GetString(70850);

            // Each of these blocks compares the model value's null-or-empty result, as 1 or 0,
            // with a constant, and adds its condition only on a match. The blocks run in order, so
            // later conditions are appended after earlier ones.
            if ((string.IsNullOrEmpty(SingletonHolder0982.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(313624))
            {
                auditSql = SingletonHolder28.AppendCondition(auditSql, StringTable.GetString(5549684), SingletonHolder0982.GetValue(model), StringTable.GetString(1928));
            }
            if ((string.IsNullOrEmpty(SingletonHolder0973.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(313628))
            {
                auditSql = SingletonHolder28.AppendCondition(auditSql, StringTable.GetString(5549711), SingletonHolder0973.GetValue(model), StringTable.GetString(1928));
            }
            if ((string.IsNullOrEmpty(SingletonHolder41.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(313632))
            {
                auditSql = SingletonHolder28.AppendCondition(auditSql, StringTable.GetString(5549740), SingletonHolder41.GetValue(model), StringTable.GetString(1928));
            }
            if ((string.IsNullOrEmpty(Marker108.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(313636))
            {
                auditSql = SingletonHolder28.AppendCondition(auditSql, StringTable.GetString(5549769), Marker108.GetValue(model), StringTable.GetString(1928));
            }
            if ((string.IsNullOrEmpty(SingletonHolder0265.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(313640))
            {
                auditSql = SingletonHolder28.AppendCondition(auditSql, StringTable.GetString(5549798), SingletonHolder0265.GetValue(model), StringTable.GetString(1928));
            }
            if ((string.IsNullOrEmpty(AuditOwnerReader.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(313644))
            {
                // Same pattern as above, but this condition ends with a different closing fragment
                // than the five before it.
                auditSql = SingletonHolder28.AppendCondition(auditSql, StringTable.GetString(5549827), AuditOwnerReader.GetValue(model), StringTable.GetString(47756));
            }

            // An ordinal string comparison. A value that differs only in case or spacing keeps the
            // default message.
            if (string.Equals(Holder028.GetValue(model), StringTable.GetString(70850)))
            {
                msg = StringTable.GetString(7888432);
            }
            else if (string.Equals(Holder028.GetValue(model), StringTable.GetString(913)))
            {
                msg = StringTable.GetString(7888792);
            }

            // Stays empty unless the Marker058 branch runs, so in that case the format string
            // receives an empty second argument.
            string dispLordEorr = "";
            if (string.Equals(Marker058.GetValue(model), StringTable.GetString(38968)))
            {
                // Logs the database value and the marker before any extra SQL is built for this
                // branch.
                SingletonHolder0344.ReportLogger(this, SingletonHolder1074.GetValue(model), Marker058.GetValue(model));
                // The text returned by SingletonHolder1294 for this ENum and marker is appended to
                // the empty string and becomes the second format argument.
                dispLordEorr = SingletonHolder0104.Concat(dispLordEorr, SingletonHolder1294.Invoke(this, ENum, StringTable.GetString(3813515), StringTable.GetString(4378941), Marker058.GetValue(model)));
                // Adds one more condition only when the transformed database value matches. Its
                // value comes from InstanceHolder077, not from a model field.
                if (string.Equals(SelfHolder029.Apply(SingletonHolder1074.GetValue(model), StringTable.GetString(482342)), StringTable.GetString(487087)))
                {
                    auditSql = SingletonHolder28.AppendCondition(auditSql, StringTable.GetString(4794482), InstanceHolder077.Invoke(this, SingletonHolder1074.GetValue(model), Marker058.GetValue(model)), StringTable.GetString(1928));
                }
            }

            // string.Format places auditSql at {0}, dispLordEorr at {1} and msg at {2}. The format
            // string must use those indices, and a brace in any argument is inserted as-is.
            string resultSql = string.Format(StringTable.GetString(7888879), auditSql, dispLordEorr, msg);
            // The same database value that picked the logging and the condition also picks the
            // connection helper here.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(model)), resultSql).Tables[IntConstants.GetInt(313648)];
        }

        /// <summary>
        /// Runs two stored commands with matching parameters and appends the rows of the second
        /// result to the first table, so both results come back in one table.
        /// </summary>
        public override DataTable GetAuditBillQty(Model.JsonClass.GetAuditBillQty model)
        {
            DataTable dt = new DataTable();
            DataTable tdt = new DataTable();

            // Most parameters are fixed strings or empty strings. Only the three model-derived
            // ones change from call to call.
            IDataParameter[] strParams = DataParameterArrayFactory.CreateArray(IntConstants.GetInt(313652));
            strParams[IntConstants.GetInt(313656)] = SingletonSentinel126.CreateParameter(StringTable.GetString(5631694), StringTable.GetString(7888245));
            strParams[IntConstants.GetInt(313660)] = SingletonSentinel126.CreateParameter(StringTable.GetString(7888260), StringTable.GetString(70850));
            strParams[IntConstants.GetInt(313664)] = SingletonSentinel126.CreateParameter(StringTable.GetString(5547035), StaticHolder094.GetValue(model));
            strParams[IntConstants.GetInt(313668)] = SingletonSentinel126.CreateParameter(StringTable.GetString(7888277), StringTable.GetString(913));
            // When the model value equals the compared string, an empty string is sent in its
            // place. Otherwise the value is passed through unchanged.
            strParams[IntConstants.GetInt(313672)] = SingletonSentinel126.CreateParameter(StringTable.GetString(4378274), string.Equals(SelfHolder0432.GetValue(model), StringTable.GetString(913)) ? "" : SelfHolder0432.GetValue(model));
            strParams[IntConstants.GetInt(313676)] = SingletonSentinel126.CreateParameter(StringTable.GetString(1182418), "");
            strParams[IntConstants.GetInt(313680)] = SingletonSentinel126.CreateParameter(StringTable.GetString(4139665), Holder041.GetValue(model));
            strParams[IntConstants.GetInt(313684)] = SingletonSentinel126.CreateParameter(StringTable.GetString(4139686), SingletonHolder0752.GetValue(model));
            strParams[IntConstants.GetInt(313688)] = SingletonSentinel126.CreateParameter(StringTable.GetString(4095261), "");
            strParams[IntConstants.GetInt(313692)] = SingletonSentinel126.CreateParameter(StringTable.GetString(4378308), "");
            strParams[IntConstants.GetInt(313696)] = SingletonSentinel126.CreateParameter(StringTable.GetString(4378325), "");
            strParams[IntConstants.GetInt(313700)] = SingletonSentinel126.CreateParameter(StringTable.GetString(1221471), "");
            strParams[IntConstants.GetInt(313704)] = SingletonSentinel126.CreateParameter(StringTable.GetString(4378257), "");
            strParams[IntConstants.GetInt(313708)] = SingletonSentinel126.CreateParameter(StringTable.GetString(4378359), StringTable.GetString(913));
            // The returned table replaces dt and becomes the target for the merge below.
            dt = DataAccess.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(model)), StringTable.GetString(7888292), strParams, dt);

            // A new array with new parameter objects holds the same names and values, so no
            // parameter object is given to both executions.
            IDataParameter[] strParams2 = DataParameterArrayFactory.CreateArray(IntConstants.GetInt(313712));
            strParams2[IntConstants.GetInt(313716)] = SingletonSentinel126.CreateParameter(StringTable.GetString(5631694), StringTable.GetString(7888245));
            strParams2[IntConstants.GetInt(313720)] = SingletonSentinel126.CreateParameter(StringTable.GetString(7888260), StringTable.GetString(70850));
            strParams2[IntConstants.GetInt(313724)] = SingletonSentinel126.CreateParameter(StringTable.GetString(5547035), StaticHolder094.GetValue(model));
            strParams2[IntConstants.GetInt(313728)] = SingletonSentinel126.CreateParameter(StringTable.GetString(7888277), StringTable.GetString(913));
            strParams2[IntConstants.GetInt(313732)] = SingletonSentinel126.CreateParameter(StringTable.GetString(4378274), string.Equals(SelfHolder0432.GetValue(model), StringTable.GetString(913)) ? "" : SelfHolder0432.GetValue(model));
            strParams2[IntConstants.GetInt(313736)] = SingletonSentinel126.CreateParameter(StringTable.GetString(1182418), "");
            strParams2[IntConstants.GetInt(313740)] = SingletonSentinel126.CreateParameter(StringTable.GetString(4139665), Holder041.GetValue(model));
            strParams2[IntConstants.GetInt(313744)] = SingletonSentinel126.CreateParameter(StringTable.GetString(4139686), SingletonHolder0752.GetValue(model));
            strParams2[IntConstants.GetInt(313748)] = SingletonSentinel126.CreateParameter(StringTable.GetString(4095261), "");
            strParams2[IntConstants.GetInt(313752)] = SingletonSentinel126.CreateParameter(StringTable.GetString(4378308), "");
            strParams2[IntConstants.GetInt(313756)] = SingletonSentinel126.CreateParameter(StringTable.GetString(4378325), "");
            strParams2[IntConstants.GetInt(313760)] = SingletonSentinel126.CreateParameter(StringTable.GetString(1221471), "");
            strParams2[IntConstants.GetInt(313764)] = SingletonSentinel126.CreateParameter(StringTable.GetString(4378257), "");
            strParams2[IntConstants.GetInt(313768)] = SingletonSentinel126.CreateParameter(StringTable.GetString(4378359), StringTable.GetString(913));
            // Only the command name differs from the first call.
            tdt = DataAccess.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(model)), StringTable.GetString(7888357), strParams2, tdt);

            // ImportRow copies each visited row into dt by column name. A column that exists only
            // in tdt is dropped, and a column that exists only in dt is left at its default.
            if (tdt.Rows.Count > IntConstants.GetInt(313772))
            {
                for (int i = IntConstants.GetInt(313776); i < tdt.Rows.Count; i += IntConstants.GetInt(313780))
                {
                    dt.ImportRow(tdt.Rows[i]);
                }
            }

            // If the second command returns no rows, this is the first command's result unchanged.
            return dt;
        }

        /// <summary>
        /// This interface version has no implementation here. Callers receive the exception from
        /// NotSupportedFactory instead of a table.
        /// </summary>
        public override DataTable GetGetBillCodeFromGrasp(string DbName, string LoginID, string nWork, string BillType, string oldBillCode, string BillDate)
        {
            throw NotSupportedFactory.Create();
        }

        /// <summary>
        /// Throws like the member above, whatever arguments are passed.
        /// </summary>
        public override DataTable GetProductionBillList(string DbName, string LoginID, string BeginDate, string EndDate, string BillCode, string WTypeID_, string PTypeID_, string ScanBar, string Comment)
        {
            throw NotSupportedFactory.Create();
        }

        /// <summary>
        /// Throws like the member above, whatever arguments are passed.
        /// </summary>
        public override DataTable GetProductionBillDetail(string DbName, string LoginID, string BillId)
        {
            throw NotSupportedFactory.Create();
        }

        #region 报表相关移动传输

        /// <summary>
        /// The report members in this region also throw and never query the database.
        /// </summary>
        public override DataTable GetStockCargoReport(string DbName, string KTypeID_, string LoginID, string CargoID)
        {
            throw NotSupportedFactory.Create();
        }

        /// <summary>
        /// Throws like the other report member, whatever arguments are passed.
        /// </summary>
        public override DataTable GetListTrack(string DbName, string KTypeid, string PTypeid, string JobNumber, string BeginDate, string EndDate, string LoginId)
        {
            throw NotSupportedFactory.Create();
        }
        #endregion
    }
}
