/*
 * Reads audit-related report data for a phone-facing interface. GetAuditBillQty passes a
 * fixed-size array of named SqlParameter objects, most set from constant string-table entries and
 * four from the model, to DataAccess.FillTable. The database helper for that call is picked from a
 * model value. GetAuditProgress builds query text instead: it joins a base clause with model
 * values and collects optional filters into three separate strings. It then adds a suffix and an
 * optional audit condition, fills a format template and returns one table of the executed DataSet.
 * GetIfAudit ignores its arguments and returns a constant result.
 */
using Model;
using Newtonsoft.Json.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Model.JsonClass;
using Support;
namespace DBUtility.PhoneInterface
{
    partial class ReportPhoneInterface : BasePhoneInterface
    {
        public override DataTable GetAuditBillQty(GetAuditBillQty model)
        {
            DataTable dt = new DataTable();
            // Both the array size and every index below come from constants, so adding a parameter
            // needs a larger size and a matching new index, or the assignment throws
            // IndexOutOfRangeException.
            IDataParameter[] parameters = DataParameterArrayFactory.CreateArray(IntConstants.GetInt(271952));
            parameters[IntConstants.GetInt(271956)] = new SqlParameter(StringTable.GetString(5546928), StringTable.GetString(70850));
            parameters[IntConstants.GetInt(271960)] = new SqlParameter(StringTable.GetString(5546947), StringTable.GetString(38968));
            parameters[IntConstants.GetInt(271964)] = new SqlParameter(StringTable.GetString(5546968), StringTable.GetString(38968));
            // Only this parameter and the next three take their values from the model; the others
            // carry constant or empty strings, so callers shape the command only through these
            // four values and the database choice.
            parameters[IntConstants.GetInt(271968)] = new SqlParameter(StringTable.GetString(5546989), Holder041.GetValue(model));
            parameters[IntConstants.GetInt(271972)] = new SqlParameter(StringTable.GetString(5547014), SingletonHolder0752.GetValue(model));
            parameters[IntConstants.GetInt(271976)] = new SqlParameter(StringTable.GetString(5547035), StaticHolder094.GetValue(model));
            parameters[IntConstants.GetInt(271980)] = new SqlParameter(StringTable.GetString(5547058), SelfHolder0432.GetValue(model));
            parameters[IntConstants.GetInt(271984)] = new SqlParameter(StringTable.GetString(5547079), StringTable.GetString(70850));
            parameters[IntConstants.GetInt(271988)] = new SqlParameter(StringTable.GetString(5547096), StringTable.GetString(70850));
            parameters[IntConstants.GetInt(271992)] = new SqlParameter(StringTable.GetString(5547115), StringTable.GetString(5547134));
            parameters[IntConstants.GetInt(271996)] = new SqlParameter(StringTable.GetString(5547139), StringTable.GetString(70850));
            // Empty strings are sent as ordinary string values, not as DBNull.
            parameters[IntConstants.GetInt(272000)] = new SqlParameter(StringTable.GetString(5547160), "");
            parameters[IntConstants.GetInt(272004)] = new SqlParameter(StringTable.GetString(1182418), "");
            parameters[IntConstants.GetInt(272008)] = new SqlParameter(StringTable.GetString(4095261), "");
            parameters[IntConstants.GetInt(272012)] = new SqlParameter(StringTable.GetString(4378308), "");
            parameters[IntConstants.GetInt(272016)] = new SqlParameter(StringTable.GetString(4378325), "");
            parameters[IntConstants.GetInt(272020)] = new SqlParameter(StringTable.GetString(1221471), "");
            parameters[IntConstants.GetInt(272024)] = new SqlParameter(StringTable.GetString(4378257), "");
            parameters[IntConstants.GetInt(272028)] = new SqlParameter(StringTable.GetString(4378359), StringTable.GetString(913));

            // FillTable receives the empty dt and its result replaces it. The helper comes from a
            // model value, so the same command runs against whichever database that value selects.
            dt = DataAccess.FillTable(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(model)), StringTable.GetString(5547181), parameters, dt);
            return dt;
        }
        public DataTable GetAuditProgress(GetApprovedRootObject model)
        {
            // Five pieces alternate constant text and model values and are then concatenated with
            // no separator, so the model values become part of the SQL text itself.
            string[] whereClause = StringArrayFactory.CreateArray(IntConstants.GetInt(272032));
            whereClause[IntConstants.GetInt(272036)] = StringTable.GetString(5549540);
            whereClause[IntConstants.GetInt(272040)] = SingletonHolder50.GetValue(model);
            whereClause[IntConstants.GetInt(272044)] = StringTable.GetString(5549607);
            whereClause[IntConstants.GetInt(272048)] = SelfHolder0122.GetValue(model);
            whereClause[IntConstants.GetInt(272052)] = StringTable.GetString(7386);

            string sql = string.Concat(whereClause);
            // num and num1 gather filters apart from sql because each fills its own placeholder in
            // the template later.
            string num = "";
            string num1 = "";
            string suffix = StringTable.GetString(70850);
            // Each filter is appended only when the null-or-empty test result equals a constant.
            // AppendCondition takes the current text, a constant fragment, the model value and a
            // closing fragment, and returns the extended text.
            if ((string.IsNullOrEmpty(SingletonHolder0982.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(272056))
            {
                sql = SingletonHolder28.AppendCondition(sql, StringTable.GetString(5549684), SingletonHolder0982.GetValue(model), StringTable.GetString(1928));
            }
            if ((string.IsNullOrEmpty(SingletonHolder0973.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(272060))
            {
                sql = SingletonHolder28.AppendCondition(sql, StringTable.GetString(5549711), SingletonHolder0973.GetValue(model), StringTable.GetString(1928));
            }
            if ((string.IsNullOrEmpty(SingletonHolder41.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(272064))
            {
                num = SingletonHolder28.AppendCondition(num, StringTable.GetString(5549740), SingletonHolder41.GetValue(model), StringTable.GetString(1928));
            }
            if ((string.IsNullOrEmpty(Marker108.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(272068))
            {
                num1 = SingletonHolder28.AppendCondition(num1, StringTable.GetString(5549769), Marker108.GetValue(model), StringTable.GetString(1928));
            }
            if ((string.IsNullOrEmpty(SingletonHolder0265.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(272072))
            {
                sql = SingletonHolder28.AppendCondition(sql, StringTable.GetString(5549798), SingletonHolder0265.GetValue(model), StringTable.GetString(1928));
            }
            if ((string.IsNullOrEmpty(AuditOwnerReader.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(272076))
            {
                // This filter closes with a different fragment from every other filter in this
                // method.
                sql = SingletonHolder28.AppendCondition(sql, StringTable.GetString(5549827), AuditOwnerReader.GetValue(model), StringTable.GetString(47756));
            }

            // The suffix is one of two specific matches on Holder028's value or else a default. It
            // is appended after all the filters on sql.
            if (string.Equals(Holder028.GetValue(model), StringTable.GetString(70850)))
            {
                suffix = StringTable.GetString(5549870);
            }
            else if (string.Equals(Holder028.GetValue(model), StringTable.GetString(913)))
            {
                suffix = StringTable.GetString(5549941);
            }
            else
            {
                suffix = StringTable.GetString(5549972);
            }
            sql = SingletonHolder0104.Concat(sql, suffix);

            string auditCondition = "";
            // This block runs only when Marker058's value equals a constant. It logs first, then
            // builds auditCondition, and it may add one more filter to sql.
            if (string.Equals(Marker058.GetValue(model), StringTable.GetString(139170)))
            {
                SingletonHolder0344.ReportLogger(this, SingletonHolder1074.GetValue(model), Marker058.GetValue(model));
                auditCondition = SingletonHolder0104.Concat(auditCondition, SingletonHolder1294.GetAuditCondition(this, ENum, StringTable.GetString(3813515), StringTable.GetString(4378941), Marker058.GetValue(model)));
                // The extra filter depends on a part taken from the same value that selects the
                // database.
                if (string.Equals(SelfHolder029.GetPart(SingletonHolder1074.GetValue(model), StringTable.GetString(482342)), StringTable.GetString(487087)))
                {
                    // The looked-up value becomes the condition. Because the suffix was already
                    // concatenated, this filter follows the suffix in the text.
                    sql = SingletonHolder28.AppendCondition(sql, StringTable.GetString(4794482), InstanceHolder077.Lookup(this, SingletonHolder1074.GetValue(model), Marker058.GetValue(model)), StringTable.GetString(1928));
                }
            }

            string template = StringTable.GetString(5550043);
            // The constant indices map sql, auditCondition, num and num1 to template placeholders,
            // so reordering them changes which text fills which slot. auditCondition stays empty
            // when the audit block is skipped.
            object[] args = ObjectArrayFactory.CreateArray(IntConstants.GetInt(272080));
            args[IntConstants.GetInt(272084)] = sql;
            args[IntConstants.GetInt(272088)] = auditCondition;
            args[IntConstants.GetInt(272092)] = num;
            args[IntConstants.GetInt(272096)] = num1;
            string query = string.Format(template, args);

            // Runs the finished text on the helper chosen by the same model value used in the
            // audit branch, and returns the table at a constant index.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(model)), query).Tables[IntConstants.GetInt(272100)];
        }

        public override bool GetIfAudit(string DbName, string ETypeID_, string BillType)
        {
            // None of the three parameters is read, so every call returns the same result.
            return IntConstants.GetInt(272104) != 0;
        }
    }
}
