/*
 * Loads the bill rows whose Bill_FatherNo matches the given bill number and, for each row, reads
 * that row's promotion type rows by PromoID. Column values from every second type row are joined
 * with string-table separators into one Ptype text. A type row whose first looked-up column
 * matches a column of the bill row also writes its three values into another bill-row column. Each
 * row then has a flag column turned into a boolean and a new ID set, and the same DataTable is
 * returned.
 */
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Helpers;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// V17版本
    /// </summary>
    internal partial class WebEditionDataAccess : BaseWEBEditionName
    {
        /// <summary>
        /// 获取促销商品
        /// </summary>
        /// <param name="billnumberid"></param>
        /// <returns></returns>
        public override DataTable GetPromoPtype(string billnumberid, string DBName)
        {
            // Every bill row is changed in place, so the caller gets back this table with the
            // added values.
            DataTable cardDT = ReturnSql(DBName, "DESBVIPShop_Bill where Bill_FatherNo=@Bill_FatherNo", new SqlParameter("@Bill_FatherNo", billnumberid)).GeneralQuery();

            foreach (DataRow dr in cardDT.Rows)
            {
                // One query per bill row, filtered on that row's PromoID.
                DataTable dt = ReturnSql(DBName, "DESPromotion_Type where Type_FatherNo=@PromoID",
                    new SqlParameter("@PromoID", dr["PromoID"].ToString())).GeneralQuery();

                // Stays empty when no type rows exist, so Ptype is then set to an empty string.
                string ptype = "";
                if (dt.Rows.Count > 0)
                {
                    // Stepping by two uses only rows 0, 2, 4 and so on; with 4 rows, i takes 0 and
                    // 2.
                    for (int i = 0; i < dt.Rows.Count; i=i+2)
                    {
                        // The first piece starts with a different separator (104446) than the
                        // later ones (104595); the rest of each piece is built the same way.
                        if (i == 0)
                        {
                            string[] strValues = {
                                ptype,
                                StringTable.GetString(104446),
                                dt.Rows[i][StringTable.GetString(104475)].ToString(),
                                StringTable.GetString(104490),
                                dt.Rows[i][StringTable.GetString(104523)].ToString(),
                                StringTable.GetString(104540),
                                dt.Rows[i][StringTable.GetString(104573)].ToString(),
                                StringTable.GetString(104590)
                            };
                            ptype = StringPlus.StringAdd(strValues);
                        }
                        else
                        {
                            string[] strValuesss = {
                                ptype,
                                StringTable.GetString(104595),
                                dt.Rows[i][StringTable.GetString(104475)].ToString(),
                                StringTable.GetString(104490),
                                dt.Rows[i][StringTable.GetString(104523)].ToString(),
                                StringTable.GetString(104540),
                                dt.Rows[i][StringTable.GetString(104573)].ToString(),
                                StringTable.GetString(104590)
                            };
                            ptype = StringPlus.StringAdd(strValuesss);
                        }
                        // With 4 rows this matches at i = 2, the last index visited, so the
                        // closing text is added once after the final piece.
                        if (i == dt.Rows.Count - 2)
                        {
                            ptype = ptype + StringTable.GetString(985);
                        }
                        // Only the type row whose first value equals the bill row's own value gets
                        // its three values joined into the bill row.
                        if (dt.Rows[i][StringTable.GetString(104475)].ToString() == dr[StringTable.GetString(104624)].ToString())
                        {
                            string[] tierValues = {
                                dt.Rows[i][StringTable.GetString(104475)].ToString(),
                                StringTable.GetString(248),
                                dt.Rows[i][StringTable.GetString(104523)].ToString(),
                                StringTable.GetString(248),
                                dt.Rows[i][StringTable.GetString(104573)].ToString()
                            };
                            DataOP.SetDataSetValue(dr, StringTable.GetString(104637), StringPlus.StringAdd(tierValues));
                        }
                    }
                }
                // The column is replaced by true or false, depending on whether its text equals
                // the string-table value.
                dr[StringTable.GetString(104656)] = dr[StringTable.GetString(104656)].ToString() == StringTable.GetString(70850);
                // A string-table fragment is removed from the built text before it is stored.
                DataOP.SetDataSetValue(dr, "Ptype", ptype.Replace(StringTable.GetString(2194), ""));
                // Each bill row gets a fresh ID from CreateNewID.
                dr[StringTable.GetString(104672)] = this.CreateNewID();
            }

            return cardDT;
        }
    }
}
