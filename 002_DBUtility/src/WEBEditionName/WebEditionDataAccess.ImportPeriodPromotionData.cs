/*
 * Copies promotion bills from a source query into new promotion bills. It first builds a filter
 * clause from the btypeids entries and runs it to get the source bills. For each source bill it
 * loads that bill's detail rows, inserts a header under a fresh bill id and, if the insert
 * affected rows, writes the details and follow-up statements as one batch. The method returns true
 * when the source query found any bills and false when it found none.
 */
using System;
using System.Data;
using DBUtility.WEBEditionName.Lookups;

namespace DBUtility.WEBEditionName
{
    internal partial class WebEditionDataAccess : BaseWEBEditionName
    {
        /// <summary>
        /// 同步促销单
        /// </summary>
        public override bool ImportPeriodPromotionData(string billCode, string staDate, string endDate1, string btypeids, string LoginId, string DBName)
        {
            // The filter clause starts from a fixed fragment, and each btypeids entry appends more
            // to it.
            string text = LiteralStrings.GetString(1274645);
            if (!string.IsNullOrEmpty(btypeids))
            {
                // Each entry is split into fields; the indexes used below pick fields from that
                // split, so an entry with too few fields throws IndexOutOfRangeException.
                string[] array = btypeids.Split(new char[] { (char)IntLookup.GetInt(103936) });
                for (int i = 0; i < array.Length; i++)
                {
                    string text2 = array[i];
                    string[] array2 = text2.Split(new char[] { (char)IntLookup.GetInt(103952) });
                    if (array2[IntLookup.GetInt(103956)] == LiteralStrings.GetString(38968))
                    {
                        text += LiteralStrings.GetString(1274658);
                        i = array.Length;
                    }
                    // One of two fragment forms is chosen from a field value, and the entry's own
                    // field is embedded in the fragment.
                    if (array2[IntLookup.GetInt(103960)] == LiteralStrings.GetString(70850))
                    {
                        text = text + LiteralStrings.GetString(1274699) + array2[IntLookup.GetInt(103964)] + LiteralStrings.GetString(594002);
                    }
                    else
                    {
                        text = text + LiteralStrings.GetString(1274728) + array2[IntLookup.GetInt(103968)] + LiteralStrings.GetString(1274753);
                    }
                }
            }
            // Trim strips any run of the two looked-up characters from both ends of the assembled
            // clause before the closing fragment is added.
            text = text.Trim(new char[] { (char)IntLookup.GetInt(103984), (char)IntLookup.GetInt(103992) });
            text += LiteralStrings.GetString(1274762);
            // The clause fills placeholder {0} of the query template; only the first result table
            // is read.
            string sqlStr = string.Format(LiteralStrings.GetString(1748062), text);
            DataTable billTable = ConnectionFactory.GetDbHelper(DBName).ExecuteDataSet(sqlStr).Tables[0];

            // The return value depends only on whether source bills exist, not on whether any
            // later insert succeeded.
            if (billTable.Rows.Count > 0)
            {
                for (int i = 0; i < billTable.Rows.Count; i++)
                {
                    string billNo = billTable.Rows[i][LiteralStrings.GetString(693548)].ToString();
                    // Each source bill's details come from a separate query keyed by its bill
                    // number.
                    string detailSql = LiteralStrings.GetString(1749892) + billNo + LiteralStrings.GetString(1928);
                    DataTable detailTable = ConnectionFactory.GetDbHelper(DBName).ExecuteDataSet(detailSql).Tables[0];
                    // This id links the header, its details and the follow-up statements for one
                    // copied bill.
                    string newBillId = NewBillId();
                    string startDate = DateTime.Now.ToString(LiteralStrings.GetString(29762));
                    // The end date is today plus a looked-up day offset, formatted like the start
                    // date.
                    string endDate = DateTime.Today.AddDays(IntLookup.GetInt(104012)).ToString(LiteralStrings.GetString(29762));
                    string storeList = LiteralStrings.GetString(1277495);
                    storeList = storeList.Replace((char)IntLookup.GetInt(104016), (char)IntLookup.GetInt(104020));
                    // The template is positional, so the argument order here must match its
                    // placeholders. The item count is derived by splitting storeList; for example,
                    // three delimited items give 3.
                    string insertSql = string.Format(LiteralStrings.GetString(1750824), new object[]
                    {
                        newBillId,
                        GetBillCode(DBName),
                        EscapeSqlValue(billTable.Rows[i][LiteralStrings.GetString(1277888)].ToString()),
                        EscapeSqlValue(LoginId),
                        DateTime.Now.ToShortDateString().Replace(LiteralStrings.GetString(2186), LiteralStrings.GetString(6467)),
                        startDate,
                        endDate,
                        storeList.Split(new char[] { (char)IntLookup.GetInt(104068) }).Length,
                        storeList,
                        LiteralStrings.GetString(693321),
                        LiteralStrings.GetString(693338),
                        detailTable.Rows.Count,
                        LiteralStrings.GetString(1752178),
                        DateTime.Now
                    });
                    // A second statement keyed by the new id and the current time is appended to
                    // the same batch.
                    insertSql = string.Concat(new string[]
                    {
                        insertSql,
                        LiteralStrings.GetString(693372),
                        newBillId,
                        LiteralStrings.GetString(190214),
                        DateTime.Now.ToString(),
                        LiteralStrings.GetString(693514)
                    });
                    int affected = ConnectionFactory.GetDbHelper(DBName).ExecuteNonQuery(insertSql);
                    // When the header insert affects no rows, the details are skipped without any
                    // error.
                    if (affected > 0)
                    {
                        // sqlStr is reused and reset, so the batch holds only this bill's
                        // statements.
                        sqlStr = string.Empty;
                        if (detailTable.Rows.Count > 0)
                        {
                            for (int k = 0; k < detailTable.Rows.Count; k++)
                            {
                                sqlStr += string.Format(LiteralStrings.GetString(1752201), new object[]
                                {
                                    newBillId,
                                    detailTable.Rows[k][LiteralStrings.GetString(7460)].ToString(),
                                    detailTable.Rows[k][LiteralStrings.GetString(1278283)].ToString(),
                                    detailTable.Rows[k][LiteralStrings.GetString(104523)].ToString(),
                                    "",
                                    detailTable.Rows[k][LiteralStrings.GetString(9615)].ToString(),
                                    IntLookup.GetInt(104168),
                                    DateTime.Now.ToString()
                                });
                            }
                            // This statement ties the new id to the source bill number.
                            sqlStr += string.Format(LiteralStrings.GetString(1752751), new object[]
                            {
                                newBillId,
                                billNo,
                                (char)IntLookup.GetInt(104196),
                                DateTime.Now.ToString()
                            });
                            sqlStr += string.Format(LiteralStrings.GetString(694913), newBillId, (char)IntLookup.GetInt(104204), DateTime.Now.ToString());
                            sqlStr += string.Format(LiteralStrings.GetString(695531), newBillId, (char)IntLookup.GetInt(104208), DateTime.Now.ToString());
                            ConnectionFactory.GetDbHelper(DBName).ExecuteNonQuery(sqlStr);
                        }
                        else
                        {
                            // When the source bill has no details, these two statements keyed by
                            // the new id run instead of the batch.
                            insertSql = LiteralStrings.GetString(742499) + newBillId + LiteralStrings.GetString(396744);
                            insertSql = insertSql + LiteralStrings.GetString(742606) + newBillId + LiteralStrings.GetString(396744);
                            ConnectionFactory.GetDbHelper(DBName).ExecuteNonQuery(insertSql);
                        }
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
