/*
 * Imports period promotion data: a query bounded by the start and end dates returns rows, and for
 * each row the code builds a header insert batch and runs it against the database chosen by
 * DBName. Each batch uses a freshly created key, a bill code obtained per row, the row's two
 * period dates and a remark built from row values. When the batch reports more affected rows than
 * a threshold, four follow-up helpers are called, each given the same key and one or two values
 * from that row. GetNewBillCode builds a code from the last stored code and today's date, and
 * InsertPromotionPtype writes one product line after looking up that product's model and size.
 */
using System;
using System.Data;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// Returns a value read from a constant table and compared with zero, with separate
        /// constants for the path that has rows and the path that has none; database results do not
        /// change it.
        /// </summary>
        public override bool ImportPeriodPromotionData(string billCode, string staDate, string endDate1, string btypeids, string LoginId, string DBName)
        {
            // The end date is placed before the start date in the format arguments, so the order
            // of placeholders in the looked-up query text decides how each date is used.
            string sqlSelectCms = string.Format(Helpers.StringTable.GetString(689208), EscapeSqlText(endDate1), EscapeSqlText(staDate));
            DataTable dtCm = Helpers.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sqlSelectCms).Tables[Helpers.IntConstants.GetInt(60716)];
            string sqlInsert = string.Empty;
            string firstDate = string.Empty;
            string lastDate = string.Empty;
            string formatdate3 = string.Empty;
            string tBillCode = string.Empty;
            string remark = string.Empty;
            if (dtCm.Rows.Count > Helpers.IntConstants.GetInt(60720))
            {
                for (var i = Helpers.IntConstants.GetInt(60724); i < dtCm.Rows.Count; i += Helpers.IntConstants.GetInt(60844))
                {
                    // Both the bill code and the new key are regenerated for every row, so each
                    // row becomes its own header record.
                    billCode = Helpers.SelfHolder075.Invoke(this, DBName);
                    tBillCode = this.CreateNewID();
                    var row = dtCm.Rows[i];

                    // Each date is parsed from the cell's text with Convert.ToDateTime, which
                    // throws on a null-derived empty string or on text it cannot parse, and stops
                    // the whole import partway through.
                    DateTime sD = Convert.ToDateTime(row[Helpers.StringTable.GetString(691784)].ToString());
                    firstDate = Helpers.SingletonSentinel141.Format(ref sD, Helpers.StringTable.GetString(29762));

                    DateTime dD = Convert.ToDateTime(row[Helpers.StringTable.GetString(691803)].ToString());
                    // The start and end dates are written with the same format string, so both
                    // columns in the insert share one text layout.
                    lastDate = Helpers.SingletonSentinel141.Format(ref dD, Helpers.StringTable.GetString(29762));
                    formatdate3 = Helpers.StringTable.GetString(691818);

                    string prefix = Helpers.StringTable.GetString(691859);
                    string rq = row[Helpers.StringTable.GetString(229574)].ToString();
                    DateTime wD = Convert.ToDateTime(row[Helpers.StringTable.GetString(691864)].ToString());
                    // Remark is a fixed prefix, then the raw text of one row column, then a third
                    // date from the row in a second format.
                    remark = string.Concat(prefix, rq, Helpers.SingletonSentinel141.Format(ref wD, Helpers.StringTable.GetString(27814)));

                    string insertFormat = Helpers.StringTable.GetString(691883);
                    object[] qsnd = Helpers.ObjectArrayFactory.CreateParameterArray(Helpers.IntConstants.GetInt(60728));
                    qsnd[Helpers.IntConstants.GetInt(60732)] = tBillCode;
                    int codeIndex = Helpers.IntConstants.GetInt(60736);
                    char[] separators = Helpers.CharArrayFactory.CreateCharArray(Helpers.IntConstants.GetInt(60740));
                    separators[Helpers.IntConstants.GetInt(60744)] = (char)Helpers.IntConstants.GetInt(60748);
                    // Only one segment of the bill code, split on a single separator character,
                    // goes into the insert.
                    qsnd[codeIndex] = billCode.Split(separators)[Helpers.IntConstants.GetInt(60752)];
                    qsnd[Helpers.IntConstants.GetInt(60756)] = EscapeSqlText(remark);
                    qsnd[Helpers.IntConstants.GetInt(60760)] = EscapeSqlText(LoginId);
                    int timeIndex = Helpers.IntConstants.GetInt(60764);
                    DateTime now = DateTime.Now;
                    // The current time is turned into text, and one substring in it is replaced
                    // before it is placed in the statement.
                    qsnd[timeIndex] = Helpers.InstanceHolder1172.Invoke(ref now).Replace(Helpers.StringTable.GetString(2186), Helpers.StringTable.GetString(6467));
                    qsnd[Helpers.IntConstants.GetInt(60768)] = firstDate;
                    qsnd[Helpers.IntConstants.GetInt(60772)] = lastDate;
                    qsnd[Helpers.IntConstants.GetInt(60776)] = Helpers.IntConstants.GetInt(60780);
                    qsnd[Helpers.IntConstants.GetInt(60784)] = formatdate3;
                    qsnd[Helpers.IntConstants.GetInt(60788)] = Helpers.StringTable.GetString(693321);
                    qsnd[Helpers.IntConstants.GetInt(60792)] = Helpers.StringTable.GetString(693338);
                    qsnd[Helpers.IntConstants.GetInt(60796)] = Helpers.IntConstants.GetInt(60800);
                    qsnd[Helpers.IntConstants.GetInt(60804)] = Helpers.StringTable.GetString(693355);
                    // This slot holds a DateTime object, so string.Format renders it using the
                    // current culture rather than a fixed pattern.
                    qsnd[Helpers.IntConstants.GetInt(60808)] = DateTime.Now;
                    sqlInsert = string.Format(insertFormat, qsnd);

                    // The formatted insert is wrapped into one batch made of the insert, literal
                    // SQL, the new key, more literal SQL, a second timestamp and a closing
                    // literal, so all of it runs in a single Execute call.
                    string[] parts = Helpers.StringArrayFactory.CreateStringArray(Helpers.IntConstants.GetInt(60812));
                    parts[Helpers.IntConstants.GetInt(60816)] = sqlInsert;
                    parts[Helpers.IntConstants.GetInt(60820)] = Helpers.StringTable.GetString(693372);
                    parts[Helpers.IntConstants.GetInt(60824)] = tBillCode;
                    parts[Helpers.IntConstants.GetInt(60828)] = Helpers.StringTable.GetString(190214);
                    int stampIndex = Helpers.IntConstants.GetInt(60832);
                    DateTime stamp = DateTime.Now;
                    parts[stampIndex] = Helpers.SingletonHolder0503.Invoke(ref stamp);
                    parts[Helpers.IntConstants.GetInt(60836)] = Helpers.StringTable.GetString(693514);
                    sqlInsert = string.Concat(parts);
                    //调用导入
                    int inserted = Helpers.SingletonHolder482.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sqlInsert);

                    // All five row values are read before the insert result is checked, so a
                    // missing column throws even when no follow-up runs.
                    string aa = row[Helpers.StringTable.GetString(9615)].ToString();
                    string bb = row[Helpers.StringTable.GetString(693523)].ToString();
                    string cc = row[Helpers.StringTable.GetString(693548)].ToString();
                    string dd = row[Helpers.StringTable.GetString(693563)].ToString();
                    string ff = row[Helpers.StringTable.GetString(230655)].ToString();

                    // The follow-up helpers run only when the batch reports more affected rows
                    // than the threshold. A failed or empty insert skips them for this row, and
                    // the loop moves on to the next row.
                    if (inserted > Helpers.IntConstants.GetInt(60840))
                    {
                        int a = Helpers.InternalHolder132.Invoke(this, tBillCode, aa, bb, DBName);
                        int b = Helpers.SelfHolder005.Invoke(this, tBillCode, cc, DBName);
                        int c = Helpers.InstanceHolder087.Invoke(this, tBillCode, dd, DBName);
                        int d = Helpers.Holder132.Invoke(this, tBillCode, ff, DBName);
                    }
                }
                return Helpers.IntConstants.GetInt(60848) != 0;
            }
            else
                return Helpers.IntConstants.GetInt(60852) != 0;
        }

        internal string GetNewBillCode(string DBName)
        {
            string vjly = string.Empty;
            // Indexing the first row requires the query to return at least one row; an empty
            // result throws here, before the count check further down.
            DataTable dtBill = Helpers.SingletonHolder1145.Invoke(this, Helpers.StringTable.GetString(70850), DBName);
            string data;
            // A non-empty stored value gives the base text by cutting it from a fixed offset; an
            // empty one falls back to today's date in the general date format.
            if (!string.Equals(dtBill.Rows[Helpers.IntConstants.GetInt(60856)][Helpers.IntConstants.GetInt(60860)].ToString(), ""))
                data = dtBill.Rows[Helpers.IntConstants.GetInt(60864)][Helpers.IntConstants.GetInt(60868)].ToString().Substring(Helpers.IntConstants.GetInt(60872));
            else
            {
                DateTime now = DateTime.Now;
                data = Helpers.SingletonSentinel141.Format(ref now, Helpers.StringTable.GetString(29762));
            }
            string lsbh = data;
            string xlh = string.Empty;
            // A sequence is computed only when the base text equals the same looked-up string that
            // was passed to the query; in every other case it stays empty.
            if (string.Equals(lsbh, Helpers.StringTable.GetString(70850)))
            {
                // The base splits into a leading date part and a numeric tail. A matching date
                // means the same day, so the tail is advanced by a step and padded with a format
                // pattern; a different day starts from today's date and a fixed starting suffix.
                string ls = lsbh.Substring(Helpers.IntConstants.GetInt(60876), Helpers.IntConstants.GetInt(60880));
                int jssj = Helpers.SingletonHolder1065.ToInt32(lsbh.Substring(Helpers.IntConstants.GetInt(60884)));
                DateTime today = DateTime.Now;
                if (string.Equals(ls, Helpers.SingletonSentinel141.Format(ref today, Helpers.StringTable.GetString(27814))))
                {
                    jssj = jssj + Helpers.IntConstants.GetInt(60888);
                    xlh = Helpers.SingletonHolder0104.Concat(ls, Helpers.Holder071.Invoke(ref jssj, Helpers.StringTable.GetString(693578)));
                }
                else
                {
                    today = DateTime.Now;
                    xlh = Helpers.SingletonHolder0104.Concat(Helpers.SingletonSentinel141.Format(ref today, Helpers.StringTable.GetString(27814)), Helpers.StringTable.GetString(693595));
                }
            }
            // A code is returned only when the row count is above a threshold; otherwise the
            // method returns an empty string.
            if (dtBill.Rows.Count > Helpers.IntConstants.GetInt(60892))
            {
                vjly = Helpers.SingletonHolder0104.Concat(Helpers.StringTable.GetString(693612), xlh);
            }
            return vjly;
        }

        /// <summary>
        /// 导入促销表1
        /// </summary>
        /// <param name="billNumberID">单据编号</param>
        /// <param name="ptypeid">商品编号</param>
        /// <param name="price">促销价格</param>
        /// <returns></returns>
        public int InsertPromotionPtype(string billNumberID, string ptypeid, string price, string DBName)
        {
            // The product id is escaped and concatenated into the lookup query.
            string sqlPtype = string.Concat(Helpers.StringTable.GetString(693621), EscapeSqlText(ptypeid), Helpers.StringTable.GetString(1928));
            DataTable dtPType = Helpers.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sqlPtype).Tables[Helpers.IntConstants.GetInt(60896)];
            string modelName = string.Empty;
            string sizeName = string.Empty;
            // Model and size come from the first matching product row; without a match both stay
            // empty, and the insert still runs with empty values.
            if (dtPType.Rows.Count > Helpers.IntConstants.GetInt(60900))
            {
                modelName = dtPType.Rows[Helpers.IntConstants.GetInt(60904)][Helpers.StringTable.GetString(104475)].ToString();
                sizeName = dtPType.Rows[Helpers.IntConstants.GetInt(60908)][Helpers.StringTable.GetString(104523)].ToString();
            }
            string insertFormat = Helpers.StringTable.GetString(693753);
            object[] values = Helpers.ObjectArrayFactory.CreateParameterArray(Helpers.IntConstants.GetInt(60912));
            values[Helpers.IntConstants.GetInt(60916)] = EscapeSqlText(billNumberID);
            values[Helpers.IntConstants.GetInt(60920)] = EscapeSqlText(price);
            values[Helpers.IntConstants.GetInt(60924)] = EscapeSqlText(modelName);
            values[Helpers.IntConstants.GetInt(60928)] = EscapeSqlText(sizeName);
            // This slot is always filled with an empty string rather than a value from the caller.
            values[Helpers.IntConstants.GetInt(60932)] = "";
            values[Helpers.IntConstants.GetInt(60936)] = EscapeSqlText(ptypeid);
            values[Helpers.IntConstants.GetInt(60940)] = Helpers.IntConstants.GetInt(60944);
            int timeIndex = Helpers.IntConstants.GetInt(60948);
            DateTime now = DateTime.Now;
            values[timeIndex] = Helpers.SingletonHolder0503.Invoke(ref now);
            string sql = string.Format(insertFormat, values);
            // Returns Execute's result directly, so the caller sees that value and no exception is
            // caught here.
            return Helpers.SingletonHolder482.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql);
        }

    }
}
