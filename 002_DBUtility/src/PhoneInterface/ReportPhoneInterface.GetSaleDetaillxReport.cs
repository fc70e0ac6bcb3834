/*
 * Builds two report queries as SQL text, runs them and returns one table from each result. Each
 * method joins string-table fragments with values read from the model through holder objects. Text
 * values are mostly quote-doubled before they are placed in the query. The joined text is
 * completed with string.Format and run on a database helper chosen from a model value. The
 * sale-detail method also writes two first-row values into the caller's list. The AP-total method
 * writes derived values back into the model, and it can refresh shared numeric fields on the
 * instance before it reads them.
 */
using System.Collections.Generic;
using System.Data;
using Model.JsonClass;
using Support;

namespace DBUtility.PhoneInterface
{
    partial class ReportPhoneInterface : BasePhoneInterface
    {
        /// <summary>
        /// Builds the sale-detail query and runs it on the helper chosen by the SingletonHolder1074
        /// value. It then inserts two values from the result into list and returns one table.
        /// Because list is passed by ref, the caller sees the inserted items.
        /// </summary>
        public override DataTable GetSaleDetaillxReport(GetPTypeHistorySaleReportObject model, ref List<string> list)
        {
            string result = string.Empty;
            string totaly = string.Empty;
            string ptypevalue = string.Empty;
            string paymentvalue = string.Empty;
            DataSet ds = new DataSet();

            // The method logs and adds the padded BNum and KNum fragments only when Marker058's
            // value matches this table string. Otherwise totaly stays empty, and the first format
            // argument is an empty string.
            if (string.Equals(Marker058.GetValue(model), StringTable.GetString(38968)))
            {
                SingletonHolder0344.ReportLogger(this, SingletonHolder1074.GetValue(model), Marker058.GetValue(model));

                totaly = SingletonHolder0104.Append(totaly, SingletonHolder1294.GetStrLengthAndPadLeft(this, BNum, StringTable.GetString(3813691), StringTable.GetString(4649550), Marker058.GetValue(model)));
                totaly = SingletonHolder0104.Append(totaly, SingletonHolder1294.GetStrLengthAndPadLeft(this, KNum, StringTable.GetString(3813549), StringTable.GetString(4193916), Marker058.GetValue(model)));
            }

            // The five pieces go fixed text, escaped value, fixed text, escaped value, fixed text.
            // Doubling each ' stops a quote inside a value from ending the SQL literal, so O'Neil
            // becomes O''Neil. A null value passes through ?. and joins as an empty string.
            string[] strQPType = StringArrayFactory.CreateArray(5);
            strQPType[0] = StringTable.GetString(5578612);
            strQPType[1] = SingletonSentinel071.GetValue(model)?.Replace("'", "''");
            strQPType[2] = StringTable.GetString(5578647);
            strQPType[3] = SingletonHolder1263.GetValue(model)?.Replace("'", "''");
            strQPType[4] = StringTable.GetString(7386);
            ptypevalue = string.Concat(strQPType);

            paymentvalue = SingletonHolder0104.Append(paymentvalue, InstanceHolder136.GetPaymentHeadlxStr(this, StringTable.GetString(4194033), StringTable.GetString(4200024), InstanceHolder0062.GetValue(model)));

            // The emptiness test gives 1 for null or empty and 0 otherwise, and it is compared
            // with a looked-up constant. That constant decides whether the condition is appended
            // for empty or non-empty input. The two checks below follow the same pattern.
            if ((string.IsNullOrEmpty(SingletonHolder0586.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(272576))
            {
                ptypevalue = SingletonHolder28.AppendCondition(ptypevalue, StringTable.GetString(5578684), SingletonHolder0586.GetValue(model)?.Replace("'", "''"), StringTable.GetString(267125));
            }
            if ((string.IsNullOrEmpty(SingletonHolder1332.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(272580))
            {
                ptypevalue = SingletonHolder28.AppendCondition(ptypevalue, StringTable.GetString(5578727), SingletonHolder1332.GetValue(model)?.Replace("'", "''"), StringTable.GetString(267125));
            }
            if ((string.IsNullOrEmpty(StaticHolder123.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(272584))
            {
                ptypevalue = SingletonHolder0104.Append(ptypevalue, string.Format(StringTable.GetString(5584338), StaticHolder123.GetValue(model)));
            }
            string sqlstr = StringTable.GetString(5584401);
            object[] param = ObjectArrayFactory.CreateArray(4);
            param[0] = totaly;
            param[1] = SingletonHolder1133.BuildHeader(this, StringTable.GetString(5149715), StringTable.GetString(5379387));
            param[2] = paymentvalue;
            param[3] = ptypevalue;
            // The four arguments fill placeholders 0 to 3 of the template in this order: totaly,
            // the built header, the payment text and the product filter.
            result = string.Format(sqlstr, param);
            ds = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(model)), result.ToString());
            // Insert places each value at a constant position and shifts any later items. A
            // position past list.Count, or a result table with no rows, throws instead of
            // returning.
            list.Insert(IntConstants.GetInt(272608), ds.Tables[IntConstants.GetInt(272612)].Rows[IntConstants.GetInt(272616)][StringTable.GetString(4199994)].ToString());
            list.Insert(IntConstants.GetInt(272620), ds.Tables[IntConstants.GetInt(272624)].Rows[IntConstants.GetInt(272628)][StringTable.GetString(4200007)].ToString());
            return ds.Tables[IntConstants.GetInt(272632)];
        }

        /// <summary>
        /// Builds the AP total query. It first stores derived values into the model through
        /// SetValue, so the model changes as a side effect of the call.
        /// </summary>
        public override DataTable GetBTypeAPTotalReport(GetBTypeAPTotalReportRootObject model)
        {
            string result = string.Empty;
            string valueOfAccount = StringTable.GetString(14143);
            string paymentValue = string.Empty;
            string QvalueA = string.Empty;

            if (string.Equals(Marker070.GetValue(model), StringTable.GetString(4204665)))
            {
                InstanceHolder1303.SetValue(model, StringTable.GetString(4204680));
            }
            else
            {
                InstanceHolder1303.SetValue(model, SingletonHolder0104.Append(StringTable.GetString(4204703), Marker070.GetValue(model)?.Replace("'", "''")));
            }
            if (string.Equals(ProtectedHolder063.GetValue(model), StringTable.GetString(70850)))
            {
                Marker059.SetValue(model, StringTable.GetString(4204712));
            }
            else
            {
                Marker059.SetValue(model, StringTable.GetString(4204723));
            }

            if (string.Equals(SingletonHolder032.GetValue(model), StringTable.GetString(139170)))
            {
                // GetADD fills the shared PNum to ENum fields by ref. It runs under the same
                // condition as the valueOfAccount step, so BNum is refreshed before it is padded
                // there.
                StaticHolder088.GetADD(this, Marker044.GetValue(model), SingletonHolder032.GetValue(model), ref PNum, ref BNum, ref KNum, ref ANum, ref SNum, ref ENum);
            }

            // AFormat starts as one constant and changes to another when Holder047 has text. It is
            // replaced again when Holder030 is empty.
            int AFormat = IntConstants.GetInt(272636);
            // Trim needs a non-null value from Holder047.
            if (string.Equals(Holder047.GetValue(model).Trim(), ""))
            {
                StaticHolder129.SetValue(model, StringTable.GetString(38968));
            }
            else
            {
                AFormat = IntConstants.GetInt(272640);
            }

            string title = StringTable.GetString(5588685);
            // When Holder030 is empty, its value is written three times between fixed pieces to
            // form QvalueA. Title and AFormat are also replaced, so both title slots in the query
            // use the other title.
            if (string.Equals(Holder030.GetValue(model), ""))
            {
                StaticHolder129.SetValue(model, StringTable.GetString(27686));

                string[] strQ = StringArrayFactory.CreateArray(7);
                strQ[0] = StringTable.GetString(4204821);
                strQ[1] = Holder030.GetValue(model)?.Replace("'", "''");
                strQ[2] = StringTable.GetString(4204870);
                strQ[3] = Holder030.GetValue(model)?.Replace("'", "''");
                strQ[4] = StringTable.GetString(5588758);
                strQ[5] = Holder030.GetValue(model)?.Replace("'", "''");
                strQ[6] = StringTable.GetString(4204964);
                QvalueA = string.Concat(strQ);
                title = StringTable.GetString(5588803);
                AFormat = IntConstants.GetInt(272676);
            }

            // Only these three values of SingletonSentinel119 add payment text. Any other value
            // leaves paymentValue empty.
            if (string.Equals(SingletonSentinel119.GetValue(model), StringTable.GetString(913)))
            {
                paymentValue = SingletonHolder0104.Append(paymentValue, StringTable.GetString(4205040));
            }
            else if (string.Equals(SingletonSentinel119.GetValue(model), StringTable.GetString(71442)))
            {
                paymentValue = SingletonHolder0104.Append(paymentValue, StringTable.GetString(4205079));
            }
            else if (string.Equals(SingletonSentinel119.GetValue(model), StringTable.GetString(498496)))
            {
                paymentValue = SingletonHolder0104.Append(paymentValue, StringTable.GetString(4205118));
            }

            if (string.Equals(SingletonHolder032.GetValue(model), StringTable.GetString(139170)))
            {
                valueOfAccount = SingletonHolder0104.Append(valueOfAccount, SingletonHolder1294.GetStrLengthAndPadLeft(this, BNum, StringTable.GetString(3813691), StringTable.GetString(4205193), SingletonHolder032.GetValue(model)));
            }

            // The 13 parts use title and valueOfAccount twice each. QvalueA, the Marker070 value
            // and model.DateType come at the end.
            string[] sqlParts = StringArrayFactory.CreateArray(13);
            sqlParts[0] = StringTable.GetString(5588820);
            sqlParts[1] = title;
            sqlParts[2] = StringTable.GetString(5589954);
            sqlParts[3] = valueOfAccount;
            sqlParts[4] = StringTable.GetString(5590302);
            sqlParts[5] = title;
            sqlParts[6] = StringTable.GetString(5590456);
            sqlParts[7] = valueOfAccount;
            sqlParts[8] = StringTable.GetString(5590696);
            sqlParts[9] = QvalueA;
            sqlParts[10] = StringTable.GetString(5590914);
            sqlParts[11] = Marker070.GetValue(model);
            sqlParts[12] = model.DateType;

            // string.Format fills the indexed placeholders in the joined text with Holder047's
            // value, AFormat and paymentValue, in that order.
            result = string.Format(string.Concat(sqlParts), Holder047.GetValue(model), AFormat, paymentValue);
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(Marker044.GetValue(model)), result).Tables[IntConstants.GetInt(272736)];
        }
    }
}
