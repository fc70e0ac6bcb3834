/*
 * Two report methods each set values on the incoming model, build a query text by joining
 * string-table fragments with model values and optional conditions, and fill index placeholders
 * with string.Format. Each then runs the text through the database helper picked by a model field
 * and returns one table of the resulting DataSet. Both follow the same order: model setup from raw
 * inputs, optional logging through ReportLogger, optional condition pieces, then assembly and
 * execution. They compare against the same string-table keys for the first checks and for the
 * three-way fragment choice, so a change in one method usually needs the matching change in the
 * other.
 */
using System.Linq;
using System.Text;
using DBUtility;
using System.Data;
using Model;
using BaseHash;
using Support;
//TOP报表98_3
namespace DBUtility.PhoneInterface
{
    partial class ERPV3DravoZo_98_3: BasePhoneInterface
    {
        public override DataTable GetBTypeAPTotalReport(Model.JsonClass.GetBTypeAPTotalReportRootObject model)
        {
            // These four stay empty unless a branch below fills them, and an empty one adds
            // nothing to the joined text.
            string strDate = string.Empty;
            string strDate1 = string.Empty;
            string strWHIDGroup = string.Empty;
            string BTypeIDS = string.Empty;
            // A match stores a fixed table string; otherwise the table prefix goes in front of the
            // raw Marker070 value, which is still placed raw into the query at the end of
            // arrProcedure.
            if (string.Equals(Marker070.Get(model), StringTable.GetString(4204665))){
                InstanceHolder1303.Set(model, StringTable.GetString(4204680));
            }else{
                InstanceHolder1303.Set(model, SingletonHolder0104.Concat(StringTable.GetString(4204703), Marker070.Get(model)));
            }
            // Any value other than the compared one gets the second string.
            if (string.Equals(ProtectedHolder063.Get(model), StringTable.GetString(70850)))
            {
                Marker059.Set(model, StringTable.GetString(4204712));
            }
            else
            {
                Marker059.Set(model, StringTable.GetString(4204723));
            }
            if (string.Equals(SingletonHolder032.Get(model), StringTable.GetString(139170)))
            {
                SingletonHolder0344.ReportLogger(this, Marker044.Get(model), SingletonHolder032.Get(model));
            }
            int iFlag = IntConstants.GetInt(297948);
            // A value of only spaces counts as blank after trimming. A null value throws here
            // because Trim is called on it.
            if (string.Equals(Holder047.Get(model).Trim(), ""))
            {
                StaticHolder129.Set(model, StringTable.GetString(38968));
            }else{
                iFlag = IntConstants.GetInt(297952);
            }
            string strVchTypeIDS = StringTable.GetString(6912656);
            if (string.Equals(Holder030.Get(model), ""))
            {
                StaticHolder129.Set(model, StringTable.GetString(27686));
                string[] array = StringArrayFactory.CreateArray(IntConstants.GetInt(297956));
                array[IntConstants.GetInt(297960)] = StringTable.GetString(4204821);
                array[IntConstants.GetInt(297964)] = Holder030.Get(model);
                array[IntConstants.GetInt(297968)] = StringTable.GetString(4204870);
                array[IntConstants.GetInt(297972)] = Holder030.Get(model);
                array[IntConstants.GetInt(297976)] = StringTable.GetString(4204919);
                array[IntConstants.GetInt(297980)] = Holder030.Get(model);
                array[IntConstants.GetInt(297984)] = StringTable.GetString(4204964);
                strWHIDGroup = string.Concat(array);
                // strVchTypeIDS fills two slots of arrProcedure, so replacing it here changes
                // both.
                strVchTypeIDS = StringTable.GetString(4205021);
                iFlag = IntConstants.GetInt(297988);
            }
            // BTypeIDS is still empty here, so it ends as exactly one of three fragments, or stays
            // empty when no value matches.
            if (string.Equals(SingletonSentinel119.Get(model), StringTable.GetString(913)))
            {
                BTypeIDS = SingletonHolder0104.Concat(BTypeIDS, StringTable.GetString(4205040));
            }else if (string.Equals(SingletonSentinel119.Get(model), StringTable.GetString(71442)))
            {
                BTypeIDS = SingletonHolder0104.Concat(BTypeIDS, StringTable.GetString(4205079));
            }else if (string.Equals(SingletonSentinel119.Get(model), StringTable.GetString(498496))){
                BTypeIDS = SingletonHolder0104.Concat(BTypeIDS, StringTable.GetString(4205118));
            }
            if (string.Equals(SingletonHolder032.Get(model), StringTable.GetString(139170)))
            {
                // The two date pieces differ only in the second table string passed to Invoke.
                strDate = SingletonHolder0104.Concat(strDate, SingletonHolder1294.Invoke(this, BNum, StringTable.GetString(3813691), StringTable.GetString(4205193), SingletonHolder032.Get(model)));
                strDate1 = SingletonHolder0104.Concat(strDate1, SingletonHolder1294.Invoke(this, BNum, StringTable.GetString(3813691), StringTable.GetString(4205210), SingletonHolder032.Get(model)));
            }
            // Each slot lands in the text at its index, so the order of these assignments is the
            // order of the final query.
            string[] arrProcedure = StringArrayFactory.CreateArray(IntConstants.GetInt(297992));
            arrProcedure[IntConstants.GetInt(297996)] = StringTable.GetString(6912737);
            arrProcedure[IntConstants.GetInt(298000)] = strVchTypeIDS;
            arrProcedure[IntConstants.GetInt(298004)] = StringTable.GetString(6913823);
            arrProcedure[IntConstants.GetInt(298008)] = strDate1;
            arrProcedure[IntConstants.GetInt(298012)] = StringTable.GetString(6914443);
            arrProcedure[IntConstants.GetInt(298016)] = strVchTypeIDS;
            arrProcedure[IntConstants.GetInt(298020)] = StringTable.GetString(6914607);
            arrProcedure[IntConstants.GetInt(298024)] = strDate;
            arrProcedure[IntConstants.GetInt(298028)] = StringTable.GetString(6914839);
            arrProcedure[IntConstants.GetInt(298032)] = strWHIDGroup;
            arrProcedure[IntConstants.GetInt(298036)] = StringTable.GetString(6915065);
            arrProcedure[IntConstants.GetInt(298040)] = Marker070.Get(model);
            arrProcedure[IntConstants.GetInt(298044)] = model.DateType;
            // The Holder047 value, iFlag and BTypeIDS fill placeholders 0, 1 and 2. Model values
            // joined into the format string itself are read as format syntax, so an unmatched
            // brace in them raises FormatException.
            string strSql = string.Format(string.Concat(arrProcedure), Holder047.Get(model), iFlag, BTypeIDS);
            // The Marker044 value chooses the helper, and only the table at the constant index
            // comes back.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(Marker044.Get(model)), strSql).Tables[IntConstants.GetInt(298048)];
        }

        /// <summary>
        /// Same steps as GetBTypeAPTotalReport, but it builds a shorter text and passes strDate1 as
        /// a format argument.
        /// </summary>
        public override DataTable GetBTypeAPTotalLinerReport(Model.JsonClass.GetBTypeAPTotalLinearReportRootObject model)
        {
            string strWHIDGroup = StringTable.GetString(14143);
            string strDate1 = string.Empty;
            if (string.Equals(ProtectedHolder115.Get(model), StringTable.GetString(4204665)))
            {
                InstanceHolder093.Set(model, StringTable.GetString(4204680));
            }else{
                InstanceHolder093.Set(model, SingletonHolder0104.Concat(StringTable.GetString(4204703), ProtectedHolder115.Get(model)));
            }
            if (string.Equals(SingletonHolder1033.Get(model), StringTable.GetString(70850)))
            {
                SingletonHolder105.Set(model, StringTable.GetString(4204712));
            }else{
                SingletonHolder105.Set(model, StringTable.GetString(4204723));
            }
            if (string.Equals(SingletonHolder0583.Get(model), StringTable.GetString(139170)))
            {
                SingletonHolder0344.ReportLogger(this, StaticHolder023.Get(model), SingletonHolder0583.Get(model));
            }
            // The null-or-empty test becomes 1 or 0 and is compared to a constant, so the branch
            // depends on that constant as well as on DuskyCradle.
            if ((string.IsNullOrEmpty(DuskyCradle.Get(model)) ? 1 : 0) == IntConstants.GetInt(298052))
            {
                strDate1 = SingletonHolder28.AppendCondition(strDate1, StringTable.GetString(4209503), DuskyCradle.Get(model), StringTable.GetString(267125));
            }
            if ((string.IsNullOrEmpty(StaticHolder053.Get(model)) ? 1 : 0) == IntConstants.GetInt(298056))
            {
                string[] array = StringArrayFactory.CreateArray(IntConstants.GetInt(298060));
                array[IntConstants.GetInt(298064)] = strDate1;
                array[IntConstants.GetInt(298068)] = StringTable.GetString(4204821);
                array[IntConstants.GetInt(298072)] = EscapeSqlText(StaticHolder053.Get(model));
                array[IntConstants.GetInt(298076)] = StringTable.GetString(4204870);
                array[IntConstants.GetInt(298080)] = EscapeSqlText(StaticHolder053.Get(model));
                array[IntConstants.GetInt(298084)] = StringTable.GetString(4204919);
                array[IntConstants.GetInt(298088)] = EscapeSqlText(StaticHolder053.Get(model));
                array[IntConstants.GetInt(298092)] = StringTable.GetString(4209544);
                strDate1 = string.Concat(array);
            }
            // The three-way fragment goes onto strDate1 here, not onto a separate variable as in
            // the first method.
            if (string.Equals(SingletonHolder1376.Get(model), StringTable.GetString(913)))
            {
                strDate1 = SingletonHolder0104.Concat(strDate1, StringTable.GetString(4205040));
            }else if (string.Equals(SingletonHolder1376.Get(model), StringTable.GetString(71442))){
                strDate1 = SingletonHolder0104.Concat(strDate1, StringTable.GetString(4205079));
            }else if (string.Equals(SingletonHolder1376.Get(model), StringTable.GetString(498496))){
                strDate1 = SingletonHolder0104.Concat(strDate1, StringTable.GetString(4205118));
            }
            if (string.Equals(SingletonHolder0583.Get(model), StringTable.GetString(139170)))
            {
                strWHIDGroup = SingletonHolder0104.Concat(strWHIDGroup, SingletonHolder1294.Invoke(this, BNum, StringTable.GetString(3813691), StringTable.GetString(6915180), SingletonHolder0583.Get(model)));
            }

            string[] arrProcedure = StringArrayFactory.CreateArray(IntConstants.GetInt(298096));
            arrProcedure[IntConstants.GetInt(298100)] = StringTable.GetString(6915199);
            arrProcedure[IntConstants.GetInt(298104)] = strWHIDGroup;
            arrProcedure[IntConstants.GetInt(298108)] = StringTable.GetString(6917329);
            arrProcedure[IntConstants.GetInt(298112)] = ProtectedHolder115.Get(model);
            arrProcedure[IntConstants.GetInt(298116)] = SingletonHolder1033.Get(model);

            // strDate1 is a format argument, so braces inside it are copied as text, not parsed.
            // The format string is made of the fragments, strWHIDGroup and the raw
            // ProtectedHolder115 and SingletonHolder1033 values.
            string strSql = string.Format(string.Concat(arrProcedure), DuskyCradle.Get(model), strDate1);
            // The StaticHolder023 value chooses the helper.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(StaticHolder023.Get(model)), strSql).Tables[IntConstants.GetInt(298120)];
        }
        
    }
}
