/*
 * Reads, prunes and recreates the promotion tables that belong to a bill (T_BILLPROMOSTORE,
 * T_BILLPROMOPTYPE, T_BILLPROMOETYPE) for one client edition. GetPromoStock and GetPromoPtype
 * select a database, count the rows matching bill id, bill type and user id, and return one page
 * through the inherited GetPagingSql and PageData. CreatePromoPtype and CreatePromoEtype read an
 * empty result to check the table's columns and rebuild the table when the check fails.
 * GetPeriodPromotion and GetNoEmployee turn a '_'/'#' separated id string into an IN list and
 * delete store rows outside it. Neither of those two calls SetDBName, so they run against
 * whichever database the shared base object last selected.
 */
using System;
using System.Text;
using System.Data;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// 客户版本
    /// </summary>
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        /// <summary>
        /// Doubles each single quote so a value can sit inside a '...' SQL literal, e.g. O'Neil
        /// becomes O''Neil; null passes through as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns one page of store rows for a bill and writes the total number of matching rows
        /// to count.
        /// </summary>
        public override DataTable GetPromoStock(string btypeid, string billNid, int pagesize, int page, ref int count, string DBName,string BillType,string TypeUseruuID)
        {
            // Must run before any query here, since every later call goes through the inherited
            // conn and obj.
            this.SetDBName(DBName);
            if(btypeid.Length == 0 )
            {
                // Runs only when btypeid is empty; its result is ignored here, unlike in
                // GetPromoPtype.
                this.UpdateSHFLOWBILLPreferences(btypeid, billNid, DBName,BillType, TypeUseruuID);
            }
            //优惠商品
            string sql = @"Select PAGESIZE,PAGEINDEX,BILLNID,BILLTYPE,TYPEUSERUUIDS From {0} Where BILLNID=@BILLNID 
                           And BILLTYPE=@BILLTYPE And TYPEUSERUUIDS=@TypeUseruuID";
            // The slots follow a fixed order, pagesize then page then the three filter values,
            // which GetPagingSql receives together with the SQL.
            object[] ps = conn.GetParameters(5);
            ps[0] = pagesize;
            ps[1] = page;
            ps[2] = billNid;
            ps[3] = BillType;
            ps[4] = TypeUseruuID;

            string newSql = string.Format(sql, "T_BILLPROMOSTORE");

            // The count uses escaped literals rather than the parameter array, so it filters on
            // the same three values by a separate path.
            string sqlcount = string.Format(@"Select Count(0) From T_BILLPROMOSTORE Where BILLNID='{0}' And BILLTYPE='{1}' And TYPEUSERUUIDS='{2}'"
            , EscapeSql(billNid), EscapeSql(BillType), EscapeSql(TypeUseruuID));
            // The unboxing cast assumes the scalar comes back as an int.
            count = (int)obj.ExecuteScalar(this.ToSqlString(sqlcount));

            // The total count goes to GetPagingSql along with ps; the paged SQL then runs with no
            // further parameters.
            return PageData(this.ToSqlString(this.GetPagingSql(this.ToSqlString(newSql), ps, count)), new object[0]);
            
        }
        public bool CreatePromoPtype(string DBName)
        {
            StringBuilder builder = new StringBuilder();
            // TOP 0 returns no rows but does return the table's column layout.
            string sql = base.ToSqlString("Select TOP 0 * FROM T_BILLPROMOPTYPE");

            DataTable table = base.obj.Query(sql, new object[0]).Tables[0];

            // When the returned columns pass CreateSchema under the name "BillPromoPtype", the
            // table is kept and nothing is dropped.
            if (table.CreateSchema("BillPromoPtype"))
            {
                return true;
            }

            builder = new StringBuilder();
            // Drop and create go to the server as one batch, so an error in the drop stops the
            // rebuild.
            builder.AppendLine("Drop Table T_BILLPROMOPTYPE");
            builder.AppendLine("Create Table \"T_BILLPROMOPTYPE\"");
            builder.AppendLine("(");
            builder.AppendLine("	BILLNID int NOT NULL DEFAULT 0,");
            builder.AppendLine("	BILLDate datetime NOT NULL DEFAULT getdate(),");
            builder.AppendLine("	BILLTYPE nvarchar(32) NOT NULL DEFAULT '',");
            builder.AppendLine("	ETYPE int NOT NULL DEFAULT 0,");
            // PTYPE is the column that GetPeriodPromotion matches against; the Etype table has no
            // such column.
            builder.AppendLine("	PTYPE int NOT NULL DEFAULT 0,");

            builder.AppendLine("	QE decimal(28,8) NOT NULL DEFAULT 0,");

            builder.AppendLine("	QU decimal(28,8) NOT NULL DEFAULT 0,");
            builder.AppendLine("	ZT decimal(18,8) NOT NULL DEFAULT 0,");
            builder.AppendLine("	API decimal(28,8) NOT NULL DEFAULT 0,");
            builder.AppendLine("	CON decimal(28,8) NOT NULL DEFAULT 0,");
            builder.AppendLine("	DRU decimal(28,8) NOT NULL DEFAULT 0,");

            builder.AppendLine("	DRX decimal(28,8) NOT NULL DEFAULT 0, ");

            builder.AppendLine(@"	DSA int NOT NULL DEFAULT 0,
	DSD decimal(28,8) NOT NULL DEFAULT 0,");

            builder.AppendLine("	DSG int NOT NULL DEFAULT 0,");
            builder.AppendLine("	DSJ int NOT NULL DEFAULT 0");
            builder.AppendLine(");");

            int count = base.obj.ExecuteNonQuery(this.ToSqlString(builder.ToString()));

            // Reports success only when ExecuteNonQuery returns a positive count.
            return count > 0;
        }
        /// <summary>
        /// Removes a bill's store rows whose DSJ does not appear among the Ptype rows for the given
        /// type ids, and returns true only if at least one row was deleted.
        /// </summary>
        public bool GetPeriodPromotion(string btypeid, string billNid, string DBName, string BillType, string TypeUseruuID)
        {
            try
            {
                string typeids = btypeid;
                // Splitting on both '_' and '#' means no piece keeps an underscore, so for a
                // longer piece IndexOf('_') returns -1 and the whole piece gets a '_' prefix:
                // "ab_123#456" gives "ab", "_123", "_456".
                string[] ids = typeids.Split("_#".ToCharArray());
                string idsnew = string.Empty;
                foreach (string id in ids)
                {
                    string newid = id.Length <= 2 ? id : "_" + id.Substring(id.IndexOf('_') + 1);
                    if (newid == "_*")//全部
                    {
                        idsnew += conn.CreateSqlString("'{0}',", 0);
                        break;
                    }

                    // A single piece is added without a comma; with several pieces each one ends
                    // in a comma, and the TrimEnd below removes the last.
                    if (ids.Length == 1)
                    {
                        idsnew += conn.CreateSqlString("{0}", newid);
                    }
                    else
                    {
                        idsnew += conn.CreateSqlString("{0},", newid);
                    }
                }

                idsnew = idsnew.TrimEnd(',');
                string sql = @"DELETE FROM T_BILLPROMOSTORE WHERE DSJ NOT IN
(SELECT DSJ FROM T_BILLPROMOPTYPE WHERE PTYPE in({0})) AND BILLNID='{1}' AND TYPEUSERUUIDS='{2}' AND BILLTYPE = '{4}'";
                // Only placeholders {0}, {1}, {2} and {4} occur in the SQL, so the date value in
                // slot 3 does not reach the statement.
                string sqlnew = string.Format(sql, idsnew, EscapeSql(billNid), EscapeSql(TypeUseruuID), conn.ToSqlDateTimeString(DateTime.Now), EscapeSql(BillType));

                int count = obj.ExecuteNonQuery(this.ToSqlString(sqlnew));
                return count > 0;
            }
            catch
            {
                return false;
            }

        }
        /// <summary>
        /// Same paging flow as GetPromoStock but over T_BILLPROMOPTYPE; when btypeid is empty and
        /// the update returns false it returns an empty DataTable and runs no query.
        /// </summary>
        public override DataTable GetPromoPtype(string btypeid, string billNid, int pagesize, int page, ref int count, string DBName, string BillType, string TypeUseruuID)
        {
            this.SetDBName(DBName);

            if (btypeid.Length == 0)
            {
                if (this.UpdateSHFLOWBILLPreferences(btypeid, billNid, DBName,BillType, TypeUseruuID) == false)
                {
                    return new DataTable();
                }
            }

            string sql = @"Select PAGESIZE,PAGEINDEX,BILLNID,BILLTYPE,TYPEUSERUUIDS From {0} Where BILLNID=@BILLNID 
                           And BILLTYPE=@BILLTYPE And TYPEUSERUUIDS=@TypeUseruuID";
            object[] ps = conn.GetParameters(5);
            ps[0] = pagesize;
            ps[1] = page;
            ps[2] = billNid;
            ps[3] = BillType;
            ps[4] = TypeUseruuID;
            string newSql = string.Format(sql, "T_BILLPROMOPTYPE");

            string sqlcount = string.Format(@"Select Count(0) From T_BILLPROMOPTYPE Where BILLNID='{0}' And BILLTYPE='{1}' And TYPEUSERUUIDS='{2}'"
            , EscapeSql(billNid), EscapeSql(BillType), EscapeSql(TypeUseruuID));
            count = (int)obj.ExecuteScalar(this.ToSqlString(sqlcount));

            return PageData(this.ToSqlString(this.GetPagingSql(this.ToSqlString(newSql), ps, count)), new object[0]);
            
        }
        /// <summary>
        /// Same check-then-rebuild steps as CreatePromoPtype, using the schema name
        /// "BillPromoEtype" and a layout with no PTYPE column.
        /// </summary>
        public bool CreatePromoEtype(string DBName)
        {
            StringBuilder builder = new StringBuilder();
            string sql = base.ToSqlString("Select TOP 0 * FROM T_BILLPROMOETYPE");

            DataTable table = base.obj.Query(sql, new object[0]).Tables[0];

            if (table.CreateSchema("BillPromoEtype"))
            {
                return true;
            }

            builder = new StringBuilder();
            builder.AppendLine("Drop Table T_BILLPROMOETYPE");
            builder.AppendLine("Create Table \"T_BILLPROMOETYPE\"");
            builder.AppendLine("(");
            builder.AppendLine("	BILLNID int NOT NULL DEFAULT 0,");
            builder.AppendLine("	BILLDate datetime NOT NULL DEFAULT getdate(),");
            builder.AppendLine("	BILLTYPE nvarchar(32) NOT NULL DEFAULT '',");
            builder.AppendLine("	ETYPE int NOT NULL DEFAULT 0,");

            builder.AppendLine("	QE decimal(28,8) NOT NULL DEFAULT 0,");

            builder.AppendLine("	QU decimal(28,8) NOT NULL DEFAULT 0,");
            builder.AppendLine("	ZT decimal(18,8) NOT NULL DEFAULT 0,");
            builder.AppendLine("	API decimal(28,8) NOT NULL DEFAULT 0,");
            builder.AppendLine("	CON decimal(28,8) NOT NULL DEFAULT 0,");
            builder.AppendLine("	DRU decimal(28,8) NOT NULL DEFAULT 0,");

            builder.AppendLine("	DRX decimal(28,8) NOT NULL DEFAULT 0, ");

            builder.AppendLine(@"	DSA int NOT NULL DEFAULT 0,
	DSD decimal(28,8) NOT NULL DEFAULT 0,");

            builder.AppendLine("	DSG int NOT NULL DEFAULT 0,");
            builder.AppendLine("	DSJ int NOT NULL DEFAULT 0");
            builder.AppendLine(");");

            int count = base.obj.ExecuteNonQuery(this.ToSqlString(builder.ToString()));

            return count > 0;
        }
        /// <summary>
        /// Deletes a bill's store rows whose SORTID is not linked in T_SortRelation, with CLASSTYPE
        /// 1, to one of the given ids; true only when rows were removed, false on any exception.
        /// </summary>
        public bool GetNoEmployee(string btypeid, string billNid, string DBName, string BillType, string TypeUseruuID)
        {
            try
            {
                string typeids = btypeid;
                string[] ids = typeids.Split("_#".ToCharArray());
                string idsnew = string.Empty;
                foreach (string id in ids)
                {
                    string newid = id.Length <= 2 ? id : "_" + id.Substring(id.IndexOf('_') + 1);
                    if (newid == "_*")//全部
                    {
                        idsnew += conn.CreateSqlString("'{0}',", 0);
                        break;
                    }
                    if (ids.Length == 1)
                    {
                        idsnew += conn.CreateSqlString("{0}", newid);
                    }
                    else
                    {
                        idsnew += conn.CreateSqlString("{0},", newid);
                    }
                }
                // With several pieces the list already ends in a comma, so this 0 becomes its last
                // entry and no trim is needed, e.g. "_123,_456," plus 0.
                idsnew += conn.CreateSqlString("{0}", 0);

                string sql = @"DELETE FROM T_BILLPROMOSTORE WHERE SORTID NOT IN
                (SELECT SORTID FROM T_SortRelation WHERE CLASSTYPE = 1 And RELATIONKEY IN({0})) AND BILLNID='{1}' AND TYPEUSERUUIDS='{2}' AND BILLTYPE = '{4}'";
                string sqlnew = string.Format(sql, idsnew, EscapeSql(billNid), EscapeSql(TypeUseruuID), conn.ToSqlDateTimeString(DateTime.Now), EscapeSql(BillType));
                int count = obj.ExecuteNonQuery(this.ToSqlString(sqlnew));
                return count > 0;
            }
            catch
            {
                return false;
            }
        }
    }
}
