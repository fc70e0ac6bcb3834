/*
 * Manages a temporary promotion product list and its bill header, each method building SQL text
 * from LiteralStrings templates or inline strings and running it on the database named by DBName
 * through MStrSql. Rows are scoped by a bill number and a per-user id (typeuseruuID, used as
 * HttpUin), which most methods parse with long.Parse, so non-numeric ids throw FormatException
 * unless a catch turns them into false. The methods keep no fields of their own; any state they
 * share lives in the database tables.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using DBUtility.WEBEditionName.Lookups;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// top4.0+
    /// </summary>
    public partial class DraviDexV40 : BaseWEBEditionName
    {
        /// <summary>
        /// 判断一笔临时单是否有单据
        /// </summary>
        public override bool CreateHttpPromoPtype(string DBName)
        {
            // The count's scalar is compared as text, so only an exact "0" counts as empty and
            // returns false without running the batch below.
            string strCountSql = LiteralStrings.GetString(788141);
            string strHttpPromoPtype = MStrSql.ExecuteScalar(DBName, strCountSql).ToString();
            if (strHttpPromoPtype.Equals("0"))
            {
                return false;
            }
            else
            {
                // The eleven fragments are joined in this order into one SQL batch, so reordering
                // them changes the statement; true is returned whatever count the batch reports.
                StringBuilder sb = new StringBuilder();
                sb.Append(LiteralStrings.GetString(788289));
                sb.Append(LiteralStrings.GetString(696378));
                sb.Append(LiteralStrings.GetString(696465));
                sb.Append(LiteralStrings.GetString(788382));
                sb.Append(LiteralStrings.GetString(788469));
                sb.Append(LiteralStrings.GetString(712312));
                sb.Append(LiteralStrings.GetString(788894));
                sb.Append(LiteralStrings.GetString(712144));
                sb.Append(LiteralStrings.GetString(696817));
                sb.Append(LiteralStrings.GetString(696912));
                sb.Append(LiteralStrings.GetString(788979));
                int i = MStrSql.GetExists_Sql(DBName, sb.ToString());
                return true;
            }
        }
        public override bool SaveHttpPtype(string ptypeId, string billNid, string DBName, string typeuseruuID)
        {
            try
            {
                // ptypeId is comma-separated and the loop steps by two, so only items 0, 2, 4 and
                // so on are read, and each must contain '=', whose left part is kept. For
                // "A1=x,foo,B2=y,bar" the condition becomes "d.pnum like 'A1' or d.pnum like 'B2'
                // ". An item without '=' makes IndexOf return -1, Substring throws, and the catch
                // returns false.
                string[] ptypeIdlist = ptypeId.Split(',');  //第一批分割符
                string ptypeIdSql = string.Empty;
                for (int i = 0; i < ptypeIdlist.Length; i += 2)
                {
                    string ptypeidNidlist = ptypeIdlist[i].Substring(0, ptypeIdlist[i].IndexOf('='));
                    // A left part of "0" adds the literal fragment formatted with 0 instead of a
                    // pnum match, and adds no "or" of its own.
                    if (ptypeidNidlist.Equals("0"))  //为了去处查询出来的数据默认NID为0
                    {
                        ptypeIdSql += string.Format(LiteralStrings.GetString(786385), 0);
                    }
                    else if (i == 0)
                    {
                        // Only the first item starts without "or"; single quotes are doubled so
                        // the value stays inside the SQL literal.
                        ptypeIdSql += string.Format("d.pnum like '{0}' ", ptypeidNidlist.Replace("'", "''"));
                    }
                    else
                    {
                        ptypeIdSql += string.Format("or d.pnum like '{0}' ", ptypeidNidlist.Replace("'", "''"));
                    }
                }
                string strinsert = LiteralStrings.GetString(1793752);
                // The built condition, bill number, current time in a literal format and user id
                // fill one template, which is then wrapped by a second template; a bad number in
                // billNid or typeuseruuID also ends in the catch.
                object[] parms = { ptypeIdSql, long.Parse(billNid), DateTime.Now.ToString(LiteralStrings.GetString(790194)), long.Parse(typeuseruuID) };
                string wheres = string.Format(strinsert, parms);
                string sqladd = string.Format(LiteralStrings.GetString(790235), wheres);
                int effet = MStrSql.GetExists_Sql(DBName, sqladd);

                // True is returned even when no row was affected.
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        public override DataTable GetHttpPtype(string btypeid, string billNid, int pagesize, int page, ref int count, string DBName, string typeuseruuID)
        {
            bool blHssqlLock = GetHssqlLock(DBName);
            // When VerifyAllString returns false for btypeid, UpdateIsGrosq runs first, and if it
            // fails the caller gets null rather than an empty table.
            if (VerifyOperate.VerifyAllString(btypeid) == false)
            {
                if (UpdateIsGrosq(btypeid, billNid, DBName, typeuseruuID) == false)
                {
                    return null;
                }
            }
            bool iGetHssqllLock = GetHssqlLock(DBName);
            string sql = LiteralStrings.GetString(3622709);
            // The first two values are page + 1 and page + pagesize; with page 20 and pagesize 10
            // they are 21 and 30.
            object[] parms = { page + 1, page + pagesize, long.Parse(billNid), long.Parse(typeuseruuID) };
            string wheres = string.Format(sql, parms);
            // abs(bill_number) lets rows match the bill whatever the sign of their stored number.
            string sqlcount = string.Format("select count(*) from HttpPromoPtype where abs(bill_number)={0} and HttpUin={1}", long.Parse(billNid), long.Parse(typeuseruuID));
            // The cast unboxes, so it works only if the scalar comes back as a boxed Int32; any
            // other numeric type throws InvalidCastException.
            count = (int)MStrSql.ExecuteScalar(DBName, sqlcount);
            DataTable inDgv = DatatableChange.ChangeData(ConvertOperate.DataSetToDataTable(MStrSql.GetAdapterData(DBName, wheres)), 0);
            return inDgv;
        }
        /// <summary>
        /// 更改单价或者数量需要的状态
        /// </summary>
        public override bool SethttpPricQty(string price, string qty, string billNid, string DBName, string TypeuseruuID)
        {

            // Arguments go in as qty, price, bill, user, matching the template's placeholder
            // order; success means at least one affected row.
            string priceUpd = LiteralStrings.GetString(792133);
            object[] parms = { qty, price, billNid, TypeuseruuID };
            string wheres = string.Format(priceUpd, parms);
            return MStrSql.GetExists_Sql(DBName, wheres) > 0;
        }
        /// <summary>
        /// 更改单价或者数量需要的状态
        /// </summary>
        public override bool SetPriceOrQtyOrComment(string value, string field, string tyepid, string DBName, string typeuseruuID)
        {
            string priceUpd = LiteralStrings.GetString(792357);
            // field fills placeholder {0}, so the caller picks which column the template sets to
            // value for the given type id and user.
            object[] parms = { field, value, tyepid, typeuseruuID };
            string wheres = string.Format(priceUpd, parms);
            return MStrSql.GetExists_Sql(DBName, wheres) > 0;
        }
        /// <summary>
        /// 判断单号表中是否此单号
        /// </summary>
        public override bool BoolHttpBillBtype(string billnumberId, string DBName)
        {
            // The bill number passes through EscapeSqlText before formatting, and GetConvertInt32
            // turns the scalar into an int; a positive result means the bill exists.
            string aa = string.Format(LiteralStrings.GetString(792543), EscapeSqlText(billnumberId));
            return ConvertOperate.GetConvertInt32(MStrSql.ExecuteScalar(DBName, aa)) > 0;
        }
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="billnumberId">单号</param>
        /// <param name="btypeid">业务类型</param>
        /// <param name="staDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        public override bool SaveAddHttpBill(string billnumberId, string httpBillName, string btypeid, string staDate, string endDate, string LoginID, string DBName, string typeuseruuID)
        {
            //插入一行数据
            string wheres = LiteralStrings.GetString(793217);
            // The header insert is stamped with DateTime.Now; only if it affects rows does the
            // second template run with the time, bill number and user, and only if that also
            // succeeds does the result come from UpdateOperate.GetLoginDate.
            object[] parms = { billnumberId, httpBillName, btypeid, staDate, endDate, LoginID, DateTime.Now };
            string aa = string.Format(wheres, parms);
            if (MStrSql.GetExists_Sql(DBName, aa) > 0)
            {
                string getMaxnum = string.Format(LiteralStrings.GetString(3623703), DateTime.Now, billnumberId, typeuseruuID);
                bool mline = MStrSql.GetExists_Sql(DBName, getMaxnum) > 0;
                if (mline)
                {
                    return UpdateOperate.GetLoginDate(this, DBName, typeuseruuID);
                }
            }
            return false;
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="billnumberId">单号</param>
        /// <param name="btypeid">业务类型</param>
        /// <param name="staDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        public override bool SaveUpdateHttpBill(string billnumberId, string httpBillName, string btypeid, string staDate, string endDate, string LoginID, string DBName,string typeuseruuID)
        {
            // Same two-step flow as SaveAddHttpBill but without a timestamp in the header
            // template; any failed step returns false.
            string wheres = LiteralStrings.GetString(794679);
            object[] parms = { billnumberId, httpBillName, btypeid, staDate, endDate, LoginID };
            string aa = string.Format(wheres, parms);
            if (MStrSql.GetExists_Sql(DBName, aa) > 0)
            {
                string getMaxnum = string.Format("select * from HttpBillbtype where bill_number={0}", billnumberId);
                int mline = MStrSql.GetExists_Sql(DBName, getMaxnum);
                string getMaxnums = string.Format(LiteralStrings.GetString(3623703), DateTime.Now, billnumberId, typeuseruuID);
                bool mlines = MStrSql.GetExists_Sql(DBName, getMaxnums) > 0;
                if (mlines)
                {
                    return UpdateOperate.GetLoginDate(this, DBName, typeuseruuID);
                }
            }
            return false;
        }
        /// <summary>
        /// 提交
        /// </summary>
        public override bool SavePromoHttpPtpype(string billNid, string DBName, string typeuseruuID)
        {
            bool iGetHssqllLock = GetHssqlLock(DBName);
            string aa = string.Format("select * from HttpPromoPBnum where billnumber_nid={0} and HttpUin={1}", long.Parse(billNid), long.Parse(typeuseruuID));
            // True only when GetExists_Sql reports a positive count for this bill and user.
            return MStrSql.GetExists_Sql(DBName, aa) > 0;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public override bool DelHttpPtype(string typeid, string billnid, string DBName, string typeuseruuID)
        {
            string del = "delete from HttpPromoPBnum where billnumber_nid={0} and type_nid ={1} and HttpUin={2}";
            // All three ids are parsed as long, so a non-numeric value throws before any SQL runs;
            // true means at least one row was deleted.
            string str = string.Format(del, long.Parse(billnid), long.Parse(typeid), long.Parse(typeuseruuID));
            return MStrSql.GetExists_Sql(DBName, str) > 0;
        }
        /// <summary>
        /// 清除缓存数据
        /// </summary>
        public override bool ClearHttpPromoPtype(string DBName, string typeuseruuID)
        {
            try
            {
                // Removes every HttpPromoPtype row of this user regardless of bill.
                string okf = "delete from HttpPromoPtype where HttpUin={0}";
                string st = string.Format(okf, long.Parse(typeuseruuID));
                int count = MStrSql.GetExists_Sql(DBName, st);
            }
            catch (Exception)
            {
                // The catch rethrows, so database or parse errors reach the caller; when the
                // delete completes, the method still returns false.
                throw;
            }
            return false;
        }
    }
}
