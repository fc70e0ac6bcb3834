/*
 * Builds and runs the SQL behind promotion bills and their temporary product lists in the `DBName`
 * database. Every statement comes from the `Sqlhelpers` text store: either a fixed text formatted
 * directly, or a template filled from an argument array that `GetArrayText` returns. Most
 * statements are wrapped by a `GetUseSqlString(DBName)` prefix before `SqlHelper` runs them, and
 * callers read a `true` result as "rows were affected". The temporary rows are keyed by bill id
 * plus the `TypeuseruuID` value, so separate sessions working on the same bill keep separate
 * lists.
 */
using System;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using Model;

namespace DBUtility.WEBEditionName
{
    partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        #region  业务转型
        #region  业务转型功能方法

        public override bool CreateHttpPromoPtype(string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // The probe is formatted with the database name in slot 0 and the money text in slot
            // 1. A `DBNull` scalar ends the method with `true`, and nothing is created.
            string ss = Sqlhelpers.GetSqlText((int)SqlID.C_5);
            string money = Sqlhelpers.GetSqlText((int)SqlID.A_14999);
            ss = string.Format(ss, DBName, money);
            if (DBNull.Value.Equals(SqlHelper.ExecuteScalar(CommandType.Text, ss)))
            {
                return 1 != 0;
            }
            //提成表时间段,门店方案号,商品编号
            strSql = new StringBuilder();
            // The eighteen fragments are appended in order and sent as one batch. The batch is not
            // wrapped with a use-database prefix, and the method returns `true` whatever row count
            // comes back.
            strSql.AppendFormat(Sqlhelpers.GetSqlText((int)SqlID.A_40291));
            strSql.AppendFormat(Sqlhelpers.GetSqlText((int)SqlID.A_40292));
            strSql.AppendFormat(Sqlhelpers.GetSqlText((int)SqlID.A_40293));
            strSql.AppendFormat(Sqlhelpers.GetSqlText((int)SqlID.A_40294));
            strSql.AppendFormat(Sqlhelpers.GetSqlText((int)SqlID.A_40295));
            strSql.AppendFormat(Sqlhelpers.GetSqlText((int)SqlID.A_8897));
            strSql.AppendFormat(Sqlhelpers.GetSqlText((int)SqlID.A_8898));
            strSql.AppendFormat(Sqlhelpers.GetSqlText((int)SqlID.A_40296));
            strSql.AppendFormat(Sqlhelpers.GetSqlText((int)SqlID.A_40297));
            strSql.AppendFormat(Sqlhelpers.GetSqlText((int)SqlID.A_29885));
            strSql.AppendFormat(Sqlhelpers.GetSqlText((int)SqlID.A_40298));
            strSql.AppendFormat(Sqlhelpers.GetSqlText((int)SqlID.A_40299));
            strSql.AppendFormat(Sqlhelpers.GetSqlText((int)SqlID.A_40300));
            strSql.AppendFormat(Sqlhelpers.GetSqlText((int)SqlID.A_40301));
            strSql.AppendFormat(Sqlhelpers.GetSqlText((int)SqlID.A_24979));
            strSql.AppendFormat(Sqlhelpers.GetSqlText((int)SqlID.A_40302));
            strSql.AppendFormat(Sqlhelpers.GetSqlText((int)SqlID.A_40303));
            strSql.AppendFormat(Sqlhelpers.GetSqlText((int)SqlID.A_40304));

            int hresr = SqlHelper.ExecuteNonquery(CommandType.Text, strSql.ToString());
            return 1 != 0;

        }

        public override bool SaveHttpPtype(string ptypeId, string billNid, string DBName, string TypeuseruuID)
        {
            try
            {

                // Each entry separated by `|` becomes one quoted item in a comma list. An entry
                // whose first 13 characters start with the marked prefix is quoted whole; any
                // other entry is cut to those 13 characters. For example,
                // `A000000000001X|A000000000002` gives `'A000000000001','A000000000002'`.
                string[] strarry = ptypeId.Split(new char[] { '|' });
                string prcode = string.Empty;
                for (int i = 0; i < strarry.Length; i++)
                {
                    // An entry shorter than 13 characters makes `Substring` throw. The catch below
                    // then turns that into `false`, so no row is saved.
                    string str = strarry[i].Substring(0, 13);
                    if (str.StartsWith("167388177230", StringComparison.Ordinal))//协议价
                    {
                        // When the first entry takes this branch, the list gets a leading space.
                        // SQL ignores that space.
                        prcode += string.Format(i == 0 ? " '{0}'" : ",'{0}'", EscapeSqlText(strarry[i]));
                        continue;
                    }

                    if (i == 0)
                        prcode += "'" + EscapeSqlText(str) + "'";
                    else
                        prcode += ",'" + EscapeSqlText(str) + "'";
                }
                string sql = Sqlhelpers.GetSqlText((int)SqlID.A_40305);
                object[] objsql = Sqlhelpers.GetArrayText((int)SqlID.B_20);
                // `prcode` is already quoted and escaped piece by piece, so it goes into slot 0 as
                // it is. The save time is formatted with the pattern stored under `A_33911`.
                objsql[0] = prcode;
                objsql[1] = EscapeSqlText(billNid);
                objsql[2] = DateTime.Now.ToString(Sqlhelpers.GetSqlText((int)SqlID.A_33911));
                objsql[3] = EscapeSqlText(TypeuseruuID);

                string strsql = Sqlhelpers.GetSqlText(strSql: sql, obj: objsql);
                int num = SqlHelper.ExecuteNonquery(CommandType.Text, string.Format(STRConstantSQL.PromoHelper.GetUseSqlString(DBName), strsql));
                return num > 0;
            }
            catch (Exception)
            {
                return false;
            }

        }

        public override DataTable GetHttpPtype(string btypeid, string billNid, int pagesize, int page, ref int count, string DBName, string TypeuseruuID)
        {

             // Runs before every read, and its result is not checked. An incomplete bundle is
             // therefore removed before the page is counted and fetched.
             bool bl = BaseUtlity.CreatepromeoDalete(this, DBName);//删除捆绑不齐

            if (string.IsNullOrWhiteSpace(btypeid) == false)
            {
                // If a supplier id is given and the helper reports a deletion, the caller gets
                // `null` instead of a table. Callers must check for that.
                if (PromedaHelper.DelPromedabill(this, btypeid, billNid, DBName, TypeuseruuID) == true)
                    return null;
            }

            bool ex = BaseUtlity.BaseExtractProType(this, DBName);
            string strsql = Sqlhelpers.GetSqlText((int)SqlID.A_40306);
            object[] obj = Sqlhelpers.GetArrayText((int)SqlID.A_40307);
            // `page` acts as a row offset, not a page number. With `page`=20 and `pagesize`=20,
            // the bounds are 21 and 40. Slot 0 keeps whatever value the template array already
            // holds.
            obj[1] = page + 1;
            obj[2] = page + pagesize;
            obj[3] = EscapeSqlText(billNid);
            obj[4] = EscapeSqlText(TypeuseruuID);
            string sql = Sqlhelpers.GetSqlText(strSql: strsql, obj: obj);
            string strsql1 = string.Format(Sqlhelpers.GetSqlText((int)SqlID.A_40308), EscapeSqlText(billNid), EscapeSqlText(TypeuseruuID));
            // The cast needs the count query to return a boxed `int`. A `NULL` or any other
            // numeric type throws here. The count and the page both run under the `BasePromda`
            // prefix, not the `PromoHelper` prefix.
            count = (int)SqlHelper.ExecuteScalar(CommandType.Text, string.Format(STRConstantSQL.BasePromda.GetUseSqlString(DBName), strsql1));
            return SqlHelper.GetDataTable(string.Format(STRConstantSQL.BasePromda.GetUseSqlString(DBName), sql));

        }

        public override bool SethttpPricQty(string price, string qty, string billNid, string DBName, string TypeuseruuID)
        {

            string sqlPrice = Sqlhelpers.GetSqlText((int)SqlID.A_40309);
            object[] prqty = Sqlhelpers.GetArrayText((int)SqlID.A_106);
            // The quantity fills slot 0 and the price fills slot 1, which is the reverse of the
            // parameter order.
            prqty[0] = EscapeSqlText(qty);
            prqty[1] = EscapeSqlText(price);
            prqty[2] = EscapeSqlText(billNid);
            prqty[3] = EscapeSqlText(TypeuseruuID);
            string Sql = Sqlhelpers.GetSqlText(strSql: sqlPrice, obj: prqty);
            int num = SqlHelper.ExecuteNonquery(CommandType.Text, string.Format(STRConstantSQL.PromoHelper.GetUseSqlString(DBName), Sql));
            return num > 0;
        }

        public override bool SetPriceOrQtyOrComment(string value, string field, string tyepid, string DBName, string typeuseruuID)
        {

            string sqlPrice = Sqlhelpers.GetSqlText((int)SqlID.A_40310);
            object[] prqty = Sqlhelpers.GetArrayText((int)SqlID.A_40311);
            // The field name is escaped and placed into the template like any value. Which column
            // changes therefore depends on the stored `A_40310` text.
            prqty[0] = EscapeSqlText(field);
            prqty[1] = EscapeSqlText(value);
            prqty[2] = EscapeSqlText(tyepid);
            prqty[3] = EscapeSqlText(typeuseruuID);
            string Sql = Sqlhelpers.GetSqlText(strSql: sqlPrice, obj: prqty);
            int num = SqlHelper.ExecuteNonquery(CommandType.Text, string.Format(STRConstantSQL.PromoHelper.GetUseSqlString(DBName), Sql));
            return num > 0;

        }

        public override bool BoolHttpBillBtype(string billnumberId, string DBName)
        {
            string Sql1 = string.Format(Sqlhelpers.GetSqlText((int)SqlID.A_40312), EscapeSqlText(billnumberId));
            // `Convert.ToInt32` turns a `null` scalar into 0, which gives `false`. A `DBNull`
            // value throws.
            return Convert.ToInt32(SqlHelper.ExecuteScalar(CommandType.Text, string.Format(STRConstantSQL.PromoHelper.GetUseSqlString(DBName), Sql1))) > 0;
        }

        public override bool SaveAddHttpBill(string billnumberId, string httpBillName, string btypeid, string staDate, string endDate, string LoginID, string DBName, string typeuseruuID)
        {

            string strSql = Sqlhelpers.GetSqlText((int)SqlID.A_40313);
            object[] getHtt = Sqlhelpers.GetArrayText((int)SqlID.A_40314);
            getHtt[0] = EscapeSqlText(billnumberId);
            getHtt[1] = EscapeSqlText(httpBillName);
            getHtt[2] = EscapeSqlText(btypeid);
            getHtt[3] = EscapeSqlText(staDate);
            getHtt[4] = EscapeSqlText(endDate);
            getHtt[5] = EscapeSqlText(LoginID);
            getHtt[6] = DateTime.Now;
            string Sql = Sqlhelpers.GetSqlText(strSql: strSql, obj: getHtt);
            // Everything after this point depends on the header insert touching at least one row.
            // If it touches none, the method returns `false` and the session's temporary lines
            // stay as they are.
            if (SqlHelper.ExecuteNonquery(CommandType.Text, string.Format(STRConstantSQL.PromoHelper.GetUseSqlString(DBName), Sql)) > 0)
            {

                string bl = Sqlhelpers.GetSqlText((int)SqlID.A_1145);
                // The second statement uses the current time, the bill id and the session key.
                // When it affects rows, the final result comes from clearing the session's
                // temporary data. When it affects none, the method still reports success.
                bl = string.Format(bl, DateTime.Now, EscapeSqlText(billnumberId), EscapeSqlText(typeuseruuID));
                if (SqlHelper.ExecuteNonquery(CommandType.Text, string.Format(STRConstantSQL.PromoHelper.GetUseSqlString(DBName), bl)) > 0)
                {
                    return BaseUtlity.DeltetePromoOrProTyep(this, DBName, typeuseruuID);
                }
                return 1 != 0;
            }
            return false;
        }

        public override bool SaveUpdateHttpBill(string billnumberId, string httpBillName, string btypeid, string staDate, string endDate, string LoginID, string DBName, string TypeuseruuID)
        {


            string strSql = Sqlhelpers.GetSqlText((int)SqlID.B_30);
            object[] getHtt = Sqlhelpers.GetArrayText((int)SqlID.B_31);
            getHtt[0] = EscapeSqlText(billnumberId);
            getHtt[1] = EscapeSqlText(httpBillName);
            getHtt[2] = EscapeSqlText(btypeid);
            getHtt[3] = EscapeSqlText(staDate);
            getHtt[4] = EscapeSqlText(endDate);
            getHtt[5] = EscapeSqlText(LoginID);
            string Sql = Sqlhelpers.GetSqlText(strSql: strSql, obj: getHtt);
            if (SqlHelper.ExecuteNonquery(CommandType.Text, string.Format(STRConstantSQL.PromoHelper.GetUseSqlString(DBName), Sql)) > 0)
            {

                string sqltyep = Sqlhelpers.GetSqlText((int)SqlID.B_32);
                // This step runs before the lines are written again, and its row count `bp` is not
                // checked. An update with no existing lines therefore still goes on to the next
                // step.
                sqltyep = string.Format(sqltyep, EscapeSqlText(billnumberId));
                int bp = SqlHelper.ExecuteNonquery(CommandType.Text, string.Format(STRConstantSQL.PromoHelper.GetUseSqlString(DBName), sqltyep));
                string bl = Sqlhelpers.GetSqlText((int)SqlID.B_33);
                bl = string.Format(bl, DateTime.Now, EscapeSqlText(billnumberId), EscapeSqlText(TypeuseruuID));

                // The branching here matches `SaveAddHttpBill`: the cleanup result decides the
                // return only when the line statement touched rows.
                if (SqlHelper.ExecuteNonquery(CommandType.Text, string.Format(STRConstantSQL.PromoHelper.GetUseSqlString(DBName), bl)) > 0)
                {
                    return BaseUtlity.DeltetePromoOrProTyep(this, DBName, TypeuseruuID);
                }
                return 1 != 0;
            }
            return false;
        }

        public override bool SavePromoHttpPtpype(string billNid, string DBName, string typeuseruuID)
        {
            // The same incomplete-bundle cleanup that `GetHttpPtype` runs is repeated here before
            // the save. Its result is ignored.
            bool eq = BaseUtlity.CreatepromeoDalete(this, DBName);
            string sql = string.Format(Sqlhelpers.GetSqlText((int)SqlID.B_34), EscapeSqlText(billNid), EscapeSqlText(typeuseruuID));
            return SqlHelper.ExecuteNonquery(CommandType.Text, string.Format(STRConstantSQL.PromoHelper.GetUseSqlString(DBName), sql)) > 0;
        }

        public override bool DelHttpPtype(string typeid, string billnid, string DBName, string typeuseruuID)
        {
            // Removes one product from one bill, for this session key only. The method returns
            // `false` when no matching row existed.
            string strsql = string.Format(Sqlhelpers.GetSqlText((int)SqlID.B_35), EscapeSqlText(billnid), EscapeSqlText(typeid), EscapeSqlText(typeuseruuID));
            return SqlHelper.ExecuteNonquery(CommandType.Text, string.Format(STRConstantSQL.PromoHelper.GetUseSqlString(DBName), strsql)) > 0;
        }

        public override bool ClearHttpPromoPtype(string DBName, string typeuseruuID)
        {

            try
            {
                // Clears every temporary row for the session key. Any exception is rethrown
                // unchanged, so `true` means only that the statement ran, even if it deleted zero
                // rows.
                string strsq = string.Format(Sqlhelpers.GetSqlText((int)SqlID.B_36), EscapeSqlText(typeuseruuID));
                int num = SqlHelper.ExecuteNonquery(CommandType.Text, string.Format(STRConstantSQL.PromoHelper.GetUseSqlString(DBName), strsq));
            }
            catch (Exception)
            {
                throw;
            }
            return true;
        }


        #endregion



        #endregion
    }
}
