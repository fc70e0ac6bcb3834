/*
 * Provides database reads and writes against named databases by building SQL text from escaped
 * string values and running it through SqlHelper with the connection string resolved from DBName.
 * The methods cover product type groups and their commodity-type settings, login rights, the
 * Ready_to_check list and the Timespan interval. No state is shared between calls, and no method
 * depends on another having run first. Several methods send more than one statement in a single
 * batch.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0:BaseWEBEditionName
    {


        /// <summary>
        /// Returns true when some other row (different Ptype_Id) already uses the given code or the
        /// given name. For example, editing id '5' to code 'A01' is reported as taken if row '7'
        /// has code 'A01', but not if only row '5' has it.
        /// </summary>
        public override bool EditCheckPtypeCode(string ptypeId, string ptypeCode, string ptypeName, string DBName)
        {
            string[] parmes = new string[7];
            parmes[0] = "SELECT COUNT(*) FROM ptype WHERE (Ptype_Code = '";
            parmes[1] = EscapeSqlLiteral(ptypeCode);
            parmes[2] = "' OR Ptype_Name = '";
            parmes[3] = EscapeSqlLiteral(ptypeName);
            parmes[4] = "') AND (Ptype_Id != '";
            parmes[5] = EscapeSqlLiteral(ptypeId);
            parmes[6] = "')";
            string sql = string.Concat(parmes);
            // The scalar is cast straight to int, so this relies on COUNT(*) coming back as an
            // integer.
            int count = (int)SqlHelper.ExecuteScalar(SqlHelper.GetConnectionString(DBName), sql);
            if (count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        public override bool EditPtypeGroup(string ptypeId, string ptypeCode, string ptypeName, string comment, string DBName)
        {
            string str = "UPDATE ptype SET Ptype_Code = '{0}',Ptype_Name = '{1}',comment = '{2}' WHERE Ptype_Id = '{3}' ";
            string sql = string.Format(str, EscapeSqlLiteral(ptypeCode), EscapeSqlLiteral(ptypeName), EscapeSqlLiteral(comment), EscapeSqlLiteral(ptypeId));
            // True only when the update touched at least one row, so an unknown ptypeId yields
            // false.
            return SqlHelper.ExecuteNonQuery(SqlHelper.GetConnectionString(DBName), sql) > 0;
        }
        public override bool DelPtypeGroup(string ptypeId, string DBName)
        {
            // The group row and its ptype_set rows are removed in one batch. The result is true
            // when the batch reports at least one affected row.
            string sql = string.Concat("DELETE FROM ptype WHERE (Ptype_Id = '", EscapeSqlLiteral(ptypeId), "')");
            sql = string.Concat(sql, " DELETE FROM ptype_set WHERE (Ptype_Id = '", EscapeSqlLiteral(ptypeId), "')");
            return SqlHelper.ExecuteNonQuery(SqlHelper.GetConnectionString(DBName), sql) > 0;
        }
        /// <summary>
        /// Replaces every ptype_set row for the group with a single new row. Its values are taken
        /// from the comma list, reading only the even-indexed items and keeping the text before
        /// each '|'.
        /// </summary>
        public override bool AddPtypeGroupSet(string ptypeid, string commodityBtypeid, string DBName)
        {
            string tem = commodityBtypeid;
            string[] strATemp = tem.Split(',');
            string strSQL = "INSERT INTO ptype_set(Ptype_Id,Commodity_type,UserDefined) VALUES('" + EscapeSqlLiteral(ptypeid);
            string str;
            // Stepping by 2 skips the odd items. For example, "A|x,B|y,TRUE|z" reads "A|x" and
            // "TRUE|z" and produces VALUES('id','A','1').
            for (int i = 0; i < strATemp.Length; i = i + 2)
            {
                // An item without '|' makes IndexOf return -1, so Substring throws
                // ArgumentOutOfRangeException.
                string sequenceNumber = strATemp[i].Substring(0, strATemp[i].IndexOf('|'));
                // The literal "TRUE" is stored as '1', and any other prefix is stored as its
                // escaped text.
                if (sequenceNumber == "TRUE")
                {
                    strSQL += "','";
                    strSQL += "1";
                }
                else
                {
                    if (i == 0)
                    {
                        strSQL += "','";
                        strSQL += EscapeSqlLiteral(sequenceNumber);
                    }
                    else
                    {
                        strSQL += "','";
                        strSQL += EscapeSqlLiteral(sequenceNumber);
                    }
                }
            }
            strSQL += "')";
            // The argument order puts the DELETE before the INSERT in the batch, so the old
            // settings are cleared before the new row is added.
            str = string.Format("DELETE FROM ptype_set WHERE Ptype_Id = '{1}' {0}", strSQL, EscapeSqlLiteral(ptypeid));
            return SqlHelper.ExecuteNonQuery(SqlHelper.GetConnectionString(DBName), str) > 0;
        }
        public override DataTable GetFastCommodities(string DBName)
        {
            StringBuilder sql = new StringBuilder();
            // Only commodities with a non-empty a24 are returned, sorted numerically rather than
            // as text. An a24 value that is not an integer makes the server-side convert fail.
            sql.Append("SELECT commodity_id,commodity_name,inventory_upper_limit FROM commodity WHERE a24 IS NOT NULL and a24 <> '' ORDER BY convert(int,a24);");
            return SqlHelper.QueryDataTable(SqlHelper.GetConnectionString(DBName), sql.ToString());
        }
        public override bool DelPtypeGroupSet(string ptypeId, string typeid, string DBName)
        {
            string[] parmes = { "DELETE FROM ptype_set WHERE (Ptype_Id = '", EscapeSqlLiteral(ptypeId), "') AND (Commodity_type = '", EscapeSqlLiteral(typeid), "')" };
            // Formatting with no arguments still parses braces, so a '{' or '}' in either id
            // throws FormatException.
            string sql = string.Format(string.Concat(parmes), new object[0]);
            return SqlHelper.ExecuteNonQuery(SqlHelper.GetConnectionString(DBName), sql) > 0;
        }
        public override int DelCollection(string nub, string DBName)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append(string.Concat("DELETE FROM collocation WHERE (nub = '", EscapeSqlLiteral(nub), "')"));
            return SqlHelper.ExecuteNonQuery(SqlHelper.GetConnectionString(DBName), sql.ToString());
        }
        public override int DeleteUserRights(string LoginID, int Num, string DBName)
        {
            StringBuilder sql = new StringBuilder();
            // Each local variable below refers to the same builder, so all the DELETEs end up in
            // one batch. Only the loginright rows created up to the current local time are
            // removed. The other right tables lose every row for the login.
            StringBuilder strIn1 = sql.Append(string.Concat(
                "DELETE FROM loginright WHERE (CreateDate <= '",
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                "') AND (LoginId = '",
                EscapeSqlLiteral(LoginID),
                "');"));
            StringBuilder pr = sql.Append(string.Concat(" DELETE FROM indentright WHERE (LoginId = '", EscapeSqlLiteral(LoginID), "')"));
            StringBuilder qu = sql.Append(string.Concat(" DELETE FROM turnoverstatementright WHERE (LoginId = '", EscapeSqlLiteral(LoginID), "')"));
            StringBuilder api = sql.Append(string.Concat(" DELETE FROM apimanagerright WHERE (LoginId = '", EscapeSqlLiteral(LoginID), "')"));
            StringBuilder dru = sql.Append(string.Concat(" DELETE FROM DeliverGoodsright WHERE (LoginId = '", EscapeSqlLiteral(LoginID), "')"));
            StringBuilder dsa = sql.Append(string.Concat(" DELETE FROM DataSynchronizationright WHERE (LoginId = '", EscapeSqlLiteral(LoginID), "')"));
            StringBuilder dsg = sql.Append(string.Concat(" DELETE FROM DataSynchronizationStockright WHERE (LoginId = '", EscapeSqlLiteral(LoginID), "')"));
            StringBuilder dsm = sql.Append(string.Concat(" DELETE FROM DataSynchronizationMemberright WHERE (LoginId = '", EscapeSqlLiteral(LoginID), "')"));
            // Returns the row count that the batch execution reports.
            return SqlHelper.ExecuteNonQuery(SqlHelper.GetConnectionString(DBName), sql.ToString());
        }

        public override int RepeatLoginID(string LoginID, string DBName)
        {
            StringBuilder sql = new StringBuilder();
            StringBuilder str = sql.Append(string.Concat("SELECT * FROM loginright WHERE loginid='", EscapeSqlLiteral(LoginID), "'"));
            // Returns the number of loginright rows for the login, with 0 meaning the id is
            // unused.
            return SqlHelper.QueryDataTable(SqlHelper.GetConnectionString(DBName), sql.ToString()).Rows.Count;
        }
        public override DataTable GetAutoCheckInList(int page, int pagesize, ref int count, string DBName)
        {
            string strSQL = "select count(Depot_bill_Id) from Ready_to_check";
            // count receives the total number of rows in Ready_to_check, independent of paging.
            count = (int)SqlHelper.ExecuteScalar(SqlHelper.GetConnectionString(DBName), strSQL);
            StringBuilder sql = new StringBuilder();
            // Rows are taken newest first after skipping the newest `page` rows. For example,
            // page=20 and pagesize=10 return the 21st to 30th newest rows.
            StringBuilder qu = sql.Append(string.Format("select top {0} * from Ready_to_check where Ready_Id not in (select top {1} Ready_Id from Ready_to_check ORDER BY CreateDate desc) ORDER BY CreateDate desc", pagesize, page));
            return SqlHelper.QueryDataTable(SqlHelper.GetConnectionString(DBName), sql.ToString());
        }
        public override DataTable GetALLAutoCheckInList(string DBName)
        {
            StringBuilder sql = new StringBuilder();
            StringBuilder qu = sql.Append("select * from Ready_to_check");
            return SqlHelper.QueryDataTable(SqlHelper.GetConnectionString(DBName), sql.ToString());
        }
        public override DataTable GetTimeSpanSign(string DBName)
        {
            StringBuilder sql = new StringBuilder();
            StringBuilder qu = sql.Append("select * from Timespan");
            return SqlHelper.QueryDataTable(SqlHelper.GetConnectionString(DBName), sql.ToString());
        }
        public override int UpdateTimeSpanSign(string tine, string DBName)
        {
            StringBuilder sql = new StringBuilder();
            // Without a WHERE clause, every Timespan row gets the new interval.
            StringBuilder qu = sql.Append(string.Format("update Timespan set interval='{0}'",EscapeSqlLiteral(tine)));
            return SqlHelper.ExecuteNonQuery(SqlHelper.GetConnectionString(DBName), sql.ToString());
        }

    }
}
