/*
 * Sets up to five fields on a dispatch bill from product and material data, then writes them with
 * a single statement. A first lookup, keyed by two values read from the model, gives a combined
 * value and a key for a second lookup; that second row supplies four more field values. For each
 * of the five settings a configuration row is queried, and the state of its flag column decides
 * whether that setting's update text is added to sqlUpdate. Every query and the final write
 * resolve their database helper from the same model value, so all of them run against one
 * database. The accumulated text is executed once at the end.
 */
using System.Data;
using Support;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 定制化接口
    /// </summary>
    internal partial class ReportPhoneInterface : BasePhoneInterface
    {
        #region CMBV_17.0划分物资以及扣款
        /// <summary>
        /// 根据维度产品物料设置发货单字段
        /// </summary>
        /// <param name="model"></param>
        private void SetDispatchField(Model.JsonClass.DispatchBill model)
        {
            // The StaticHolder133 value used here also keys the bill-type lookup and every
            // settings check below, so the whole method works on one bill.
            string sqlUpdate = string.Format(StringTable.GetString(937832), GraniteForge.GetValue(model), StaticHolder133.GetValue(model));
            // The helper is looked up again for each call, but always from the same model value;
            // the first table of the returned data set is taken by index.
            DataTable dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(model)), sqlUpdate).Tables[IntConstants.GetInt(279632)];
            // combinedValue stays an empty string unless the first lookup returns more rows than
            // the stored threshold, and it is used only by the fourth setting.
            string combinedValue = "";
            if (dt.Rows.Count > IntConstants.GetInt(279636))
            {
                // The cell is checked for null before ToString, so a null cell gives null text
                // instead of an exception; AppendCondition then joins it with a second column
                // using two stored separators.
                object firstValue = dt.Rows[IntConstants.GetInt(279640)][StringTable.GetString(740713)];
                string firstText = firstValue == null ? null : firstValue.ToString();
                combinedValue = SingletonHolder28.AppendCondition(firstText, StringTable.GetString(937788), dt.Rows[IntConstants.GetInt(279644)][StringTable.GetString(937793)].ToString(), StringTable.GetString(938572));
            }

            // The key for the second lookup is read from a column of the first result row;
            // sqlUpdate is reused here as scratch text before it becomes the update batch.
            sqlUpdate = string.Format(StringTable.GetString(4446884), dt.Rows[IntConstants.GetInt(279648)][StringTable.GetString(939477)].ToString());
            dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(model)), sqlUpdate).Tables[IntConstants.GetInt(279652)];
            // Each of the four values read from this one row is paired with one setting:
            // fieldValue1 to the first, fieldValue2 to the second, fieldValue3 to the third and
            // fieldValue4 to the fifth.
            string fieldValue1 = dt.Rows[IntConstants.GetInt(279656)][StringTable.GetString(936050)].ToString();
            string fieldValue2 = dt.Rows[IntConstants.GetInt(279660)][StringTable.GetString(936089)].ToString();
            string fieldValue3 = dt.Rows[IntConstants.GetInt(279664)][StringTable.GetString(936104)].ToString();
            string fieldValue4 = dt.Rows[IntConstants.GetInt(279668)][StringTable.GetString(229574)].ToString();
            // billKey comes from the bill-type lookup and is passed to every setting's update as
            // the second format argument.
            string billKey = Billtype.GetBIllId(StaticHolder133.GetValue(model), SingletonHolder1074.GetValue(model));
            // Each settings row is read through this column, and its text is spliced into that
            // setting's update four times.
            string flagColumn = StringTable.GetString(936129);

            //第一项设置
            string checkSql = string.Concat(StringTable.GetString(939504), StaticHolder133.GetValue(model), StringTable.GetString(939660));
            dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(model)), checkSql).Tables[IntConstants.GetInt(279672)];
            if (dt.Rows.Count > IntConstants.GetInt(279676))
            {
                // Whether the flag column is empty becomes 1 or 0, and that number is compared
                // with a stored constant to decide if this setting adds any update text.
                if ((string.IsNullOrEmpty(dt.Rows[IntConstants.GetInt(279680)][flagColumn].ToString()) ? 1 : 0) == IntConstants.GetInt(279684))
                {
                    // Stored fragments alternate with the flag column text, and the joined array
                    // becomes a format string that takes three arguments: the GraniteForge value,
                    // billKey and the setting's field value.
                    string[] parts = StringArrayFactory.CreateArray(IntConstants.GetInt(279688));
                    parts[IntConstants.GetInt(279692)] = StringTable.GetString(1879324);
                    parts[IntConstants.GetInt(279696)] = dt.Rows[IntConstants.GetInt(279700)][flagColumn].ToString();
                    parts[IntConstants.GetInt(279704)] = StringTable.GetString(937441);
                    parts[IntConstants.GetInt(279708)] = dt.Rows[IntConstants.GetInt(279712)][flagColumn].ToString();
                    parts[IntConstants.GetInt(279716)] = StringTable.GetString(1880472);
                    parts[IntConstants.GetInt(279720)] = dt.Rows[IntConstants.GetInt(279724)][flagColumn].ToString();
                    parts[IntConstants.GetInt(279728)] = StringTable.GetString(937441);
                    parts[IntConstants.GetInt(279732)] = dt.Rows[IntConstants.GetInt(279736)][flagColumn].ToString();
                    parts[IntConstants.GetInt(279740)] = StringTable.GetString(1880982);
                    // The first setting assigns sqlUpdate outright, which replaces the lookup text
                    // it held before; the later settings append to it instead.
                    sqlUpdate = string.Format(string.Concat(parts), GraniteForge.GetValue(model), billKey, fieldValue1);
                }
            }

            //第二项设置
            checkSql = string.Concat(StringTable.GetString(939504), StaticHolder133.GetValue(model), StringTable.GetString(940003));
            dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(model)), checkSql).Tables[IntConstants.GetInt(279744)];
            if (dt.Rows.Count > IntConstants.GetInt(279748))
            {
                if ((string.IsNullOrEmpty(dt.Rows[IntConstants.GetInt(279752)][flagColumn].ToString()) ? 1 : 0) == IntConstants.GetInt(279756))
                {
                    // The current text is kept so that this setting's statement is appended
                    // through SingletonHolder0104.Concat, which leaves what earlier settings built
                    // in place.
                    string previousSql = sqlUpdate;
                    string[] parts = StringArrayFactory.CreateArray(IntConstants.GetInt(279760));
                    parts[IntConstants.GetInt(279764)] = StringTable.GetString(1879324);
                    parts[IntConstants.GetInt(279768)] = dt.Rows[IntConstants.GetInt(279772)][flagColumn].ToString();
                    parts[IntConstants.GetInt(279776)] = StringTable.GetString(937441);
                    parts[IntConstants.GetInt(279780)] = dt.Rows[IntConstants.GetInt(279784)][flagColumn].ToString();
                    parts[IntConstants.GetInt(279788)] = StringTable.GetString(1880472);
                    parts[IntConstants.GetInt(279792)] = dt.Rows[IntConstants.GetInt(279796)][flagColumn].ToString();
                    parts[IntConstants.GetInt(279800)] = StringTable.GetString(937441);
                    parts[IntConstants.GetInt(279804)] = dt.Rows[IntConstants.GetInt(279808)][flagColumn].ToString();
                    parts[IntConstants.GetInt(279812)] = StringTable.GetString(1880982);
                    // This uses the same template as the first setting, with fieldValue2 as the
                    // third argument.
                    sqlUpdate = SingletonHolder0104.Concat(previousSql, string.Format(string.Concat(parts), GraniteForge.GetValue(model), billKey, fieldValue2));
                }
            }

            //第三项设置
            checkSql = string.Concat(StringTable.GetString(939504), StaticHolder133.GetValue(model), StringTable.GetString(940064));
            dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(model)), checkSql).Tables[IntConstants.GetInt(279816)];
            if (dt.Rows.Count > IntConstants.GetInt(279820))
            {
                if ((string.IsNullOrEmpty(dt.Rows[IntConstants.GetInt(279824)][flagColumn].ToString()) ? 1 : 0) == IntConstants.GetInt(279828))
                {
                    // As with the second setting, the earlier text is kept and this statement is
                    // appended after it.
                    string previousSql = sqlUpdate;
                    string[] parts = StringArrayFactory.CreateArray(IntConstants.GetInt(279832));
                    parts[IntConstants.GetInt(279836)] = StringTable.GetString(1879324);
                    parts[IntConstants.GetInt(279840)] = dt.Rows[IntConstants.GetInt(279844)][flagColumn].ToString();
                    parts[IntConstants.GetInt(279848)] = StringTable.GetString(937441);
                    parts[IntConstants.GetInt(279852)] = dt.Rows[IntConstants.GetInt(279856)][flagColumn].ToString();
                    parts[IntConstants.GetInt(279860)] = StringTable.GetString(1880472);
                    parts[IntConstants.GetInt(279864)] = dt.Rows[IntConstants.GetInt(279868)][flagColumn].ToString();
                    parts[IntConstants.GetInt(279872)] = StringTable.GetString(937441);
                    parts[IntConstants.GetInt(279876)] = dt.Rows[IntConstants.GetInt(279880)][flagColumn].ToString();
                    parts[IntConstants.GetInt(279884)] = StringTable.GetString(1880982);
                    // fieldValue3 fills the third format argument here.
                    sqlUpdate = SingletonHolder0104.Concat(previousSql, string.Format(string.Concat(parts), GraniteForge.GetValue(model), billKey, fieldValue3));
                }
            }

            //第四项设置
            checkSql = string.Concat(StringTable.GetString(939504), StaticHolder133.GetValue(model), StringTable.GetString(940127));
            dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(model)), checkSql).Tables[IntConstants.GetInt(279888)];
            if (dt.Rows.Count > IntConstants.GetInt(279892))
            {
                if ((string.IsNullOrEmpty(dt.Rows[IntConstants.GetInt(279896)][flagColumn].ToString()) ? 1 : 0) == IntConstants.GetInt(279900))
                {
                    // The fourth setting appends in the same way as the others, but its template
                    // ends with a different stored fragment.
                    string previousSql = sqlUpdate;
                    string[] parts = StringArrayFactory.CreateArray(IntConstants.GetInt(279904));
                    parts[IntConstants.GetInt(279908)] = StringTable.GetString(1879324);
                    parts[IntConstants.GetInt(279912)] = dt.Rows[IntConstants.GetInt(279916)][flagColumn].ToString();
                    parts[IntConstants.GetInt(279920)] = StringTable.GetString(937441);
                    parts[IntConstants.GetInt(279924)] = dt.Rows[IntConstants.GetInt(279928)][flagColumn].ToString();
                    parts[IntConstants.GetInt(279932)] = StringTable.GetString(1880472);
                    parts[IntConstants.GetInt(279936)] = dt.Rows[IntConstants.GetInt(279940)][flagColumn].ToString();
                    parts[IntConstants.GetInt(279944)] = StringTable.GetString(937441);
                    parts[IntConstants.GetInt(279948)] = dt.Rows[IntConstants.GetInt(279952)][flagColumn].ToString();
                    // This closing fragment is used only by the fourth setting, where the others
                    // use a shared one.
                    parts[IntConstants.GetInt(279956)] = StringTable.GetString(1881258);
                    // combinedValue takes the place of a field from the second lookup, so it is an
                    // empty string here when the first lookup found no rows.
                    sqlUpdate = SingletonHolder0104.Concat(previousSql, string.Format(string.Concat(parts), GraniteForge.GetValue(model), billKey, combinedValue));
                }
            }

            //第五项设置
            checkSql = string.Concat(StringTable.GetString(939504), StaticHolder133.GetValue(model), StringTable.GetString(940484));
            dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(model)), checkSql).Tables[IntConstants.GetInt(279960)];
            if (dt.Rows.Count > IntConstants.GetInt(279964))
            {
                if ((string.IsNullOrEmpty(dt.Rows[IntConstants.GetInt(279968)][flagColumn].ToString()) ? 1 : 0) == IntConstants.GetInt(279972))
                {
                    // The fifth setting appends in the same way as the second and third settings.
                    string previousSql = sqlUpdate;
                    string[] parts = StringArrayFactory.CreateArray(IntConstants.GetInt(279976));
                    parts[IntConstants.GetInt(279980)] = StringTable.GetString(1879324);
                    parts[IntConstants.GetInt(279984)] = dt.Rows[IntConstants.GetInt(279988)][flagColumn].ToString();
                    parts[IntConstants.GetInt(279992)] = StringTable.GetString(937441);
                    parts[IntConstants.GetInt(279996)] = dt.Rows[IntConstants.GetInt(280000)][flagColumn].ToString();
                    parts[IntConstants.GetInt(280004)] = StringTable.GetString(1880472);
                    parts[IntConstants.GetInt(280008)] = dt.Rows[IntConstants.GetInt(280012)][flagColumn].ToString();
                    parts[IntConstants.GetInt(280016)] = StringTable.GetString(937441);
                    parts[IntConstants.GetInt(280020)] = dt.Rows[IntConstants.GetInt(280024)][flagColumn].ToString();
                    parts[IntConstants.GetInt(280028)] = StringTable.GetString(1880982);
                    // fieldValue4 fills the third format argument for this last setting.
                    sqlUpdate = SingletonHolder0104.Concat(previousSql, string.Format(string.Concat(parts), GraniteForge.GetValue(model), billKey, fieldValue4));
                }
            }

            // The updates are sent to the database only here, in one execution, so every setting
            // that passed its check takes effect at the same point.
            SingletonHolder482.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(model)), sqlUpdate);//更新字段
        }
        #endregion
    }
}
