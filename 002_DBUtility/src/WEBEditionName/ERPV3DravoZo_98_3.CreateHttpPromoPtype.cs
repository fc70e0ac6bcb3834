/*
 * Runs the promotion bill and promotion product operations against the database named by DBName on
 * each call. Each method loads a SQL template from LiteralStrings by number, fills it through
 * string.Format or concatenation, and executes it via SQLDB.Instance(DBName). Rows are scoped by a
 * bill id and by a per-user id that the caller passes in. CreateHttpPromoPtype runs as a
 * preparation step before product rows are listed or saved. Saving a bill chains a main statement,
 * a second time-stamped statement and SetHTTPSourcenid, returning false when one of them affects
 * no rows.
 */
using System;
using System.Text;
using System.Data;
using System.Data.Odbc;
using DBUtility.WEBEditionName.Lookups;
namespace DBUtility.WEBEditionName
{
    internal partial class ERPV3DravoZo_98_3:BaseWEBEditionName
    {

        #region 促销商品商品档案

        /// <summary>
        /// 
        /// </summary>促销商品分类是否更新
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override bool CreateHttpPromoPtype(string DBName)
        {
            StringBuilder sbo = new StringBuilder();
            string Lastti = LiteralStrings.GetString(7212);
            string ninum =  LiteralStrings.GetString(788141);
            // The value assigned to Lastti above is replaced here, so only the result of this
            // scalar query decides the branch.
            Lastti = SQLDB.Instance(DBName).GetSingle(ninum).ToString();
            // An empty result means there is nothing to do, and the method returns true without
            // running any more SQL.
            if (Lastti.Equals(""))
            {
                return true;
            }
            else
            {
                
                sbo = new StringBuilder();
                // StringBuilder.Append returns the same builder, so every variable from here down
                // refers to sbo. sqlSelectN.ToString() therefore yields all fifteen pieces joined
                // in this order, and reordering these lines changes the SQL.
                StringBuilder sqlSelectN = sbo.Append(LiteralStrings.GetString(788289));
                StringBuilder nassum = sbo.Append(LiteralStrings.GetString(696378));
                StringBuilder N = sbo.Append(LiteralStrings.GetString(696465));
                StringBuilder isnum = sbo.Append(LiteralStrings.GetString(788382));
                StringBuilder sEngName = sbo.Append(LiteralStrings.GetString(788469));
                StringBuilder modifytime = sbo.Append(LiteralStrings.GetString(712312));
                StringBuilder Mamanger = sbo.Append(LiteralStrings.GetString(788550));
                StringBuilder Level = sbo.Append(LiteralStrings.GetString(788635));
                StringBuilder dicid = sbo.Append(LiteralStrings.GetString(788720));
                StringBuilder ninss = sbo.Append(LiteralStrings.GetString(788807));
                StringBuilder nindelet = sbo.Append(LiteralStrings.GetString(788894));
                StringBuilder psendtime = sbo.Append(LiteralStrings.GetString(712144));
                StringBuilder dsymbol = sbo.Append(LiteralStrings.GetString(696817));
                StringBuilder upassing = sbo.Append(LiteralStrings.GetString(696912));
                StringBuilder modifyor = sbo.Append(LiteralStrings.GetString(788979));

                // The affected row count is not inspected, so this branch returns true whether or
                // not rows changed; only an exception from ExecuteSql stops it.
                int count = SQLDB.Instance(DBName).ExecuteSql(sqlSelectN.ToString());
                return true;
            }
        }
        /// <summary>
        /// 
        /// </summary>保存促销商品分类
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override bool SaveHttpPtype(string ptypeId, string billNid, string DBName, string TypeuseruuID)
        {
            try
            {
                // Rows are separated by control character 28, and each row holds a record id
                // before its first '|'. For example, "'A'|x" + (char)28 + "'B'|y" gives two rows
                // with ids 'A' and 'B'.
                string[] sts = ptypeId.Split(new char[] { (char)28 });
                string iniRecordIDs = string.Empty;
                for (int index = 0; index < sts.Length; index++)
                {
                    string row = sts[index];
                    // A row with no '|' makes IndexOf return -1, so Substring throws and the catch
                    // below turns the call into false.
                    string iniRecordID = row.Substring(0, row.IndexOf('|'));
                    // The match includes the single quotes, so only the quoted text 'ALL' takes
                    // this branch, and it contributes the fixed value 0 instead of an id.
                    if (iniRecordID.Equals("'ALL'"))
                    {
                        iniRecordIDs = iniRecordIDs + (LiteralStrings.GetString(786385) + 0);

                    }
                    else
                    {
                        // The first row gets a different leading fragment from later rows, which
                        // joins the ids into one list. For the two-row example the result is the
                        // index-0 fragment plus 'A', followed by the later fragment plus 'B'.
                        if (index == 0)
                        {
                            iniRecordIDs = iniRecordIDs + (LiteralStrings.GetString(789066) + iniRecordID);
                        }
                        else
                        {
                            iniRecordIDs = iniRecordIDs + (LiteralStrings.GetString(2249048) + iniRecordID);
                        }
                    }

                }
                string update = LiteralStrings.GetString(2249141);

                // Fills the template with the id list, the bill id, the current local time as
                // yyyy-MM-dd HH:mm:ss and the user id; a fixed prefix is then prepended below.
                update = string.Format(update, iniRecordIDs, billNid, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), TypeuseruuID);
                string sqlSelectN = LiteralStrings.GetString(790235) + update;
                // The row count is ignored, so the method returns true once the statement runs and
                // false for any exception from splitting, parsing or execution.
                int r = SQLDB.Instance(DBName).ExecuteSql(sqlSelectN.ToString());
                return true;
               
            }
            catch
            {
                return false;
               
            }
        }
        /// <summary>
        /// 
        /// </summary>促销商品商品档案
        /// <param name="btypeid"></param>
        /// <param name="pagesize"></param>
        /// <param name="page"></param>
        /// <param name="count"></param>
        /// <returns></returns>
      public override DataTable GetHttpPtype(string btypeid, string billNid, int pagesize, int page, ref int count, string DBName, string TypeuseruuID)
        {
            // Preparation runs before reading, and it is called again below, so it runs twice on
            // every read.
            bool bll = CreateHttpPromoPtype(DBName);
            // With no btypeid, GetHttpPclass must succeed first. If it returns false, an empty
            // table with no columns is returned and count is left unchanged.
            if (string.IsNullOrEmpty(btypeid) == true)
            {
                if (GetHttpPclass(btypeid, billNid, DBName, TypeuseruuID) == false)
                {
                    return new DataTable();
                }
            }
            bool created = CreateHttpPromoPtype(DBName);
            string Sqlpage = LiteralStrings.GetString(790489);
            object[] sqlParam = new object[7];
            // page is used as a row offset, not as a page number: page 20 with pagesize 10 gives
            // bounds 21 and 30. Slots 0, 3 and 4 stay null, which string.Format renders as empty
            // text.
            sqlParam[1] = page + 1;
            sqlParam[2] = page + pagesize;
            sqlParam[5] = billNid;
            sqlParam[6]=TypeuseruuID;
            string sqlpage = string.Format(Sqlpage, sqlParam);
            string Sqlcount = string.Format(LiteralStrings.GetString(2250144), billNid, TypeuseruuID);

            // The unboxing cast needs the scalar to be a boxed int, and any other type raises
            // InvalidCastException.
            count = (int)SQLDB.Instance(DBName).GetSingle(Sqlcount);
            // Only the first table of the result set is returned.
            return SQLDB.Instance(DBName).ExecuteDataSet(sqlpage).Tables[0];
        }
        #endregion

        #region 促销政策单
        /// <summary>
        /// 
        /// </summary>设置价格或数量
        /// <param name="price"></param>
        /// <param name="qty"></param>
        /// <param name="billNid"></param>
        /// <param name="DBName"></param>
        /// <param name="TypeuseruuID"></param>
        /// <returns></returns>
        public override bool SethttpPricQty(string price, string qty, string billNid, string DBName, string TypeuseruuID)
        {
            string Sqlpage = LiteralStrings.GetString(792133) ;
            // Slot 0 stays null; quantity fills {1}, price {2}, bill id {3} and user id {4}.
            object[] sqlParam = new object[5];
            sqlParam[1] = qty;
            sqlParam[2] = price;
            sqlParam[3] = billNid;
            sqlParam[4] = TypeuseruuID;
            string sqlpage = string.Format(Sqlpage, sqlParam);
            int i = SQLDB.Instance(DBName).ExecuteSql(sqlpage);
            // Returns true only when at least one row changed, so an unknown bill or user id
            // yields false.
            return i > 0;
        }
        /// <summary>
        /// 
        /// </summary>设置价格或数量
        /// <param name="value"></param>
        /// <param name="field"></param>
        /// <param name="tyepid"></param>
        /// <param name="DBName"></param>
        /// <param name="typeuseruuID"></param>
        /// <returns></returns>
        public override bool SetPriceOrQtyOrComment(string value, string field, string tyepid, string DBName, string typeuseruuID)
        {
            string Sqlpage = LiteralStrings.GetString(792357);
            object[] sqlParam = new object[5];
            // field fills {1} exactly as passed, so the caller chooses the target written to, and
            // only value goes through EscapeSqlText.
            sqlParam[1] = field;
            sqlParam[2] = EscapeSqlText(value);
            sqlParam[3] = tyepid;
            sqlParam[4] = typeuseruuID;
            string sqlpage = string.Format(Sqlpage, sqlParam);
            int i = SQLDB.Instance(DBName).ExecuteSql(sqlpage);
            return i > 0;
        }
        /// <summary>
        /// 
        /// </summary>确定单号是否存在http_bill表中 是否可用
        /// <param name="billnumber"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override bool BoolHttpBillBtype(string billnumberId, string DBName)
        {
            string o = LiteralStrings.GetString(792543);
            // long.Parse limits the appended text to an integer. A non-numeric or out-of-range id
            // throws FormatException or OverflowException to the caller, and "0042" is appended as
            // 42.
            string Sqlpage = o + long.Parse(billnumberId);
            // Convert.ToInt32 turns a null scalar into 0, so a missing row reads as false.
            int i = Convert.ToInt32(SQLDB.Instance(DBName).GetSingle(Sqlpage));
            return i > 0;
        }
        /// <summary>
        /// 
        /// </summary>保存促销政策单
        /// <param name="billnumberId"></param>
        /// <param name="httpBillName"></param>
        /// <param name="btypeid"></param>
        /// <param name="staDate"></param>
        /// <param name="endDate"></param>
        /// <param name="LoginID"></param>
        /// <param name="DBName"></param>
        /// <param name="TypeuseruuID"></param>
        /// <returns></returns>
        public override bool SaveAddHttpBill(string billnumberId, string httpBillName, string btypeid, string staDate, string endDate, string LoginID, string DBName, string typeuseruuID)
        {
            string o = LiteralStrings.GetString(793217);
            object[] sqlparam = new object[8];

            sqlparam[1] = billnumberId;
            sqlparam[2] = EscapeSqlText(httpBillName);
            sqlparam[3] = btypeid;
            sqlparam[4] = EscapeSqlText(staDate);
            sqlparam[5] = EscapeSqlText(endDate);
            sqlparam[6] = LoginID;
            // DateTime.Now is formatted with the current culture's default pattern when the
            // template is filled.
            sqlparam[7] = DateTime.Now;
            string Sqlpage = string.Format(o, sqlparam);
            if (SQLDB.Instance(DBName).ExecuteSql(Sqlpage) > 0)
            {
                // Runs only after the first statement changed rows. It uses the same template as
                // the update path, filled with the current time, bill id and user id.
                string SqlH = string.Format(LiteralStrings.GetString(793591), DateTime.Now, billnumberId, typeuseruuID);
                bool boolI = SQLDB.Instance(DBName).ExecuteSql(SqlH) > 0;
                if (boolI)
                {
                    // The final result comes from SetHTTPSourcenid, and statements already run are
                    // not undone here if a later step returns false.
                    return  SetHTTPSourcenid(DBName, typeuseruuID);
                }
            }
            return false;
        }
        /// <summary>
        /// 
        /// </summary>修改促销政策单
        /// <param name="billnumberId"></param>
        /// <param name="httpBillName"></param>
        /// <param name="btypeid"></param>
        /// <param name="staDate"></param>
        /// <param name="endDate"></param>
        /// <param name="LoginID"></param>
        /// <param name="DBName"></param>
        /// <param name="TypeuseruuID"></param>
        /// <returns></returns>
        public override bool SaveUpdateHttpBill(string billnumberId, string httpBillName, string btypeid, string staDate, string endDate, string LoginID, string DBName, string typeuseruuID)
        {
            string o = LiteralStrings.GetString(794679);
            object[] sqlparam = new object[7];

            sqlparam[1] = billnumberId;
            sqlparam[2] = EscapeSqlText(httpBillName);
            sqlparam[3] = btypeid;
            sqlparam[4] = EscapeSqlText(staDate);
            sqlparam[5] = EscapeSqlText(endDate);
            sqlparam[6] = LoginID;
            string Sqlpage = string.Format(o, sqlparam);
            if (SQLDB.Instance(DBName).ExecuteSql(Sqlpage) > 0)
            {
                // This extra statement runs with the bill id appended. Its row count is not
                // checked, so affecting zero rows does not stop the chain.
                string sqlB = LiteralStrings.GetString(795069) + billnumberId;
                int i = SQLDB.Instance(DBName).ExecuteSql(sqlB);
                string SqlH = string.Format(LiteralStrings.GetString(793591), DateTime.Now, billnumberId, typeuseruuID);
                bool boolI = SQLDB.Instance(DBName).ExecuteSql(SqlH) > 0;
                if (boolI)
                {
                    return SetHTTPSourcenid(DBName, typeuseruuID);
                }

            }
            return false;
        }
        /// <summary>
        /// 
        /// </summary>保存商品档案
        /// <param name="billNid"></param>
        /// <param name="DBName"></param>
        /// <param name="typeuseruuID"></param>
        /// <returns></returns>
        public override bool SavePromoHttpPtpype(string billNid, string DBName, string typeuseruuID)
        {
            // Preparation runs before the save, as in GetHttpPtype, and its result is not used.
            bool bll = CreateHttpPromoPtype(DBName);
            string Sqlpage = string.Format(LiteralStrings.GetString(2250794), EscapeSqlText(billNid), EscapeSqlText(typeuseruuID));
            return SQLDB.Instance(DBName).ExecuteSql(Sqlpage) > 0;
        }
        /// <summary>
        /// 
        /// </summary>删除商品档案
        /// <param name="typeid"></param>
        /// <param name="billnid"></param>
        /// <param name="DBName"></param>
        /// <param name="typeuseruuID"></param>
        /// <returns></returns>
        public override bool DelHttpPtype(string typeid, string billnid, string DBName, string typeuseruuID)
        {

			// Fills {0} with the bill id, {1} with the product id and {2} with the user id, each
			// passed through EscapeSqlText.
			string Sqlpage = string.Format(LiteralStrings.GetString(797502), EscapeSqlText(billnid), EscapeSqlText(typeid), EscapeSqlText(typeuseruuID));
            return SQLDB.Instance(DBName).ExecuteSql(Sqlpage) > 0;
        }
        /// <summary>
        /// 
        /// </summary>清除商品档案
        /// <param name="DBName"></param>
        /// <param name="typeuseruuID"></param>
        /// <returns></returns>
        public override bool ClearHttpPromoPtype(string DBName, string typeuseruuID)
        {
            try
            {
				// The escaped user id is appended as the only value, so no bill id narrows this
				// statement.
				string Sqlpage = LiteralStrings.GetString(797708) + EscapeSqlText(typeuseruuID);
                SQLDB.Instance(DBName).ExecuteSql(Sqlpage);
            }
            catch
            {
                // Rethrowing with a bare throw keeps the original stack trace, so database errors
                // reach the caller instead of becoming false.
                throw;
            }
            // The affected row count is ignored, so any call that gets past the try returns true.
            return true;
        }
        #endregion
    }
}
