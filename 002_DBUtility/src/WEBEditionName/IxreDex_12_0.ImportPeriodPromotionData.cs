/*
 * Reads promotion rows for a date window from the database named by DBName, then handles each row
 * in turn. For each row it fills a SQL template with column values, the escaped login id and
 * timestamps, adds trailing text keyed by the row id, and runs the result. It then looks up
 * related rows by that id. Depending on the rows affected by the insert and the size of that
 * lookup, it either runs a two-part statement for the id, or runs an update carrying the lookup
 * count and then calls the four Import…Porcess helpers in order.
 */
using System;
using System.Data;
using Support;

namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        public override bool ImportPeriodPromotionData(string billCode, string staDate, string endDate1, string btypeids, string LoginId, string DBName)
        {
            string str = StringTable.GetString(2981272);

            // Both dates go through EscapeSqlValue because string.Format splices them into the SQL
            // text rather than passing them as parameters.
            string startDate = EscapeSqlValue(staDate);
            string endDate = EscapeSqlValue(endDate1);

            DateTime now = DateTime.Now;
            // The template takes the start date as {0}, the end date as {1} and the current time
            // as {2}, formatted with a pattern from the string table.
            string querySql = string.Format(str, startDate, endDate, now.ToString(StringTable.GetString(29762)));

            // Only one table of the returned DataSet is read, and getDbHelper(DBName) supplies a
            // helper for each statement in this method.
            DataTable dtPromotion = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), querySql).Tables[IntConstants.GetInt(193244)];

            string tmp = string.Empty;
            string secondValue = string.Empty;
            string thirdValue = string.Empty;
            string supplierids = string.Empty;
            string pId = string.Empty;

            // The loop runs only when the row count exceeds a constant threshold; otherwise
            // control falls through to the last return.
            if (dtPromotion.Rows.Count > IntConstants.GetInt(193248))
            {
                for (int idx = IntConstants.GetInt(193252); idx < dtPromotion.Rows.Count; idx += IntConstants.GetInt(193416))
                {
                    // pId keys every later statement for this row, including the lookup and the
                    // follow-up update or insert.
                    pId = dtPromotion.Rows[idx][StringTable.GetString(2982034)].ToString();
                    secondValue = dtPromotion.Rows[idx][StringTable.GetString(2982049)].ToString();
                    thirdValue = dtPromotion.Rows[idx][StringTable.GetString(2982078)].ToString();

                    // When a column equals a fixed string, the supplier list comes from fixed text
                    // with one character swapped. Otherwise it comes from another column, with
                    // Remove(start, count) trimming characters and one character replaced; Remove
                    // throws if that text is shorter than the range.
                    if (dtPromotion.Rows[idx][StringTable.GetString(2982103)].ToString() == StringTable.GetString(70850))
                    {
                        supplierids = StringTable.GetString(1277495);
                        supplierids = supplierids.Replace((char)IntConstants.GetInt(193256), (char)IntConstants.GetInt(193260));
                    }
                    else
                    {
                        supplierids = dtPromotion.Rows[idx][StringTable.GetString(2982122)].ToString().Remove(IntConstants.GetInt(193264), IntConstants.GetInt(193268)).Replace((char)IntConstants.GetInt(193272), (char)IntConstants.GetInt(193276));
                    }

                    string insertSQL = StringTable.GetString(2982139);
                    // The array is filled by constant indices, so it must cover the highest
                    // placeholder in insertSQL, or string.Format throws FormatException.
                    object[] paramers = new object[IntConstants.GetInt(193280)];
                    paramers[IntConstants.GetInt(193284)] = pId;
                    paramers[IntConstants.GetInt(193288)] = dtPromotion.Rows[idx][StringTable.GetString(2983445)].ToString();
                    // Of the values read from the row, only this one is escaped; the others are
                    // inserted as read.
                    paramers[IntConstants.GetInt(193292)] = EscapeSqlValue(dtPromotion.Rows[idx][StringTable.GetString(1277888)].ToString());
                    paramers[IntConstants.GetInt(193296)] = EscapeSqlValue(LoginId);
                    now = DateTime.Now;
                    paramers[IntConstants.GetInt(193300)] = InstanceHolder1172.Format(ref now).Replace(StringTable.GetString(2186), StringTable.GetString(6467));
                    paramers[IntConstants.GetInt(193304)] = secondValue;
                    paramers[IntConstants.GetInt(193308)] = thirdValue;
                    char[] separators = new char[IntConstants.GetInt(193316)];
                    separators[IntConstants.GetInt(193320)] = (char)IntConstants.GetInt(193324);
                    // Holds the number of supplier entries found by splitting on one separator. A
                    // list with two separators gives 3, and an empty list still gives 1, because
                    // Split returns one empty element.
                    paramers[IntConstants.GetInt(193312)] = supplierids.Split(separators).Length;
                    paramers[IntConstants.GetInt(193328)] = supplierids;
                    paramers[IntConstants.GetInt(193332)] = dtPromotion.Rows[idx][StringTable.GetString(2983458)].ToString();
                    paramers[IntConstants.GetInt(193336)] = dtPromotion.Rows[idx][StringTable.GetString(2983487)].ToString();
                    paramers[IntConstants.GetInt(193340)] = dtPromotion.Rows[idx][StringTable.GetString(2983512)].ToString();
                    paramers[IntConstants.GetInt(193344)] = dtPromotion.Rows[idx][StringTable.GetString(2983533)].ToString();
                    paramers[IntConstants.GetInt(193348)] = DateTime.Now;
                    tmp = string.Format(insertSQL, paramers);

                    // The statement that runs is the formatted insert followed by fixed text, pId,
                    // more text and a timestamp formatted by SingletonHolder0503, joined into one
                    // batch.
                    string[] sqlParts = new string[IntConstants.GetInt(193352)];
                    sqlParts[IntConstants.GetInt(193356)] = tmp;
                    sqlParts[IntConstants.GetInt(193360)] = StringTable.GetString(693372);
                    sqlParts[IntConstants.GetInt(193364)] = pId;
                    sqlParts[IntConstants.GetInt(193368)] = StringTable.GetString(190214);
                    now = DateTime.Now;
                    sqlParts[IntConstants.GetInt(193372)] = SingletonHolder0503.Format(ref now);
                    sqlParts[IntConstants.GetInt(193376)] = StringTable.GetString(693514);
                    tmp = string.Concat(sqlParts);

                    // The affected-row count returned here decides below whether any follow-up
                    // work happens for this row.
                    int resultPromotionInster = SingletonHolder482.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), tmp);

                    // These three column values are read before the lookup and passed to the
                    // second, third and fourth helpers.
                    string processValue1 = dtPromotion.Rows[idx][StringTable.GetString(693548)].ToString();
                    string processValue2 = dtPromotion.Rows[idx][StringTable.GetString(693563)].ToString();
                    string processValue3 = dtPromotion.Rows[idx][StringTable.GetString(230655)].ToString();

                    string supplieridsSQL = string.Concat(StringTable.GetString(2983548), pId, StringTable.GetString(1928));

                    // dt2 supplies both the row count that picks the branch and the input for
                    // ImportFirstPorcess.
                    DataTable dt2 = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), supplieridsSQL).Tables[IntConstants.GetInt(193380)];

                    if (resultPromotionInster > IntConstants.GetInt(193384))
                    {
                        int rowCount = dt2.Rows.Count;
                        // When the lookup count equals a constant, two statements keyed by pId are
                        // joined and sent in a single call.
                        if (rowCount == IntConstants.GetInt(193388))
                        {
                            tmp = string.Concat(StringTable.GetString(742499), pId, StringTable.GetString(396744));
                            tmp = string.Concat(tmp, StringTable.GetString(742606), pId, StringTable.GetString(396744));
                            int resultInsert = SingletonHolder482.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), tmp);
                        }
                        else
                        {
                            // Otherwise an update is built from fixed text, the lookup count as
                            // text, and pId.
                            string[] updateParts = new string[IntConstants.GetInt(193392)];
                            updateParts[IntConstants.GetInt(193396)] = StringTable.GetString(2983894);
                            updateParts[IntConstants.GetInt(193400)] = rowCount.ToString();
                            updateParts[IntConstants.GetInt(193404)] = StringTable.GetString(2983985);
                            updateParts[IntConstants.GetInt(193408)] = pId;
                            updateParts[IntConstants.GetInt(193412)] = StringTable.GetString(396744);
                            tmp = string.Concat(updateParts);
                            int resultUpdate = SingletonHolder482.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), tmp);

                            // The helpers run in this fixed order after the update, and their
                            // return values do not change the flow.
                            int outInt = ImportFirstPorcess(dt2, DBName);
                            int outIntHistoryPromotionModel = ImportSecondPorcess(pId, processValue1, DBName);
                            int outIntProTempModel = ImportThirdPorcess(pId, processValue2, DBName);
                            int outIntNotInHistoryPromotion = ImportFourthPorcess(pId, processValue3, DBName);
                        }
                    }
                }

                // The result on this path is a constant and does not depend on how each row's
                // statements turned out.
                return IntConstants.GetInt(193420) != 0;
            }

            // Reached only when the query returned too few rows to enter the loop.
            return IntConstants.GetInt(193424) != 0;
        }
    }
}
