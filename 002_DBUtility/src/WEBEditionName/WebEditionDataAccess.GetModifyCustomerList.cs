/*
 * Builds SQL text for reading, deleting, updating and checking customer modification records, then
 * runs it against the database picked by DBName. Each statement is put together from StringTable
 * fragments, with caller values spliced in after QuoteSqlValue doubles their apostrophes. Reads go
 * through SingletonHolder022.ExecuteDataSet and return one table of the resulting DataSet. Writes
 * go through SingletonHolder482.ExecuteNonQuery and return the affected row count, or in
 * CustomerCheck a comparison on that count. The methods share no state, so they can be called in
 * any order.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using Model;
using Support;

namespace DBUtility.WEBEditionName
{
    partial class WebEditionDataAccess:BaseWEBEditionName 
    {
       #region 更改供货单位
        /// <summary>
        /// Collects optional filter clauses in ssql and then wraps them in a fixed query. Each
        /// filter is added only when its parameter's emptiness flag equals the constant it is
        /// compared with; the flag is 1 for null or empty and 0 otherwise.
        /// </summary>
        public override DataTable GetModifyCustomerList(string datatype, string uploadliginid, string shnehezt, string uploadzt, string stardate, string enddate, string customerId, string loginUser, string DBName)
        {
            DataTable dt = new DataTable();
            string ssql = string.Empty;
            StringBuilder dss = new StringBuilder();
            if ((string.IsNullOrEmpty(datatype) ? 1 : 0) == IntConstants.GetInt(97020))
            {
                ssql = string.Concat(ssql, StringTable.GetString(488713), QuoteSqlValue(datatype), StringTable.GetString(1928));
            }
            if ((string.IsNullOrEmpty(uploadliginid) ? 1 : 0) == IntConstants.GetInt(97024))
            {
                ssql = string.Concat(ssql, StringTable.GetString(488748), QuoteSqlValue(uploadliginid), StringTable.GetString(1928));
            }
            // shnehezt, and uploadzt below, never put their own text into the query. The trimmed
            // value is compared with one StringTable entry and picks between two fixed clauses, so
            // any value other than that entry selects the second clause.
            if ((string.IsNullOrEmpty(shnehezt) ? 1 : 0) == IntConstants.GetInt(97028))
            {
                if (string.Equals(shnehezt.Trim(), StringTable.GetString(913)))
                {
                    ssql = string.Concat(ssql, StringTable.GetString(488781));
                }
                else
                {
                    ssql = string.Concat(ssql, StringTable.GetString(488816));
                }
            }
           if ((string.IsNullOrEmpty(uploadzt) ? 1 : 0) == IntConstants.GetInt(97032))
            {
                if (string.Equals(uploadzt.Trim(), StringTable.GetString(913)))
                {
                    ssql = string.Concat(ssql, StringTable.GetString(488851));
                }
               else
                {
                    ssql = string.Concat(ssql, StringTable.GetString(488888));
                }
            }
           if ((string.IsNullOrEmpty(loginUser) ? 1 : 0) == IntConstants.GetInt(97036))
            {
                ssql = string.Concat(ssql, StringTable.GetString(488925), QuoteSqlValue(loginUser), StringTable.GetString(1928));
            }
           if ((string.IsNullOrEmpty(stardate) ? 1 : 0) == IntConstants.GetInt(97040))
            {
                // The date bounds close with fragment 7386 rather than the 1928 used by the text
                // filters, so changing one closing fragment does not change the other.
                ssql = string.Concat(ssql, StringTable.GetString(488966), QuoteSqlValue(stardate), StringTable.GetString(7386));
            }
           if ((string.IsNullOrEmpty(enddate) ? 1 : 0) == IntConstants.GetInt(97044))
            {
                ssql = string.Concat(ssql, StringTable.GetString(489005), QuoteSqlValue(enddate), StringTable.GetString(7386));
            }
           if ((string.IsNullOrEmpty(customerId) ? 1 : 0) == IntConstants.GetInt(97048))
            {
                ssql = string.Concat(ssql, StringTable.GetString(489044), QuoteSqlValue(customerId), StringTable.GetString(1928));
            }
            dss.Append(StringTable.GetString(1664401));
            dss.Append(StringTable.GetString(489983));
            dss.Append(StringTable.GetString(1665415));
            dss.Append(StringTable.GetString(490701));
            // ssql sits between two fixed fragments, so with no filters added the query is just
            // those fragments back to back.
            dss.Append(string.Concat(StringTable.GetString(1665935), ssql, StringTable.GetString(491378)));
            // getDbHelper(DBName) resolves the helper on every call. Only the table at the
            // constant index is returned, and the DataTable created at the start is discarded.
            dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), dss.ToString()).Tables[IntConstants.GetInt(97052)];

            return dt;
        }

        public override int DeleteModifyBtype(string id, string DBName)
        {
            string ssql;

            // id is the only format argument, so every {0} placeholder in the format string
            // receives the escaped id.
            ssql = string.Format(StringTable.GetString(492179), QuoteSqlValue(id));
            return SingletonHolder482.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), ssql);
        }

        public override DataTable GetUpdateCustomerImage(string id, string DBName)
        {
            // The slots alternate between fixed fragments and the escaped id, so the same id
            // appears three times in the joined query. The slot indexes come from constants and
            // must stay distinct, or a later assignment overwrites an earlier one.
            string[] sqls = StringArrayFactory.CreateArray(IntConstants.GetInt(97056));
            sqls[IntConstants.GetInt(97060)] = StringTable.GetString(1666453);
            sqls[IntConstants.GetInt(97064)] = QuoteSqlValue(id);
            sqls[IntConstants.GetInt(97068)] = StringTable.GetString(1666689);
            sqls[IntConstants.GetInt(97072)] = QuoteSqlValue(id);
            sqls[IntConstants.GetInt(97076)] = StringTable.GetString(1666945);
            sqls[IntConstants.GetInt(97080)] = QuoteSqlValue(id);
            sqls[IntConstants.GetInt(97084)] = StringTable.GetString(1928);

            string ssql = string.Concat(sqls);
 
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), ssql).Tables[IntConstants.GetInt(97088)];
        }

        /// <summary>
        /// Builds a query from fixed fragments, with the escaped typeid placed only in the final
        /// clause. Fragment 490701 is shared with GetModifyCustomerList, so editing it changes both
        /// queries.
        /// </summary>
        public override DataTable UpdateBtypeModify(string typeid, string DBName)
        {
            DataTable dt = new DataTable();
            StringBuilder dss = new StringBuilder();
            
            dss.Append(StringTable.GetString(1667199));
            dss.Append(StringTable.GetString(1667497));
            dss.Append(StringTable.GetString(493094));
            dss.Append(StringTable.GetString(1667983));
            dss.Append(StringTable.GetString(490701));
            dss.Append(StringTable.GetString(1668495));
            dss.Append(StringTable.GetString(1668723));
            dss.Append(StringTable.GetString(494341));
            dss.Append(StringTable.GetString(494430));
            dss.Append(StringTable.GetString(494545));
            dss.Append(string.Concat(StringTable.GetString(494658), QuoteSqlValue(typeid), StringTable.GetString(1928)));
            dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), dss.ToString()).Tables[IntConstants.GetInt(97092)];
          
            return dt;
        }

        public override int SaveModifyBtype(string typeid,string newPerson,string newTel,string newPhone,string newAddress,string btypeName,string btypeClass,string btypeArea,string Etypeid,string VisitDay,string ARCredit,string DBName)
        {
            string tDate, ssql;
            DateTime dd = DateTime.Now;
            // tDate is the current time formatted with pattern 29762. It bypasses QuoteSqlValue
            // because it comes from the clock, not from the caller.
            tDate = SingletonSentinel141.FormatDate(ref dd, StringTable.GetString(29762));
            string updatesqlf = StringTable.GetString(494707);
           
            // Each slot feeds the format placeholder whose number equals that slot's index, so the
            // slot constants decide which value lands in which position. Swapping two of them
            // writes values into the wrong columns. A null argument stays null after
            // QuoteSqlValue, and string.Format renders a null element as empty text.
            object[] objsp = ObjectArrayFactory.CreateArray(IntConstants.GetInt(97096));
            objsp[IntConstants.GetInt(97100)] = QuoteSqlValue(newPerson);
            objsp[IntConstants.GetInt(97104)] = QuoteSqlValue(newTel);
            objsp[IntConstants.GetInt(97108)] = QuoteSqlValue(newAddress);
            objsp[IntConstants.GetInt(97112)] = QuoteSqlValue(typeid);
            objsp[IntConstants.GetInt(97116)] = QuoteSqlValue(newPhone);
            objsp[IntConstants.GetInt(97120)] = QuoteSqlValue(btypeName);
            objsp[IntConstants.GetInt(97124)] = tDate;
            objsp[IntConstants.GetInt(97128)] = QuoteSqlValue(Etypeid);
            objsp[IntConstants.GetInt(97132)] = QuoteSqlValue(btypeClass);
            objsp[IntConstants.GetInt(97136)] = QuoteSqlValue(btypeArea);
            objsp[IntConstants.GetInt(97140)] = QuoteSqlValue(VisitDay);
            objsp[IntConstants.GetInt(97144)] = QuoteSqlValue(ARCredit);

            ssql = string.Format(updatesqlf, objsp);
           return SingletonHolder482.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), ssql);
        }

        /// <summary>
        /// Returns true only when the affected row count is greater than the constant it is
        /// compared with.
        /// </summary>
        public override bool CustomerCheck(string cid, string loginId, string DBName)
        {
            string[] sqls = StringArrayFactory.CreateArray(IntConstants.GetInt(97148));
            sqls[IntConstants.GetInt(97152)] = StringTable.GetString(495151);
            string ssql;
            DateTime dd = DateTime.Now;
            sqls[IntConstants.GetInt(97156)] = SingletonSentinel141.FormatDate(ref dd, StringTable.GetString(29762));
            sqls[IntConstants.GetInt(97160)] = StringTable.GetString(495270);
            sqls[IntConstants.GetInt(97164)] = QuoteSqlValue(loginId);
            sqls[IntConstants.GetInt(97168)] = StringTable.GetString(495293);

            // dd is passed by ref, so it is reloaded from DateTime.Now before the second
            // formatting call instead of reusing whatever the first call left in it. The two
            // timestamps can differ if the clock moves between the calls.
            dd = DateTime.Now;
            sqls[IntConstants.GetInt(97172)] = SingletonSentinel141.FormatDate(ref dd, StringTable.GetString(29762));
            sqls[IntConstants.GetInt(97176)] = StringTable.GetString(235960);
            sqls[IntConstants.GetInt(97180)] = QuoteSqlValue(cid);
            sqls[IntConstants.GetInt(97184)] = StringTable.GetString(1928);

            ssql = string.Concat(sqls);
          return  SingletonHolder482.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), ssql) > IntConstants.GetInt(97188);
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a single-quoted SQL literal; for
        /// example, it's becomes it''s. A null input comes back as null, which string.Concat treats
        /// as empty text.
        /// </summary>
        private static string QuoteSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion
    }
}
