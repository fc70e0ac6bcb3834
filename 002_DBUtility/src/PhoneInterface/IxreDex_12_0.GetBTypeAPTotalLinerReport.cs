/*
 * Builds two report queries from request model fields and runs them on a database helper chosen by
 * a model field, returning a DataTable. GetBTypeAPTotalLinerReport first rewrites model fields,
 * then builds a filter clause and an optional SQL tail, and formats a template with them.
 * GetGoodsNumber collects filter conditions and appends them after one of two fixed query bodies.
 * Neither method keeps state between calls; all input comes from the model.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using Model.JsonClass;
using Support;

namespace DBUtility.PhoneInterface
{
    public partial class IxreDex_12_0 : BasePhoneInterface
    {
        public override System.Data.DataTable GetBTypeAPTotalLinerReport(GetBTypeAPTotalLinearReportRootObject model)
        {
            string channelIdSqlStr = string.Empty;
            string strSql = StringTable.GetString(14143);
            // Writes a derived value into another model field: fixed text on a match, otherwise a
            // prefix joined to the escaped source value.
            if (string.Equals(ProtectedHolder115.GetValue(model), StringTable.GetString(4204665)))
            {
                InstanceHolder093.SetValue(model, StringTable.GetString(7980610));
            }
            else
            {
                InstanceHolder093.SetValue(model, SingletonHolder0104.Concat(StringTable.GetString(4204703), EscapeSqlText(ProtectedHolder115.GetValue(model))));
            }
            if (string.Equals(SingletonHolder1033.GetValue(model), StringTable.GetString(70850)))
            {
                SingletonHolder105.SetValue(model, StringTable.GetString(4204712));
            }
            else
            {
                SingletonHolder105.SetValue(model, StringTable.GetString(4204723));
            }
            // The emptiness test gives 1 or 0, and the condition is appended only when that flag
            // equals the table constant.
            if ((string.IsNullOrEmpty(DuskyCradle.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(316284))
            {
                channelIdSqlStr = SingletonHolder28.AppendCondition(channelIdSqlStr, StringTable.GetString(5591031), DuskyCradle.GetValue(model), StringTable.GetString(267125));
            }
            if ((string.IsNullOrEmpty(StaticHolder053.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(316288))
            {
                // The escaped value is placed three times between fixed segments. Slot 0 holds the
                // earlier clause, so this replaces channelIdSqlStr while keeping what it already
                // held as a prefix.
                string[] strSqlStr = StringArrayFactory.CreateArray(IntConstants.GetInt(316292));
                strSqlStr[IntConstants.GetInt(316296)] = channelIdSqlStr;
                strSqlStr[IntConstants.GetInt(316300)] = StringTable.GetString(7980708);
                strSqlStr[IntConstants.GetInt(316304)] = EscapeSqlText(StaticHolder053.GetValue(model));
                strSqlStr[IntConstants.GetInt(316308)] = StringTable.GetString(7980759);
                strSqlStr[IntConstants.GetInt(316312)] = EscapeSqlText(StaticHolder053.GetValue(model));
                strSqlStr[IntConstants.GetInt(316316)] = StringTable.GetString(7980810);
                strSqlStr[IntConstants.GetInt(316320)] = EscapeSqlText(StaticHolder053.GetValue(model));
                strSqlStr[IntConstants.GetInt(316324)] = StringTable.GetString(7980857);
                channelIdSqlStr = string.Concat(strSqlStr);
            }
            // At most one of three suffixes is appended; a value that matches none leaves the
            // clause unchanged.
            if (string.Equals(SingletonHolder1376.GetValue(model), StringTable.GetString(913)))
            {
                channelIdSqlStr = SingletonHolder0104.Concat(channelIdSqlStr, StringTable.GetString(4205040));
            }
            else if (string.Equals(SingletonHolder1376.GetValue(model), StringTable.GetString(71442)))
            {
                channelIdSqlStr = SingletonHolder0104.Concat(channelIdSqlStr, StringTable.GetString(4205079));
            }
            else if (string.Equals(SingletonHolder1376.GetValue(model), StringTable.GetString(498496)))
            {
                channelIdSqlStr = SingletonHolder0104.Concat(channelIdSqlStr, StringTable.GetString(4205118));
            }
            // On a match the request is logged first, and then SQL built by Apply from BNum and
            // the same field value is added to strSql.
            if (string.Equals(SingletonHolder0583.GetValue(model), StringTable.GetString(38968)))
            {
                SingletonHolder0344.ReportLogger(this, StaticHolder023.GetValue(model), SingletonHolder0583.GetValue(model));
                strSql = SingletonHolder0104.Concat(strSql, SingletonHolder1294.Apply(this, BNum, StringTable.GetString(3813691), StringTable.GetString(6915180), SingletonHolder0583.GetValue(model)));
            }
            // Five pieces form the query template: fixed text, strSql, more fixed text, then two
            // raw model values.
            string[] dtr = StringArrayFactory.CreateArray(IntConstants.GetInt(316328));
            dtr[IntConstants.GetInt(316332)] = StringTable.GetString(7983255);
            dtr[IntConstants.GetInt(316336)] = strSql;
            dtr[IntConstants.GetInt(316340)] = StringTable.GetString(7985225);
            dtr[IntConstants.GetInt(316344)] = ProtectedHolder115.GetValue(model);
            dtr[IntConstants.GetInt(316348)] = SingletonHolder1033.GetValue(model);
            // The joined pieces act as the format string, so argument index 0 gets the DuskyCradle
            // value and index 1 gets the built clause.
            string pagedSql = string.Format(string.Concat(dtr), DuskyCradle.GetValue(model), channelIdSqlStr);
            // The field that picks the database helper is also the one passed to ReportLogger
            // above. Only the table at the constant index of the returned DataSet is returned.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(StaticHolder023.GetValue(model)), pagedSql).Tables[IntConstants.GetInt(316352)];
        }
        public override System.Data.DataTable GetGoodsNumber(GetGoodsNumberRootObject back)
        {
            // An empty table is handed to Fill at the end, which returns the result.
            DataTable dt = new DataTable();
            string strChannelID = "";
            StringBuilder api = new StringBuilder();
            // ToString runs before Trim, so a null from the accessor throws
            // NullReferenceException. The condition is added only when the trimmed text equals the
            // empty string.
            if (string.Equals(ProtectedHolder107.GetValue(back).ToString().Trim(), ""))
            {
                strChannelID = SingletonHolder28.AppendCondition(strChannelID, StringTable.GetString(7450754), ProtectedHolder107.GetValue(back), StringTable.GetString(496610));
            }
            if (string.Equals(SingletonHolder0133.GetValue(back).ToString().Trim(), ""))
            {
                strChannelID = SingletonHolder28.AppendCondition(strChannelID, StringTable.GetString(7450791), SingletonHolder0133.GetValue(back), StringTable.GetString(388785));
            }
            // This branch picks one of two fixed query bodies. It also adds a third condition,
            // which only this branch gets.
            if ((string.IsNullOrEmpty(SingletonHolder83.GetValue(back)) ? 1 : 0) == IntConstants.GetInt(316468))
            {
                strChannelID = SingletonHolder28.AppendCondition(strChannelID, StringTable.GetString(7452901), SingletonHolder83.GetValue(back), StringTable.GetString(8784));
                api.Append(StringTable.GetString(7985942));
                api.Append(StringTable.GetString(7986300));
                api.Append(StringTable.GetString(7986468));
                api.Append(StringTable.GetString(7986654));
                api.Append(StringTable.GetString(7926377));
                api.Append(StringTable.GetString(7926675));
                api.Append(StringTable.GetString(7986982));
                api.Append(StringTable.GetString(7616184));
                api.Append(StringTable.GetString(7616247));
                api.Append(StringTable.GetString(7616645));
                api.Append(StringTable.GetString(7616700));
                // Both bodies end with the same prefix joined to every condition collected above,
                // so with no conditions only the prefix is appended.
                api.Append(SingletonHolder0104.Concat(StringTable.GetString(764748), strChannelID));
            }
            else
            {
                api.Append(StringTable.GetString(7987045));
                api.Append(StringTable.GetString(7987391));
                api.Append(StringTable.GetString(7925867));
                api.Append(StringTable.GetString(7986654));
                api.Append(StringTable.GetString(7926377));
                api.Append(StringTable.GetString(7926675));
                api.Append(StringTable.GetString(7926734));
                api.Append(StringTable.GetString(7454008));
                api.Append(SingletonHolder0104.Concat(StringTable.GetString(764748), strChannelID));
            }
            // The connection comes from a model field that no filter above reads, so the filters
            // and the target database are set separately.
            return SingletonHolder0995.Fill(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(back)), api.ToString(), dt);
        }
    }
}
