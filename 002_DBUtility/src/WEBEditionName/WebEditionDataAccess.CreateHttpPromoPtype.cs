/*
 * Maintains a SQL Server table of promotion items (httpPromoPtype), keyed by bill number and a
 * user uuid, and writes header rows to httpPromoBill. CreateHttpPromoPtype creates the item table
 * when it is missing. GetHttpPtype calls it, optionally stages new item ids through SaveHttpPtype,
 * and then returns one page of rows together with a total count. The Set methods edit the price,
 * qty or another column of staged rows. The bill-saving methods write the httpPromoBill row and
 * may then clear the user's staged rows through ClearHttpPromoPtype. Every SQL statement is built
 * with string.Format, and each one runs on the connection string from
 * DBTools.ConnectionStringCore(DBName).
 */
using System;
using System.Text;
using System.Data;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace DBUtility.WEBEditionName
{
    internal partial class WebEditionDataAccess : BaseWEBEditionName
    {
        /// <summary>
        /// 网购促销表是否存在，不存在则创建
        /// </summary>
        public override bool CreateHttpPromoPtype(string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // Checks sysobjects for a user table (xtype 'U') with this exact name; the query
            // returns that name when the table exists.
            string existsSql = "SELECT name FROM sysobjects WHERE (xtype = 'U') and (name='httpPromoPtype')";
            // Convert.ToString turns a null scalar into an empty string, so a missing table falls
            // through to the else branch instead of throwing here.
            string boolTable = Convert.ToString(SQLHelperMD.GetSingle(DBUtility.DBTools.ConnectionStringCore(DBName), existsSql));
            if (boolTable == "httpPromoPtype")
            {
                return true;
            }
            else
            {
                strSql = new StringBuilder();
                // 自动编号
                StringBuilder sqlself = strSql.AppendLine("CREATE TABLE [dbo].[httpPromoPtype] (");
                // 整型
                StringBuilder sqlint = strSql.AppendLine("[ID] int identity(1,1)  NOT NULL PRIMARY KEY CLUSTERED ,");
                // 货品编码
                StringBuilder sqlTypeid = strSql.AppendLine("[typeid] varchar(50)  NOT NULL ,");
                // 业务单号
                StringBuilder sqlBillnumberid = strSql.AppendLine("[billNid] varchar(50)  NOT NULL ,");
                // 货品数量
                StringBuilder sqldecimal = strSql.AppendLine("[qty] decimal(13, 4) NULL ,");
                // 促销价格
                StringBuilder sqldecimal1 = strSql.AppendLine("[price] decimal(13, 4) NULL ,");
                // 促销开始日期
                StringBuilder sqldate = strSql.AppendLine("[staDate] smalldatetime NULL ,");
                // 促销结束日期
                StringBuilder sqldate1 = strSql.AppendLine("[endDate] smalldatetime NULL ,");
                // 备注 
                StringBuilder sqlRemark = strSql.AppendLine("[Remark] varchar(200)  NULL ,");
                // 最近修改时间 
                StringBuilder sqldateLatestEditTime = strSql.AppendLine("[LatestEditTime] smalldatetime NULL ,");
                // 子公司uuid 
                StringBuilder TypeuseruuID = strSql.AppendLine("[TypeuseruuID] varchar (500) NULL");
                // AppendLine returns the same builder, so every named variable above refers to
                // strSql and the full CREATE TABLE text is built in order.
                StringBuilder sqlEnd = strSql.AppendLine(")");

                int t = SQLHelperMD.ExecuteNonQuery(DBUtility.DBTools.ConnectionStringCore(DBName), strSql.ToString()); ;
                // Returns true after the CREATE whatever count ExecuteNonQuery reports; a failing
                // CREATE surfaces as an exception from the helper rather than as false.
                return true;
            }
        }
        /// <summary>
        /// 网购促销表数据
        /// </summary>
        public override bool SaveHttpPtype(string ptypeId, string billNid, string DBName, string TypeuseruuID)
        {
            try
            {
                // ptypeId is read as comma-separated pairs, and only the even positions are used.
                // For example, "A1-x,foo,B2-y,bar" yields pid[0]="A1-x" and pid[2]="B2-y".
                string[] pid = ptypeId.Split(new char[] { ',' });
                string strin = string.Empty;
                for (int i = 0; i < pid.Length; i += 2)
                {
                    // Keeps the text before the first '-', so "A1-x" becomes "A1". An entry
                    // without '-' makes IndexOf return -1, Substring throws, and the catch returns
                    // false.
                    string pidid = pid[i].Substring(0, pid[i].IndexOf('-'));
                    if ("undefined" == pidid)
                    {
                        continue;
                    }
                    else
                    {
                        // Builds a row-value list such as "('A1'),('B2')", putting a comma before
                        // each entry except the first.
                        if (0 == strin.Length)
                        {
                            strin += string.Format("('{0}')", EscapeSqlLiteral(pidid));
                        }
                        else
                        {
                            strin += string.Format(",('{0}')", EscapeSqlLiteral(pidid));
                        }
                    }
                }
                // Inserts one row per staged id through a VALUES derived table. If every id was
                // "undefined", the VALUES list is empty, the statement fails and the catch returns
                // false.
                string sql = "insert into [httpPromoPtype] (typeid,billNid,staDate,TypeuseruuID) select ptypeid,'{1}','{2}','{3}' from ( values {0} ) as ptypeid(ptypeid)";
                // staDate is filled from DateTime.Now.ToShortDateString(), so the date text
                // follows the current culture's short date format.
                sql = string.Format(sql, strin, EscapeSqlLiteral(billNid), DateTime.Now.ToShortDateString(), EscapeSqlLiteral(TypeuseruuID));
                int k = SQLHelperMD.ExecuteNonQuery(DBUtility.DBTools.ConnectionStringCore(DBName), sql);
            }
            catch
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 网购促销表数据查询
        /// </summary>
        public override DataTable GetHttpPtype(string btypeid, string billNid, int pagesize, int page, ref int count, string DBName, string TypeuseruuID)
        {
            // Ensures the table exists before anything is written to it or read from it.
            bool tab = CreateHttpPromoPtype(DBName);
            if (!string.IsNullOrEmpty(btypeid))
            {
                // A failed staging returns null rather than an empty table, so callers must handle
                // null.
                if (SaveHttpPtype(btypeid, billNid, DBName, TypeuseruuID) == false)
                {
                    return null;
                }
            }
            bool tableb = CreateHttpPromoPtype(DBName);
            string strsql = "SELECT TOP ({1}) [ID],[typeid],[billNid],[qty],[price],[staDate],[endDate],[Remark],[LatestEditTime],[TypeuseruuID] FROM (SELECT ROW_NUMBER() OVER (ORDER BY [httpPromoPtype].[ID] ASC) AS RowID,[httpPromoPtype].[ID],[typeid],[billNid],[qty],[price],[staDate],[endDate],[httpPromoPtype].[Remark],[httpPromoPtype].[LatestEditTime],[httpPromoPtype].[TypeuseruuID] FROM [httpPromoPtype] WHERE billNid='{2}' and [TypeuseruuID] = '{3}') AS T WHERE RowID >= {0} AND RowID <= {1} ORDER BY ID ASC";
            // page is treated as a row offset rather than a page number. With page=20 and
            // pagesize=10, rows 21 to 30 of the bill and user are returned.
            strsql = string.Format(strsql, page + 1, page + pagesize, EscapeSqlLiteral(billNid), EscapeSqlLiteral(TypeuseruuID));
            string samOne = "select COUNT(*) from httpPromoPtype where [billNid]='{0}' and TypeuseruuID = '{1}'";
            samOne = string.Format(samOne, EscapeSqlLiteral(billNid), EscapeSqlLiteral(TypeuseruuID));
            // count is the total number of rows for this bill and user, not the number of rows on
            // the page; it is returned through the ref parameter.
            count = Convert.ToInt32(SQLHelperMD.GetSingle(DBTools.ConnectionStringCore(DBName), samOne));
            // Only the first table of the returned dataset is used.
            return SQLHelperMD.ExecuteDataset(DBUtility.DBTools.ConnectionStringCore(DBName), strsql).Tables[0];
        }
        /// <summary>
        /// 设置价格或数量
        /// </summary>
        public override bool SethttpPricQty(string price, string qty, string billNid, string DBName, string TypeuseruuID)
        {
            // The arguments map as {0}=price and {1}=qty. The update touches every row of the bill
            // for this user, not a single item.
            string savePugSql = "update httpPromoPtype set qty='{1}',price='{0}' where [TypeuseruuID] = '{3}' and billNid = '{2}'";
            savePugSql = string.Format(savePugSql, EscapeSqlLiteral(price), EscapeSqlLiteral(qty), EscapeSqlLiteral(billNid), EscapeSqlLiteral(TypeuseruuID));
            // Returns true when at least one row changed.
            return SQLHelperMD.ExecuteNonQuery(DBTools.ConnectionStringCore(DBName), savePugSql) > 0;
        }
        /// <summary>
        /// 设置价格或数量
        /// </summary>
        public override bool SetPriceOrQtyOrComment(string value, string field, string tyepid, string DBName, string typeuseruuID)
        {
            // The column to set comes from the caller through SafeColumnName; the row is matched
            // by typeid and user, not by bill.
            string samsql = "update httpPromoPtype set {0}='{1}' where typeid='{2}' and TypeuseruuID = '{3}'";
            // For example, field "qty;--" reaches the SQL as "qty".
            samsql = string.Format(samsql, SafeColumnName(field), EscapeSqlLiteral(value), EscapeSqlLiteral(tyepid), EscapeSqlLiteral(typeuseruuID));
            return SQLHelperMD.ExecuteNonQuery(DBTools.ConnectionStringCore(DBName), samsql) > 0;
        }
        /// <summary>
        /// 网购主表根据单号判断是否存在
        /// </summary>
        public override bool BoolHttpBillBtype(string billnumberId, string DBName)
        {
            string sql = @"select count(*) from httpPromoBill where [billNid]='{0}'";
            sql = string.Format(sql, EscapeSqlLiteral(billnumberId));
            // True when at least one httpPromoBill row has this bill number.
            return Convert.ToInt32(SQLHelperMD.GetSingle(DBUtility.DBTools.ConnectionStringCore(DBName), sql)) > 0;
        }

        /// <summary>
        /// 保存网购主表信息
        /// </summary>
        public override bool SaveAddHttpBill(string billnumberId, string httpBillName, string btypeid, string staDate, string endDate, string LoginID, string DBName, string typeuseruuID)
        {
            // Inserts the header with moudleFlag fixed at 0. InputTime is DateTime.Now formatted
            // as text, unlike the update path, which uses getdate().
            string updateBtypeid = "insert into httpPromoBill([billNid],[remark],[btypeid],[staDate],[endDate],[InputPersone],[InputTime],[moudleFlag]) values ('{0}','{1}','{2}','{3}','{4}','{5}','{6}',0)";
            updateBtypeid = string.Format(updateBtypeid, EscapeSqlLiteral(billnumberId), EscapeSqlLiteral(httpBillName), EscapeSqlLiteral(btypeid), EscapeSqlLiteral(staDate), EscapeSqlLiteral(endDate), EscapeSqlLiteral(LoginID), DateTime.Now);
            if (SQLHelperMD.ExecuteNonQuery(DBUtility.DBTools.ConnectionStringCore(DBName), updateBtypeid) > 0)
            {
                string sql = string.Format("select typeid,cast(qty as decimal(13,2)) qty,cast(price as decimal(13,2)) price from httpPromoPtype where billNid='{1}' and [TypeuseruuID] = '{2}'", DateTime.Now, EscapeSqlLiteral(billnumberId), EscapeSqlLiteral(typeuseruuID));
                // The result of this statement decides the outcome. Above zero, the user's staged
                // rows are cleared and ClearHttpPromoPtype's result is returned; otherwise true is
                // returned.
                if (SQLHelperMD.ExecuteNonQuery(DBUtility.DBTools.ConnectionStringCore(DBName), sql) > 0)
                {
                    return ClearHttpPromoPtype(DBName, typeuseruuID);
                }
                return true;
            }
            // False only when the header insert reports no affected rows.
            return false;
        }
        /// <summary>
        /// 保存网购主表信息
        /// </summary>
        public override bool SaveUpdateHttpBill(string billnumberId, string httpBillName, string btypeid, string staDate, string endDate, string LoginID, string DBName, string TypeuseruuID)
        {
            // Updates the header matched by bill number only; InputTime is set on the server with
            // getdate().
            string updateBtypeid = @"update httpPromoBill set [remark]='{1}',[btypeid]='{2}',[staDate]='{3}',[endDate]='{4}',[InputPersone]='{5}',[InputTime]=getdate() where [billNid]='{0}'";
            updateBtypeid = string.Format(updateBtypeid, EscapeSqlLiteral(billnumberId), EscapeSqlLiteral(httpBillName), EscapeSqlLiteral(btypeid), EscapeSqlLiteral(staDate), EscapeSqlLiteral(endDate), EscapeSqlLiteral(LoginID));
            if (SQLHelperMD.ExecuteNonQuery(DBUtility.DBTools.ConnectionStringCore(DBName), updateBtypeid) > 0)
            {
                // Removes every item row of this bill for all users before the check below.
                string delsql = string.Format("delete httpPromoPtype where [billNid]='{0}'", EscapeSqlLiteral(billnumberId));
                int del = SQLHelperMD.ExecuteNonQuery(DBUtility.DBTools.ConnectionStringCore(DBName), delsql);
                string sql = string.Format("select typeid,cast(qty as decimal(13,2)) qty,cast(price as decimal(13,2)) price from httpPromoPtype where billNid='{1}' and [TypeuseruuID] = '{2}'", DateTime.Now, EscapeSqlLiteral(billnumberId), EscapeSqlLiteral(TypeuseruuID));
                if (SQLHelperMD.ExecuteNonQuery(DBUtility.DBTools.ConnectionStringCore(DBName), sql) > 0)
                {
                    return ClearHttpPromoPtype(DBName, TypeuseruuID);
                }
                // Reached when the header updated but the following statement reported no rows.
                return true;
            }
            return false;
        }
        /// <summary>
        /// 把网购临时表的数据保存永久表
        /// </summary>
        public override bool SavePromoHttpPtpype(string billNid, string DBName, string typeuseruuID)
        {
            // Creates the table first if needed, so the INSERT ... SELECT below always has a
            // target.
            bool tybe = CreateHttpPromoPtype(DBName);
            // Copies the bill and user's rows with INSERT ... SELECT; the trailing "select 1" runs
            // in the same batch.
            string samsql = string.Format("insert into httpPromoPtype([TypeuseruuID],[typeid],[billNid],[qty],[price],[staDate],[endDate],[Remark],[LatestEditTime]) select [TypeuseruuID],[typeid],[billNid],[qty],[price],[staDate],[endDate],[Remark],[LatestEditTime] from httpPromoPtype where [billNid]='{0}' and [TypeuseruuID] = '{1}' select 1", EscapeSqlLiteral(billNid), EscapeSqlLiteral(typeuseruuID));
            return SQLHelperMD.ExecuteNonQuery(DBTools.ConnectionStringCore(DBName), samsql) > 0;
        }
        /// <summary>
        /// 删除网购临时档的编号
        /// </summary>
        public override bool DelHttpPtype(string typeid, string billnid, string DBName, string typeuseruuID)
        {
            // Deletes a single item, matched on user, bill and typeid together.
            string delsql = string.Format("delete from httpPromoPtype where TypeuseruuID = '{2}' and  billNid='{0}' and typeid='{1}' select 1", EscapeSqlLiteral(billnid), EscapeSqlLiteral(typeid), EscapeSqlLiteral(typeuseruuID));
            // True when ExecuteNonQuery reports more than zero affected rows.
            return SQLHelperMD.ExecuteNonQuery(DBTools.ConnectionStringCore(DBName), delsql) > 0;
        }
        /// <summary>
        /// 清空当前用户数据
        /// </summary>
        public override bool ClearHttpPromoPtype(string DBName, string typeuseruuID)
        {
            try
            {
                // Deletes the user's rows across all bills, not just one.
                string sql = string.Format("delete  from httpPromoPtype where TypeuseruuID = '{0}' select 1", EscapeSqlLiteral(typeuseruuID));
                int i = SQLHelperMD.ExecuteNonQuery(DBTools.ConnectionStringCore(DBName), sql);
            }
            catch (Exception)
            {
                throw;
            }
            // Returns true whenever the delete does not throw, even if no rows matched; exceptions
            // are rethrown to the caller unchanged.
            return true;
        }


        /// <summary>
        /// Keeps only word characters (letters, digits, underscore) and square brackets, so a
        /// bracketed name such as "[qty]" survives. A null name stays null.
        /// </summary>
        private static string SafeColumnName(string name)
        {
            return name == null ? null : Regex.Replace(name, @"[^\w\[\]]", string.Empty);
        }
    }
}
