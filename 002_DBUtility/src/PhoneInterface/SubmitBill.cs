/*
 * Submits and checks bills for mobile and handheld clients. Each public method resolves a
 * connection string from the given database name through DbHelperSQL.GetConnectionString, then
 * runs a query, scalar, non-query batch or stored procedure whose text or name comes from
 * StringTable. The rows that come back are reduced to a bool, a string or a DataTable. The methods
 * keep no shared state between calls, so they can be called in any order on one instance. SqlText
 * doubles single quotes in values spliced into SQL literals. AutoToDraftAndAccount combines a
 * configuration lookup, queries and CopyOrderNewNotIsAccountCopy to choose a work mode and
 * messages, which it hands back through ref parameters.
 */
using Support;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Text;

namespace DBUtility.PhoneInterface
{
    public partial class SubmitBill
    {
        /// <summary>
        /// Nothing to initialise, because every method takes the database name per call.
        /// </summary>
        public SubmitBill()
        { }

        /// <summary>
        /// Returns null for null input. Otherwise it returns the value's ToString() with each
        /// single quote doubled, so a'b becomes a''b and can sit inside a quoted SQL literal.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? null : value.ToString().Replace("'", "''");
        }

        #region 提交单据
        /// <summary>
        /// 是否存在启用【允许0库存出库】模式的仓库权限设置
        /// 区分pda类型
        /// </summary>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public bool GetDaata(string DbName, string stockid)
        {
            // The query is a fixed prefix, the escaped stockid and a fixed suffix. A null stockid
            // adds nothing, because concatenating null in C# yields an empty segment.
            string sqlstr = StringTable.GetString(8805501) + SqlText(stockid) + StringTable.GetString(189262);

            DataTable dtAllowOutLowOrNoStock = DBUtility.DbHelperSQL.Query(DbHelperSQL.GetConnectionString(DbName), sqlstr).Tables[0];
            bool HadAllowOutLowOrNoStock = false;//是否包含允许出库的仓库
            // Only the first row is examined. With no rows the result stays false.
            if (dtAllowOutLowOrNoStock.Rows.Count > 0)
            {
                // The column is chosen by an IntConstants index and its text is converted with
                // ConvertToInt. Only a value above zero gives true, so zero or a negative number
                // leaves the result false.
                if (Common.CommonServer.ConvertToInt(dtAllowOutLowOrNoStock.Rows[0][IntConstants.GetInt(335624)].ToString()) > 0)
                {
                    HadAllowOutLowOrNoStock = true;
                }
            }

            return HadAllowOutLowOrNoStock;
        }

        /// <summary>
        /// 是否存在启用【允许0库存出库】模式的仓库权限设置
        /// 放到一起
        /// 区分pda类型
        /// </summary>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public bool fzGetDaata(string DbName, string stockid)
        {
            // Same shape as GetDaata, but with a different query prefix and a different test on
            // the result.
            string sqlstr = StringTable.GetString(8805749) + SqlText(stockid) + StringTable.GetString(189262);

            DataTable dtAllowOutLowOrNoStock = DBUtility.DbHelperSQL.Query(DbHelperSQL.GetConnectionString(DbName), sqlstr).Tables[0];
            bool HadAllowOutLowOrNoStock = false;//是否包含允许出库的仓库
            if (dtAllowOutLowOrNoStock.Rows.Count > 0)
            {
                // The test here is that the selected column is empty text. DBNull.ToString() also
                // returns an empty string, so a null column counts as true as well.
                if (dtAllowOutLowOrNoStock.Rows[0][IntConstants.GetInt(335652)].ToString() == "")
                {
                    HadAllowOutLowOrNoStock = true;
                }
            }
            return HadAllowOutLowOrNoStock;
        }

        /// <summary>
        /// 提交单据数据【验证】
        /// </summary>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public DataTable HHPosting(string DbName, string vchcode, string BillIndexType, string editionname)
        {
            // Starts as an empty table, so a caller gets a non-null table with no rows when the
            // vchcode lookup finds nothing.
            DataTable dtresult = new DataTable();
            DataTable dt = new DataTable();
            dt = DBUtility.DbHelperSQL.Query(DbHelperSQL.GetConnectionString(DbName), StringTable.GetString(8805846) + SqlText(vchcode) + StringTable.GetString(1928)).Tables[0];
            if (dt.Rows.Count > 0)
            {
                // The first row's selected column, not vchcode itself, is passed to
                // AutoPostingApi.PostingBill with BillIndexType and the empty table. Whatever that
                // call returns becomes the result.
                dtresult = AutoPostingApi.PostingBill(DbHelperSQL.GetConnectionString(DbName), StringTable.GetString(4232996), dt.Rows[0][IntConstants.GetInt(335672)].ToString(), BillIndexType, dtresult);
            }
            return dtresult;
        }

        /// <summary>
        /// 审核  盘点  单据数据
        /// </summary>
        /// <param name="DbName">库名</param>
        /// <param name="stockid">条码</param>
        /// <returns></returns>
        public bool GetCargoCheckDaata(string DbName, string stockid, string klocationid)
        {
            // Both stockid and klocationid are escaped and spliced between fixed fragments, so the
            // lookup is keyed on the pair.
            string sqlstr = StringTable.GetString(8805969) + SqlText(stockid) + StringTable.GetString(8806215) + SqlText(klocationid) + StringTable.GetString(189262);

            DataTable dt = DBUtility.DbHelperSQL.Query(DbHelperSQL.GetConnectionString(DbName), sqlstr).Tables[0];

            bool HadAllowOutLowOrNoStock = false;//是否包含允许出库的仓库

            if (dt.Rows.Count > 0)
            {
                // Same positive-number test as GetDaata, read from a different column index.
                if (Common.CommonServer.ConvertToInt(dt.Rows[0][IntConstants.GetInt(335716)].ToString()) > 0)
                {
                    HadAllowOutLowOrNoStock = true;
                }
            }

            return HadAllowOutLowOrNoStock;
        }

        /// <summary>
        /// 提交表头数据
        /// </summary>
        /// <param name="BillNumberID"></param>
        /// <returns></returns>
        public bool SavePayTotalData(string DbName, string BillNumberID)
        {
            bool result = false;

            IDataParameter[] parameters = { new SQLiteParameter(StringTable.GetString(8806266), BillNumberID) };
            // BillNumberID is appended directly after the fixed text.
            string sqlstr = StringTable.GetString(8806293) + BillNumberID;
            try
            {
                // Convert.ToInt32 turns a null scalar into zero, so a missing value gives false.
                // Only a result of one or more gives true.
                result = Convert.ToInt32(DbHelperSQL.ExecuteScalar(DbHelperSQL.GetConnectionString(DbName), sqlstr)) <= 0 ? false : true;
            }
            catch
            {
                // Any exception, such as a database error or a scalar that cannot be converted, is
                // reported as false. A caller cannot tell a failure from a zero result.
                result = false;
            }
            return result;
        }

        /// <summary>
        /// 出库提交方法
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="BillNumberID"></param>
        /// <returns></returns>
        public bool ExecSubmitDispatchBill(string DbName, string BillNumberID)
        {
            // Here the bill number is bound as a named SQLite parameter rather than spliced into
            // the text.
            var parameter = new IDataParameter[] { new SQLiteParameter(StringTable.GetString(8806266), BillNumberID) };
            // Returns whatever RunProcedure reports. There is no catch, so errors reach the
            // caller.
            if (DbHelperSQL.RunProcedure(DbHelperSQL.GetConnectionString(DbName), StringTable.GetString(8812185), parameter))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 存储已审存在且是正确的数据
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="BillNumberID"></param>
        /// <param name="Billtype"></param>
        /// <returns></returns>
        public bool SaveBillCheckOfAlreadyData(string DbName, string BillNumberID, string Billtype)
        {
            bool result = false;

            var sb = new StringBuilder();
            // The lookup query is built from four fragments, and only the last one carries the
            // escaped bill number.
            sb.Append(StringTable.GetString(8812244));//1
            sb.Append(StringTable.GetString(8812456));//2
            sb.Append(StringTable.GetString(8812519));//3
            sb.Append(StringTable.GetString(8812590) + SqlText(BillNumberID) + StringTable.GetString(8812641));
            DataTable dtIssues;
            dtIssues = DbHelperSQL.Query(DbHelperSQL.GetConnectionString(DbName), sb.ToString()).Tables[0];

            // With no matching rows nothing is written and the method returns false.
            if (dtIssues.Rows.Count > 0)
            {
                for (int i = 0; i < dtIssues.Rows.Count; i = i + 1)
                {
                    string BillNo = dtIssues.Rows[i][StringTable.GetString(8812750)].ToString();
                    string vchcode = dtIssues.Rows[i][StringTable.GetString(8812777)].ToString();
                    string fstatus = dtIssues.Rows[i][StringTable.GetString(4375197)].ToString();
                    // fcheckerid falls back to a fixed string-table value when its column is null,
                    // blank or whitespace. DBNull also converts to an empty string here.
                    string fcheckerid = string.IsNullOrWhiteSpace(dtIssues.Rows[i][StringTable.GetString(9630)].ToString()) ? StringTable.GetString(70850) : dtIssues.Rows[i][StringTable.GetString(9630)].ToString();

                    // Each row gets a fresh builder, so each batch holds only that row's
                    // statements. Otherwise the lookup query and earlier batches would be sent
                    // again.
                    sb = new StringBuilder();

                    // The batch embeds BillNo, vchcode, fstatus and fcheckerid several times,
                    // inserting them exactly as read from the row.
                    sb.Append(StringTable.GetString(8812796) + BillNo + StringTable.GetString(8812942) + vchcode + StringTable.GetString(8812981) + fstatus + StringTable.GetString(8813024));
                    sb.Append(StringTable.GetString(8813031));
                    sb.Append(StringTable.GetString(8813080) + fcheckerid + StringTable.GetString(1928));
                    sb.Append(StringTable.GetString(8813258) + BillNo + StringTable.GetString(8812942) + vchcode + StringTable.GetString(8812981) + fstatus + StringTable.GetString(1928));
                    sb.Append(StringTable.GetString(8813337));
                    sb.Append(StringTable.GetString(8813380));
                    sb.Append(StringTable.GetString(8813425));
                    sb.Append(StringTable.GetString(8813472));
                    sb.Append(StringTable.GetString(8813716) + BillNo + StringTable.GetString(190214) + vchcode + StringTable.GetString(190214) + fstatus + StringTable.GetString(190214) + fcheckerid + StringTable.GetString(5101847));
                    sb.Append(StringTable.GetString(8813777));

                    // Runs one batch per matching row, in row order.
                    int k = DbHelperSQL.ExecuteSql(DbHelperSQL.GetConnectionString(DbName), sb.ToString());
                }

                // Reached only after every row's batch has run. An exception from ExecuteSql
                // leaves the method before this point.
                result = true;
            }
            return result;

        }

        /// <summary>
        /// 根据数据库设置当前单据是否需要提交时弹出审核框
        /// </summary>
        public bool IsAuditingBill(string DbName, string OperatorETypeID, string BillIndexType, string showReasonMx, string vchcode)
        {
            // Both arrays bind the same inputs under different parameter names. This one is for
            // the procedure run on a match; parameters2 is for the lookup query.
            IDataParameter[] parameters = {
                   new SQLiteParameter(StringTable.GetString(8814786),OperatorETypeID),
                    new SQLiteParameter(StringTable.GetString(4235277),vchcode),
                    new SQLiteParameter(StringTable.GetString(4232680),BillIndexType),
            };
            IDataParameter[] parameters2 = {
                   new SQLiteParameter(StringTable.GetString(8806266),vchcode),
                    new SQLiteParameter(StringTable.GetString(5222070),OperatorETypeID),
                    new SQLiteParameter(StringTable.GetString(8814819),BillIndexType),
                     new SQLiteParameter(StringTable.GetString(8814848),showReasonMx),
            };

            DataTable dt = new DataTable();
            // Runs the string-table statement with parameters2 bound and takes the returned table
            // as dt.
            dt = DBUtility.DbHelperSQL.Query(DbHelperSQL.GetConnectionString(DbName), StringTable.GetString(8814875), parameters2, dt);
            if (dt.Rows.Count > 0)
            {
                //需要弹出审核框
                foreach (DataRow dr in dt.Rows)
                {
                    // The first row whose flag column equals the fixed value triggers the second
                    // procedure and returns true at once. Later rows are not examined.
                    if (dr[StringTable.GetString(8814942)].ToString() == StringTable.GetString(8814959))
                    {
                        bool x = DbHelperSQL.RunProcedure(DbHelperSQL.GetConnectionString(DbName), StringTable.GetString(7888292), parameters);
                        return true;
                    }
                }
                // Rows exist but none match, which gives the same false as an empty result.
                return false;
            }
            else
            {
                return false;
            }
        }

        public bool isaudit(string DbName, string billtype, string Stypeid)
        {
            // A null, empty or whitespace Stypeid is replaced by a fixed default, so the query
            // always has a value to match.
            if (string.IsNullOrWhiteSpace(Stypeid))
            {
                Stypeid = StringTable.GetString(139170);
            }
            string sql = StringTable.GetString(4407581) + SqlText(billtype) + StringTable.GetString(8814968) + SqlText(Stypeid) + StringTable.GetString(1928);
            DataTable dt = DBUtility.DbHelperSQL.Query(DbHelperSQL.GetConnectionString(DbName), sql, IntConstants.GetInt(336356)).Tables[0];
            // Existence check only: any returned row gives true.
            if (dt.Rows.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 通过单据编号获取单据vchcode
        /// </summary>
        /// <returns></returns>
        public string GerVchcodeById(string DbName, string billnumberid)
        {
            // Empty string rather than null when no row matches.
            string vchcode = string.Empty;
            string sql = StringTable.GetString(8815027) + SqlText(billnumberid) + StringTable.GetString(8815146);
            DataTable dt = DBUtility.DbHelperSQL.Query(DbHelperSQL.GetConnectionString(DbName), sql, IntConstants.GetInt(336376)).Tables[0];
            if (dt.Rows.Count > 0)
            {
                // If several rows match, only the first row's value is used.
                vchcode = dt.Rows[0][StringTable.GetString(2982034)].ToString();
            }
            return vchcode;
        }

        /// <summary>
        /// 更新单据时间
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="btypeid"></param>
        /// <param name="billDate"></param>
        /// <returns></returns>
        public bool updateBillDate(string DbName, string btypeid, string billDate)
        {
            string CheckBilltime = StringTable.GetString(8815181);
            // The current local time, formatted with a pattern from StringTable, is appended right
            // after btypeid, which is used as given.
            string SQLStr = CheckBilltime + btypeid + DateTime.Now.ToString(StringTable.GetString(29762));
            // A null scalar converts to zero and gives false. A non-numeric value throws, because
            // nothing catches it here.
            int i = Convert.ToInt32(DBUtility.DbHelperSQL.ExecuteScalar(DbHelperSQL.GetConnectionString(DbName), SQLStr));
            if (i > 0)
            {
                return true;
            }
            return false;
        }
        #endregion
        #region  单据选中提交
        /// <summary>
        /// 审核通过  单据提交验证
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="billnumberid"></param>
        /// <returns></returns>
        public DataTable IsSubmitBillZH(string DbName, string billnumberid)
        {
            DataTable dtresult = new DataTable();

            // The bill number and the statement name go to a DbHelperSQL.Query overload. The table
            // it returns is handed straight back.
            dtresult = DBUtility.DbHelperSQL.Query(DbHelperSQL.GetConnectionString(DbName), StringTable.GetString(8816515), billnumberid, dtresult);

            return dtresult;
        }

        /// <summary>
        /// 是否审核单据
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="Vchtype"></param>
        /// <returns></returns>
        public bool IsAuditBill(string DbName, string Vchtype)
        {
            string vchcode = string.Empty;
            // Keyed on the escaped Vchtype. Any returned row gives true.
            string sql = StringTable.GetString(8817040) + SqlText(Vchtype) + StringTable.GetString(1928);
            DataTable dt = DBUtility.DbHelperSQL.Query(DbHelperSQL.GetConnectionString(DbName), sql, IntConstants.GetInt(336456)).Tables[0];
            if (dt.Rows.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 直接单据提交验证-盘点
        /// </summary>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public string CMPostingCheck(string DbName, string Cmode, string vchcode, string editionname)
        {

            DataTable dt = new DataTable();
            string CMPostingResult = "";
            // Looks the bill up by escaped vchcode. With no row the result stays an empty string.
            dt = DBUtility.DbHelperSQL.Query(DbHelperSQL.GetConnectionString(DbName), StringTable.GetString(8817155) + SqlText(vchcode) + StringTable.GetString(1928)).Tables[0];
            if (dt.Rows.Count > 0)
            {
                // Two columns of the first row, chosen by IntConstants indexes, go with Cmode to
                // GetSingle under a statement name from StringTable.
                CMPostingResult = DbHelperSQL.GetSingle(DbHelperSQL.GetConnectionString(DbName), StringTable.GetString(4232996), Cmode, dt.Rows[0][IntConstants.GetInt(336624)].ToString(), dt.Rows[0][IntConstants.GetInt(336632)].ToString());
                // A result containing the fixed marker text is cleared. An empty return therefore
                // covers both the no-bill case and that marker case, while any other text is
                // returned unchanged.
                if (CMPostingResult.Contains(StringTable.GetString(5147126)))
                {
                    CMPostingResult = "";
                }
            }

            return CMPostingResult;
        }

        public void CMPJDelData(Model.JsonClass.RootObject m)
        {
            // The whole model is turned into text with ConvertToStr and appended to the SQL
            // prefix. The connection comes from the model's own CompanyInfo.DbName, not from a
            // separate argument.
            string SQLStr = StringTable.GetString(8817483) + Common.CommonServer.ConvertToStr(m);
            int i = Convert.ToInt32(DBUtility.DbHelperSQL.ExecuteScalar(DbHelperSQL.GetConnectionString(m.CompanyInfo.DbName), SQLStr));
        }

        public string CMIsShenHeCheck(string DbName, string Cmode, string vchcode, string editionname)
        {
            DataTable dt = new DataTable();
            string CMPostingResult = "";
            // No lookup comes first: an empty string and the raw vchcode go with Cmode straight to
            // GetSingle, and its result is returned as is.
            CMPostingResult = DbHelperSQL.GetSingle(DbHelperSQL.GetConnectionString(DbName), StringTable.GetString(8819247), Cmode, CMPostingResult, vchcode);
            return CMPostingResult;
        }

        /// <summary>
        /// 获取单据类型ID
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="vchcode"></param>
        /// <returns></returns>
        public string GetBillTypeid(string editionname, string DbName, string vchcode)
        {
            DataTable dt = DBUtility.DbHelperSQL.Query(DbHelperSQL.GetConnectionString(DbName), StringTable.GetString(8819298) + SqlText(vchcode) + StringTable.GetString(1928)).Tables[0];
            string msg = "";
            if (dt.Rows.Count > 0)
            {
                // The first row's selected column and editionname go to StringOperate.GetSome. If
                // no row matches, the result is an empty string.
                msg = Common.StringOperate.GetSome(editionname, dt.Rows[0][IntConstants.GetInt(336648)].ToString());
            }
            return msg;
        }


        /// <summary>
        /// 直接单据提交验证-盘点
        /// </summary>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public DataTable CMPosting(string DbName, string Cmode, string vchcode, string editionname)
        {

            DataTable dt = new DataTable();
            DataTable dtResult = new DataTable();

            // Same lookup pattern as CMPostingCheck, with a different query prefix.
            dt = DBUtility.DbHelperSQL.Query(DbHelperSQL.GetConnectionString(DbName), StringTable.GetString(8819413) + SqlText(vchcode) + StringTable.GetString(1928)).Tables[0];
            if (dt.Rows.Count > 0)
            {
                // The first row's value is passed through DESEncrypt.MD5Fun together with DbName
                // before being sent to the procedure.
                string tempvchcode = Common.DESEncrypt.MD5Fun(dt.Rows[0][IntConstants.GetInt(336664)].ToString(), DbName);
                // Unlike CMPostingCheck, the procedure fills a DataTable, which is returned whole.
                // When no bill row matches, the table is empty.
                dtResult = DbHelperSQL.RunProcedure(DbHelperSQL.GetConnectionString(DbName), StringTable.GetString(4232996), Cmode, tempvchcode, dt.Rows[0][IntConstants.GetInt(336672)].ToString(), dtResult);
            }
            return dtResult;
        }


        //mobilebill表头入库
        public bool SaveBillMulBrand(string DbName, List<Model.JsonClass.BillMulBrandList> billdata)
        {
            string SQLStr = "";
            foreach (var item in billdata)
            {
                // One formatted statement per item is appended to SQLStr with no separator added
                // here, so any separation comes from the format text. All seven values are escaped
                // with SqlText.
                SQLStr = SQLStr + string.Format(StringTable.GetString(8819555), SqlText(Marker056.Get(item)), SqlText(InstanceHolder076.Get(item)), SqlText(SingletonHolder79.Get(item)), SqlText(BriskAnchor.Get(item)), SqlText(SingletonHolder72.Get(item)), SqlText(SingletonHolder1212.Get(item)), SqlText(SingletonHolder0042.Get(item)));
            }
            try
            {
                // True only when the scalar converts to a positive number. A null scalar converts
                // to zero, and any exception yields false.
                bool ok = Convert.ToInt32(DbHelperSQL.ExecuteScalar(DbHelperSQL.GetConnectionString(DbName), SQLStr)) > 0 ? true : false;
                return ok;
            }
            catch (Exception)
            {
                return false;
            }
        }

        // 提交用户位置信息
        public bool SubmitUserLocationData(Model.JsonClass.SubmitUserLocationData model)
        {

            // Address and DeviceName are escaped. UserID, the time, Longitude and Latitude are
            // formatted into the text through their own ToString output.
            string SQLStr = string.Format(StringTable.GetString(8819893),
                model.UserID, model.Dateteime, SqlText(model.Address), model.Longitude, model.Latitude, SqlText(model.DeviceName));
            // Unlike SaveBillMulBrand there is no catch here, so database or conversion errors
            // reach the caller.
            int i = Convert.ToInt32(DBUtility.DbHelperSQL.ExecuteScalar(DbHelperSQL.GetConnectionString(model.CompanyInfo.DbName), SQLStr));
            return i > 0 ? true : false;
        }
        #endregion

        public bool AutoToDraftAndAccount(Model.JsonClass.DispatchBill model, ref string WorkMode, ref string MsgType, ref string Detail)
        {
            // CreateJson runs first, before any branch is taken, with the model and a value from
            // GetSome on the company database name.
            JsonApi.CreateJson(model, Common.StringOperate.GetSome(model.CompanyInfo.DbName, StringTable.GetString(480917)));

            string RequiredQuantity = Common.DESEncrypt.MD5Fun(StaticHolder133.Get(model), model.CompanyInfo.DbName);
            // The setting is read once and compared below against fixed string-table values. A
            // value that matches none of them falls into the final else of the active branch.
            string ENFORCEMENTCONTROL = Common.StringOperate.GetSome(model.CompanyInfo.DbName, StringTable.GetString(8820901));
            // Outer branch on the model's IsAuditBill text. string.Equals compares ordinally and
            // case-sensitively, and a value equal to neither fixed string reaches the last else.
            // WorkMode is set on every path, and MsgType and Detail on all paths except the two
            // that set only WorkMode.
            if (string.Equals(model.IsAuditBill, StringTable.GetString(89603)))
            {
                if (string.Equals(ENFORCEMENTCONTROL, StringTable.GetString(8820958)))
                {
                    WorkMode = StringTable.GetString(8820958);
                    // BillNumberID is appended directly to the query text.
                    string sqlstr44 = StringTable.GetString(8820981) + model.BillNumberID;
                    DataSet ds44 = DBUtility.DbHelperSQL.Query(DbHelperSQL.GetConnectionString(model.CompanyInfo.DbName), sqlstr44);
                    // Reads the selected column of the first row of the last table in the DataSet.
                    // A batch returning several result sets is judged by its final one, which is
                    // expected to hold at least one row.
                    if (Convert.ToInt32(ds44.Tables[ds44.Tables.Count - 1].Rows[0][IntConstants.GetInt(336772)]) != 0)
                    {
                        // On a non-zero flag, MsgType and Detail get the same message text.
                        MsgType = StringTable.GetString(8821603);
                        Detail = StringTable.GetString(8821603);
                        return IntConstants.GetInt(336780) != 0;
                    }
                    else
                    {
                        MsgType = StringTable.GetString(8821618);
                        Detail = StringTable.GetString(8821618);
                        return IntConstants.GetInt(336784) != 0;
                    }
                }
                else if (string.Equals(ENFORCEMENTCONTROL, StringTable.GetString(8821633)))
                {
                    WorkMode = StringTable.GetString(8821633);
                    string sql = StringTable.GetString(8821676) + model.BillNumberID;
                    DataSet ds = DBUtility.DbHelperSQL.Query(DbHelperSQL.GetConnectionString(model.CompanyInfo.DbName), sql);
                    // Same last-table read as the previous mode, but with a different query.
                    if (Convert.ToInt32(ds.Tables[ds.Tables.Count - 1].Rows[0][IntConstants.GetInt(336796)]) != 0)
                    {
                        // On a non-zero flag, the copy gets the company database, a value read
                        // from the model via InstanceHolder0652 and another column of that same
                        // row. Its first row then decides the messages.
                        DataTable copyTable = CopyOrderNewNotIsAccountCopy(model.CompanyInfo.DbName, InstanceHolder0652.Get(model), ds.Tables[ds.Tables.Count - 1].Rows[0][IntConstants.GetInt(336812)].ToString());
                        // A column of the copy result is compared with an IntConstants threshold.
                        // Both outcomes append another column of that row to one of two
                        // string-table prefixes for MsgType.
                        if (Common.CommonServer.ConvertToInt(copyTable.Rows[0][IntConstants.GetInt(336820)].ToString()) > IntConstants.GetInt(336824))
                        {
                            MsgType = StringTable.GetString(8822318) + copyTable.Rows[0][IntConstants.GetInt(336832)].ToString();
                            Detail = StringTable.GetString(8822345);
                            return IntConstants.GetInt(336836) != 0;
                        }
                        else
                        {
                            MsgType = StringTable.GetString(8822370) + copyTable.Rows[0][IntConstants.GetInt(336844)].ToString();
                            Detail = StringTable.GetString(8822397);
                            return IntConstants.GetInt(336848) != 0;
                        }
                    }
                    else
                    {
                        // On a zero flag no copy is attempted, and the message is the same one
                        // used in the zero case of the first mode.
                        MsgType = StringTable.GetString(8821618);
                        Detail = StringTable.GetString(8821618);
                        return IntConstants.GetInt(336852) != 0;
                    }
                }
                else if (string.Equals(ENFORCEMENTCONTROL, StringTable.GetString(8822422)))
                {
                    // Only WorkMode is set, so MsgType and Detail keep whatever the caller passed
                    // in.
                    WorkMode = StringTable.GetString(8822422);
                    return IntConstants.GetInt(336856) != 0;
                }
                else
                {
                    // For an unrecognised setting, WorkMode falls back to the same value as the
                    // branch above, with one fixed message in both outputs.
                    WorkMode = StringTable.GetString(8822422);
                    MsgType = StringTable.GetString(8822441);
                    Detail = StringTable.GetString(8822441);
                    return IntConstants.GetInt(336860) != 0;
                }
            }
            else if (string.Equals(model.IsAuditBill, StringTable.GetString(83887)))
            {
                if (string.Equals(ENFORCEMENTCONTROL, StringTable.GetString(8822504)))
                {
                    WorkMode = StringTable.GetString(8822504);
                    // In this outer branch the copy uses the model's BillNumberID directly,
                    // instead of a value read back from a query.
                    DataTable copyTable = CopyOrderNewNotIsAccountCopy(model.CompanyInfo.DbName, InstanceHolder0652.Get(model), model.BillNumberID);
                    if (Common.CommonServer.ConvertToInt(copyTable.Rows[0][IntConstants.GetInt(336868)].ToString()) > IntConstants.GetInt(336872))
                    {
                        MsgType = StringTable.GetString(8822531) + copyTable.Rows[0][IntConstants.GetInt(336880)].ToString();
                        Detail = StringTable.GetString(8822542);
                        return IntConstants.GetInt(336884) != 0;
                    }
                    else
                    {
                        MsgType = StringTable.GetString(8822551) + copyTable.Rows[0][IntConstants.GetInt(336892)].ToString();
                        Detail = StringTable.GetString(8822562);
                        return IntConstants.GetInt(336896) != 0;
                    }
                }
                else if (string.Equals(ENFORCEMENTCONTROL, StringTable.GetString(8822422)))
                {
                    // As in the first outer branch, only WorkMode is set here.
                    WorkMode = StringTable.GetString(8822422);
                    return IntConstants.GetInt(336900) != 0;
                }
                else
                {
                    WorkMode = StringTable.GetString(8822422);
                    MsgType = StringTable.GetString(8822441);
                    Detail = StringTable.GetString(8822441);
                    return IntConstants.GetInt(336904) != 0;
                }
            }
            else
            {
                // When neither IsAuditBill value matches, the fallback work mode is used with its
                // own fixed message in both MsgType and Detail.
                WorkMode = StringTable.GetString(8822422);
                MsgType = StringTable.GetString(8822571);
                Detail = StringTable.GetString(8822571);
                return IntConstants.GetInt(336908) != 0;
            }
        }
    }
}
