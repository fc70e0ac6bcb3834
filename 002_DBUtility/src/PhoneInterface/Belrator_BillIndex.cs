/*
 * Data access for bills sent from phone clients. Each public method creates a DbHelperSQL for the
 * named database, or for the model's Db, and runs SQL against tables such as Btypecard, BillIndex,
 * BillMulBrand, BillGatherData, Buyout and dtype. Some statements bind SqlParameter values, while
 * others splice values into the text after passing them through SqlText, which doubles single
 * quotes. Creating a bill takes two calls in a fixed order: a header insert through
 * AddDataByReturnIdentity, then a list of statements from the private ...Sql builders, handed to
 * GetSingle together. GetSingle's scalar becomes the return code, with null or DBNull mapped to 0.
 * Month-end and opening-account checks are delegated to the BasePhoneInterface that
 * BusinessFactory returns for the edition name.
 */
namespace DBUtility.PhoneInterface
{
    using Model.JsonClass;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Reflection;
    using System.Text;

    /// <summary>
    /// <para>Name:开单时服务器接口基础类 Code:2-06</para>
    /// <para>CreateDate:2018-01-25</para>
    /// </summary>
    public partial class Belrator_BillIndex
    {
        #region Default Constructor
        /// <summary>
        /// Nothing is initialised here, and each method below opens its own DbHelperSQL per call,
        /// so no connection or result is carried between calls.
        /// </summary>
        public Belrator_BillIndex()
        {
        }
        #endregion



        #region 分店2-05-4 查询此机号是不是已连接
        /// <summary>
        /// 查询此机号是不是已连接
        /// </summary>
        /// <param name="btypeid">机号Id</param>
        /// <returns></returns>
        public DataTable GetBtypecard(string DbName, string btypeid)
        {
            // A row is returned only when the machine number matches cardIDiPhone and cardState is
            // 1, so a caller can treat a non-empty table as "registered and active" and an empty
            // table as "unknown or not active".
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select btype.* ");
            strSql.Append(" from Btypecard as btype ");
            strSql.Append(" where btype.cardState=1 ");
            strSql.Append(" and btype.cardIDiPhone=@cardIDiPhone");
            // A null machine number is bound as an empty string rather than a null parameter, so
            // the query still runs and matches only rows whose cardIDiPhone is ''.
            SqlParameter[] parameters = { new SqlParameter("@cardIDiPhone", btypeid ?? string.Empty) };
            // Only the first table of the returned DataSet is used, because the statement is a
            // single select.
            return new DbHelperSQL(DbName).Query(strSql.ToString(), parameters).Tables[0];
        }

        /// <summary>
        /// 判断此机号是不是存在
        /// </summary>
        /// <param name="DbName">数据库名</param>
        /// <param name="Btypeid">机号</param>
        /// <returns>存在返回真，不存在返回假</returns>
        public bool Btypecardexists(string DbName, string Btypeid)
        {
            // Unlike GetBtypecard, this count has no cardState filter, so a record whose card
            // state is not 1 still counts as existing for the same number.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(*) from Btypecard");
            strSql.Append(" where cardIDiPhone='");
            // The number is spliced as a quoted literal, so SqlText doubles any quote first; for
            // example ab'c becomes 'ab''c' in the statement.
            strSql.Append(SqlText(Btypeid));
            strSql.Append("'");
            return new DbHelperSQL(DbName).Exists(strSql.ToString());
        }

        /// <summary>
        /// 删除手机机号
        /// </summary>
        /// <param name="DbName">数据库名</param>
        /// <param name="Btypeid">机号</param>
        /// <returns>成功返回真，失败返回假</returns>
        public bool BtypecardDelete(string DbName, string Btypeid)
        {
            // Every Btypecard row with this cardIDiPhone is removed, whatever its cardState, so a
            // number registered more than once is cleared in one call.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from BTypeCard");
            strSql.Append(" where cardIDiPhone=@cardIDiPhone");
            SqlParameter[] parameters = { new SqlParameter("@cardIDiPhone", Btypeid ?? string.Empty) };
            int rows = new DbHelperSQL(DbName).ExecuteSql(strSql.ToString(), parameters);
            // The result only says whether at least one row was deleted: an unknown number gives
            // false, and deleting two duplicate rows gives true, the same as deleting one.
            if (rows > 0)
            {
                return true;//更新成功
            }
            else
            {
                return false;//更新失败
            }
        }
        #endregion
        #region 分店2-3 查看选择帐单的状态
        /// <summary>
        /// 查看选择帐单的状态
        /// </summary>
        /// <param name="BillNumberID"></param>
        /// <returns></returns>
        public string gETsTATE(string DbName, string BillNumberID)
        {
            // The bill's billsState is read as text from the first matching BillIndex row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT billsState   ");
            strSql.Append(" FROM   BillIndex  WHERE   BillNumberID = @BillNumberID");
            SqlParameter[] parameters = { new SqlParameter("@BillNumberID", BillNumberID ?? string.Empty) };
            DataTable dt = new DbHelperSQL(DbName).Query(strSql.ToString(), parameters).Tables[0];
            // The empty default is what a caller gets when no bill matches, so an empty result
            // cannot be told apart from a bill whose state is blank or DBNull; DBNull.ToString()
            // also yields "".
            string billState = "";
            if (dt.Rows.Count > 0)
            {
                billState = dt.Rows[0]["billsState"].ToString();
            }
            return billState;
        }
        #endregion

        public bool AgreementPriceBill(RootObject back)
        {
            bool result = false;
            string strSql = "";
            // One statement is built and run per row of back.myTable, each through its own
            // DbHelperSQL. An empty table runs nothing and leaves the result false.
            for (int i = 0; i < back.myTable.Rows.Count; i++)
            {
                strSql = "insert into BillMulBrand (BillNumberID,GoodsID,BarCode,BarBill)values ('{0}','{1}','{2}','{3}') ";
                // Trailing '0' characters are stripped from the bill number before use. For
                // example, "A1200" becomes "A12" and "1000" becomes "1". AgreementPriceBillDelete
                // trims the same way, so both methods address the same BillNumberID value.
                char[] t = { '0' };
                strSql = string.Format(strSql, SqlText(back.BillNumberID.TrimEnd(t)), SqlText(back.myTable.Rows[i]["GoodsID"]), SqlText(back.myTable.Rows[i]["BarCode"]), SqlText(back.myTable.Rows[i]["BarCode"]));
                bool b = new DbHelperSQL(back.Db).Exists(strSql);
                // The result turns true once any row's call returns true, and it is never reset,
                // so it reports "at least one row" rather than "all rows".
                if (b)
                {
                    result = true;
                }
            }
            return result;
        }

        public bool AgreementPriceBillDelete(RootObject back)
        {
            // The bill number is bound as a parameter after the same TrimEnd('0') as
            // AgreementPriceBill, so rows written there under the trimmed number are the ones
            // removed here.
            string strSql = "DELETE	from BillMulBrand where BillNumberID=@BillNumberID ";
            SqlParameter[] parameters = { new SqlParameter("@BillNumberID", back.BillNumberID.TrimEnd('0')) };
            int rows = new DbHelperSQL(back.Db).ExecuteSql(strSql, parameters);
            // True means at least one BillMulBrand row was removed. A bill with no such rows gives
            // false even though nothing failed.
            if (rows > 0)
            {
                return true;//更新成功
            }
            else
            {
                return false;//更新失败
            }
        }

        #region  分店检查单据号是否存在 Code:2-06-09-4
        /// <summary>
        /// 分店判断单据号是在表序时簿中是否存在
        /// </summary>
        /// <param name="DbName">数据库名字</param>
        /// <param name="BillNumberID">单据号</param>
        /// <returns>存在返回真，没有返回假</returns>
        public bool Exists(string DbName, string BillNumberID)
        {
            // The existence check uses a quoted literal for the bill number, with quotes doubled
            // by SqlText, and leaves the interpretation of the select's result to
            // DbHelperSQL.Exists.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" 	 Select * ");
            strSql.Append("  From BillIndex ");
            strSql.Append(" Where BillNumberID = '");
            strSql.Append(SqlText(BillNumberID));
            strSql.Append("'");
            return new DbHelperSQL(DbName).Exists(strSql.ToString());
        }
        #endregion

        #region  分店修改单据中签字图片的名称 Code:2-06-45
        /// <summary>
        /// 分店修改单据签字的图片名称
        /// </summary>
        /// <param name="DbName">备分店数据库名字</param>
        /// <param name="Billnumberid">备份店单据ID</param>
        /// <param name="imageBytes">签字图片数据</param>
        /// <param name="file">签字图片名字</param>
        public int UpdateBill(string DbName, string Billnumberid, byte[] imageBytes, string file)
        {
            string strSql = "";
            int num = 0;
            // The file name and bill number are spliced as quoted literals, while the image bytes
            // are not written into the text. @b is the statement's only placeholder, and it is the
            // one the byte array passed to ExecuteSql is meant for.
            string[] sql = new string[] { "UPDATE  BillIndex  SET signaturepicturename='", SqlText(file), "',signaturebyimage=@b where BillNumberID='", SqlText(Billnumberid), "'" };
            strSql = string.Format(string.Concat(sql));
            // The affected-row count is returned as is, so 0 means no BillIndex row had this
            // BillNumberID.
            num = new DbHelperSQL(DbName).ExecuteSql(strSql, imageBytes);

            return num;
        }
        #endregion

        public string IsExistsBillNumberID(string DbName, string BillNumberID)
        {
            // The result starts as PackIdExists and is replaced only when the procedure's first
            // cell equals Err_0 or Succ_1. Any other returned value therefore comes back as
            // PackIdExists.
            string result = ApplicationKey.PackIdExists;
            string left = "exec BillIndex_Ref @BillNumberID";
            // The parameter's name comes from StrDiction.BillNumberID, and it has to name the
            // @BillNumberID placeholder in the exec text for the procedure to receive the value.
            SqlParameter parameter = new SqlParameter(StrDiction.BillNumberID, BillNumberID);
            SqlParameter[] @params = new SqlParameter[1];
            @params[0] = parameter;
            // Only the first column of the first row of the procedure's first result set is read
            // and compared as a string.
            string ReturnValue = new DbHelperSQL(DbName).Query(left, @params).Tables[0].Rows[0][0].ToString();
            if (ReturnValue.Equals(ApplicationKey.Err_0))
            {
                result = ApplicationKey.Err_0;
            }
            else if (ReturnValue.Equals(ApplicationKey.Succ_1))
            {
                result = ApplicationKey.Succ_1;
            }
            return result;
        }

        #region 新增账单

        #region  判断月结 20170904
        public bool IsMonthProc(string DbName, Model.JsonClass.Billndex Model, string EditionName)
        {
            // The edition name picks the implementation, and the same name is passed through
            // again, so the answer depends entirely on the BasePhoneInterface that BusinessFactory
            // returns.
            BasePhoneInterface bs35 = BusinessFactory.GetBasePhoneInterface(EditionName);
            return bs35.IsMonthProc(DbName, Model, EditionName);
        }
        #endregion

        #region  判断机号是否启用新期初(新期初结束开关 2017-05-08)
        public string IsOpeningAccounts(string DbName, string STypeID, string EditionName, string BillType, string BillID)
        {
            // It delegates the same way as IsMonthProc: all five arguments go unchanged to the
            // edition's BasePhoneInterface, and its string is returned as is.
            BasePhoneInterface bs35 = BusinessFactory.GetBasePhoneInterface(EditionName);
            return bs35.IsOpeningAccounts(DbName, STypeID, EditionName, BillType, BillID);
        }
        #endregion

        /// <summary>
        /// 增加账单（只有账单头）
        /// </summary>
        public int Add(string DbName, Model.JsonClass.Billndex model, string EditionName)
        {
            // The header-only case reuses the full insert with four empty lists, so the same
            // header insert and GetSingle batch run, only with no pay, brand, gather-data or line
            // rows supplied.
            return Insert_BillIndex(DbName, model, new List<BillPayList>(), new List<BillMulBrandList>(), new List<BillGatherDataList>(), new List<BillList>(), EditionName);
        }

        #region 新机库增加账单 Code:2-06-01
        /// <summary>
        /// 新机库增加账单
        /// </summary>
        /// <param name="DbName">数据库链接</param>
        /// <param name="ListBill">账单链表头</param>
        /// <param name="ListBillList">账单链表体</param>
        /// <param name="EditionName">版本Name</param>
        /// <returns>成功返回1 失败返回 0,如果网络链接失败返回-1</returns>
        public int Insert_BillIndex(string DbName, Model.JsonClass.Billndex model, List<BillPayList> ListBillPay, List<BillMulBrandList> ListBillMulBrand, List<BillGatherDataList> ListBillGatherData, List<BillList> modelList, string EditionName)
        {
            // Step one inserts the bill header built by DataAccessSql.Insert_BillIndex as its own
            // call, before and outside the statement list sent at the end.
            string sql = DataAccessSql.Insert_BillIndex(model);
            int impower = Convert.ToInt32(new DbHelperSQL(DbName).AddDataByReturnIdentity(sql));
            // The sql variable is reused: from here on it holds the statement from BillIndexSql
            // for the same model, not the insert that just ran.
            sql = this.BillIndexSql(model);
            string BillpaySql = BillPayListSql(ListBillPay);
            string BillMulBrandSql = BillMulBrandListSql(ListBillMulBrand);
            string BillGatherDataSql = BillGatherDataListSql(ListBillGatherData);
            string BillListSql = this.BillListSql(modelList);
            // The list order is fixed as header statement, payments, brands, gather data and then
            // line items, and GetSingle receives them in that order.
            List<string> SqlList = new List<string>();
            SqlList.Add(sql);
            SqlList.Add(BillpaySql);
            SqlList.Add(BillMulBrandSql);
            SqlList.Add(BillGatherDataSql);
            SqlList.Add(BillListSql);
            object obj = new DbHelperSQL(DbName).GetSingle(SqlList);
            // A null or DBNull scalar is reported as 0. Any other value goes through
            // Convert.ToInt32, so a numeric string such as "1" gives 1, and a non-numeric value
            // throws FormatException.
            if (obj == null || obj == System.DBNull.Value)
            {
                return 0;
            }
            return Convert.ToInt32(obj);
        }
        #endregion

        /// <summary>
        /// 账单体
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        #region 拼接账单体信息 Code:2-6-05-2
        private string BillGatherDataListSql(List<Model.JsonClass.BillGatherDataList> model)
        {
            // One insert into BillGatherData is produced per item, with all seven values written
            // as quoted literals after quote doubling, and each statement ends with ';'.
            string str = string.Empty;
            StringBuilder sbsql = new StringBuilder();
            // With an empty list the builder stays empty and the method still returns ";", a lone
            // separator that is placed into the statement list for GetSingle.
            if (model.Count > 0)
            {
                foreach (var itemModel in model)
                {
                    sbsql.AppendFormat("insert into BillGatherData (BillNumberID,GatherGoodsID,GatherTgyTypeID,GatherMoney,GatherType,CoinNum,GatherExplain) values");
                    sbsql.Append(" (");
                    StringBuilder v = new StringBuilder();
                    v = v.AppendFormat("'{0}',", SqlText(itemModel.BillNumberID));
                    v = v.AppendFormat("'{0}',", SqlText(itemModel.GatherGoodsID));
                    v = v.AppendFormat("'{0}',", SqlText(itemModel.GatherTgyTypeID));
                    v = v.AppendFormat("'{0}',", SqlText(itemModel.GatherMoney));
                    v = v.AppendFormat("'{0}',", SqlText(itemModel.GatherType));
                    v = v.AppendFormat("'{0}',", SqlText(itemModel.CoinNum));
                    v = v.AppendFormat("'{0}'", SqlText(itemModel.GatherExplain));
                    sbsql.Append(v);
                    sbsql.Append(" )");
                    sbsql.Append(";");
                }
            }
            str = sbsql.ToString();
            // An extra ';' is always appended. For example, two items give "insert ...;insert
            // ...;;", and an empty list gives ";".
            return string.Concat(str, ";");
        }
        #endregion 拼接账单体信息 Code: 2-6-05-2

        /// <summary>
        /// DataTable
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        #region DataTable
        public DataTable ToDataTable(IList list)
        {
            // The column set is taken from the public properties of the first element only, so
            // every element must be of that same type. PropertyInfo.GetValue on an object of a
            // different type throws.
            DataTable table = new DataTable();
            // An empty list returns a DataTable with no columns and no rows.
            if (list.Count > 0)
            {
                PropertyInfo[] infoArray = list[0].GetType().GetProperties();
                PropertyInfo[] propertyInfoArray = infoArray;
                for (int i = 0; i < propertyInfoArray.Length; i++)
                {
                    PropertyInfo info = propertyInfoArray[i];
                    // Each column is named after its property and typed with the property's type,
                    // in the order GetProperties returns them.
                    table.Columns.Add(new DataColumn(info.Name, info.PropertyType));
                }
                for (int j = 0; j < list.Count; j++)
                {
                    ArrayList tempList = new ArrayList();
                    PropertyInfo[] infoArray3 = infoArray;
                    for (int k = 0; k < infoArray3.Length; k++)
                    {
                        PropertyInfo info2 = infoArray3[k];
                        // Values are read in the same property order used for the columns, so each
                        // position in the values array lines up with its column.
                        object obj2 = info2.GetValue(list[j], null);
                        tempList.Add(obj2);
                    }
                    object[] values = tempList.ToArray();
                    // LoadDataRow with true accepts the changes, so every loaded row has the
                    // Unchanged state rather than Added.
                    table.LoadDataRow(values, true);
                }
            }
            return table;
        }
        #endregion
        #endregion

        #region  开新单 添加账单 Code:2-06-05
        /// <summary>
        /// 开新单 添加账单
        /// </summary>
        /// <param name="model">账单信息</param>
        /// <returns></returns>
        public int Insert_DispatchBillIndex(Model.JsonClass.DispatchBill model)
        {

            // It follows the same two-step order as Insert_BillIndex, but the database comes from
            // model.Db instead of a separate argument.
            string sql = DataAccessSql.Insert_BillIndex(model);
            int impower = Convert.ToInt32(new DbHelperSQL(model.Db).AddDataByReturnIdentity(sql));

            // The statement list holds just the BillIndex update built from the model and the
            // Buyout inserts for its lines.
            sql = DispatchBillindexSql(model);
            // Line rows are tagged with the header's BillNumberID rather than any number they
            // carry themselves.
            string DispatchBillindexListsql = DispatchBillindexListSql(model.DispatchBillin, model.BillNumberID);
            System.Collections.Generic.List<string> SqlList = new System.Collections.Generic.List<string>();
            SqlList.Add(sql);
            SqlList.Add(DispatchBillindexListsql);
            object obj = new DbHelperSQL(model.Db).GetSingle(SqlList);
            // As in Insert_BillIndex, a null or DBNull scalar is reported as 0, and anything else
            // is converted with Convert.ToInt32.
            if (obj == null || obj == System.DBNull.Value)
            {
                return 0;
            }
            return Convert.ToInt32(obj);
        }


        #region 拼接开新单的账单信息 Code:2-6-05-6
        /// <summary>
        /// 拼接开新单的账单信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        private string DispatchBillindexSql(Model.JsonClass.DispatchBill model)
        {
            // Three builders are kept apart: sbcolum collects "column='value'," pairs, sblist
            // holds the where clause, and sbsql joins them as "update BillIndex set ... where
            // ...".
            StringBuilder sbsql = new StringBuilder();
            StringBuilder sbcolum = new StringBuilder();
            StringBuilder sblist = new StringBuilder();

            #region 分店在部分字段
            // The signature picture name is written only when it is non-null, non-empty and not
            // "0". For example, a value of "0" leaves the column out of the update, so the stored
            // name is kept.
            if ((model.signaturepicturename != null && !"".Equals(model.signaturepicturename) && !"0".Equals(model.signaturepicturename)) == true)
            {
                sbcolum.Append(" signaturepicturename=");
                sbcolum.AppendFormat("'{0}',", SqlText(model.signaturepicturename));
            }
            if ((model.logisticscompany == null || !"".Equals(model.logisticscompany) || !"0".Equals(model.logisticscompany)) == true)
            {
                sbcolum.Append(" logisticscompany=");
                sbcolum.AppendFormat("'{0}',", SqlText(model.logisticscompany));
            }
            if ((model.logisticsdate == null || !"".Equals(model.logisticsdate)) == true)
            {
                sbcolum.Append(" logisticsdate=");
                sbcolum.AppendFormat("'{0}',", SqlText(model.logisticsdate));
            }

            if ((model.signaturepicture == null || !"".Equals(model.signaturepicture)) == true)
            {
                sbcolum.Append(" signaturepicture=");
                sbcolum.AppendFormat("'{0}',", SqlText(model.signaturepicture));
            }


            if ((model.signaturedatetime == null || !"".Equals(model.signaturedatetime)) == true)
            {
                sbcolum.Append(" signaturedatetime=");
                sbcolum.AppendFormat("'{0}',", SqlText(model.signaturedatetime));
            }

            if ((model.signaturepictureondelivery == null || !"".Equals(model.signaturepictureondelivery)) == true)
            {
                sbcolum.Append(" signaturepictureondelivery=");
                sbcolum.AppendFormat("'{0}',", SqlText(model.signaturepictureondelivery));
            }

            if ((model.signaturedatetimeondelivery == null || !"".Equals(model.signaturedatetimeondelivery)) == true)
            {
                sbcolum.Append(" signaturedatetimeondelivery=");
                sbcolum.AppendFormat("'{0}',", SqlText(model.signaturedatetimeondelivery));
            }

            if ((model.BillFreight == null || !"".Equals(model.BillFreight)) == true)
            {
                sbcolum.Append(" BillFreight=");
                sbcolum.AppendFormat("'{0}',", SqlText(model.BillFreight));
            }
            #endregion

            // The update targets rows by the model's BillNumberID, quoted and with quotes doubled,
            // so every BillIndex row with that number receives the same values.
            sblist.Append(" where BillNumberID ='" + SqlText(model.BillNumberID) + "'");
            #region 拼接账单头SQL
            sbsql.AppendFormat("update BillIndex set ");
            // Only the trailing comma is trimmed from the set list. For example, " a='1', b='2',"
            // becomes " a='1', b='2'", which keeps the statement valid.
            sbsql.Append(sbcolum.ToString().TrimEnd(','));
            sbsql.Append(sblist);
            #endregion
            return sbsql.ToString();
        }
        #endregion 拼接订单的账单

        #region 拼接账单体信息 Code:2-6-05-7
        /// <param name="model"></param>
        /// <returns></returns>
        private string DispatchBillindexListSql(List<Model.JsonClass.DispatchBillList> model, string billNumberID)
        {
            // For each line, column names go into sbcolum and quoted values into sblist in the
            // same order, so the nth column always pairs with the nth value in the generated
            // insert.
            StringBuilder sbsql = new StringBuilder();
            StringBuilder sbcolum = new StringBuilder();
            StringBuilder sblist = new StringBuilder();
            // One "insert into Buyout (...) values (...);" is appended per element, so an empty
            // list returns an empty string.
            for (int i = 0; i < model.Count; i++)
            {
                // Both builders are recreated for each line, so one line's columns and values
                // never carry into the next statement.
                sbcolum = new StringBuilder();
                sblist = new StringBuilder();
                #region 分店在部分字段

                // BillNumberID is included only when the header number is non-empty. When it is
                // missing, the inserted rows have no bill number column at all.
                if (string.IsNullOrEmpty(billNumberID) == false)
                {
                    sbcolum.Append(" BillNumberID,");
                    sblist.AppendFormat("'{0}',", SqlText(billNumberID));
                }

                if ((model[i].PhotoBase64 == null || !"".Equals(model[i].PhotoBase64) || !"0".Equals(model[i].PhotoBase64)) == true)
                {
                    sbcolum.Append(" PhotoBase64,");
                    sblist.AppendFormat("'{0}',", SqlText(model[i].PhotoBase64));
                }

                if ((model[i].ProductID == null || !"".Equals(model[i].ProductID) || !"0".Equals(model[i].ProductID)) == true)
                {
                    sbcolum.Append(" ProductID,");
                    sblist.AppendFormat("'{0}',", SqlText(model[i].ProductID));
                }

                if ((model[i].Projbarcode == null || !"".Equals(model[i].Projbarcode) || !"0".Equals(model[i].Projbarcode)) == true)
                {
                    sbcolum.Append(" Projbarcode,");
                    sblist.AppendFormat("'{0}',", SqlText(model[i].Projbarcode));
                }

                if ((model[i].OperateNumber == null || !"".Equals(model[i].OperateNumber)) == true)
                {
                    sbcolum.Append(" OperateNumber,");
                    sblist.AppendFormat("'{0}',", SqlText(model[i].OperateNumber));
                }


                if ((model[i].Discount == null || !"".Equals(model[i].Discount)) == true)
                {
                    sbcolum.Append(" Discount,");
                    sblist.AppendFormat("'{0}',", SqlText(model[i].Discount));
                }

                if ((model[i].Discount1 == null || !"".Equals(model[i].Discount1)) == true)
                {
                    sbcolum.Append(" Discount1,");
                    sblist.AppendFormat("'{0}',", SqlText(model[i].Discount1));
                }

                if ((model[i].Discount2 == null || !"".Equals(model[i].Discount2)) == true)
                {
                    sbcolum.Append(" Discount2,");
                    sblist.AppendFormat("'{0}',", SqlText(model[i].Discount2));
                }

                if ((model[i].Discount3 == null || !"".Equals(model[i].Discount3)) == true)
                {
                    sbcolum.Append(" Discount3,");
                    sblist.AppendFormat("'{0}',", SqlText(model[i].Discount3));
                }

                if ((model[i].Discount4 == null || !"".Equals(model[i].Discount4)) == true)
                {
                    sbcolum.Append(" Discount4,");
                    sblist.AppendFormat("'{0}',", SqlText(model[i].Discount4));
                }

                if ((model[i].Price == null || !"".Equals(model[i].Price)) == true)
                {
                    sbcolum.Append(" Price,");
                    sblist.AppendFormat("'{0}',", SqlText(model[i].Price));
                }

                if ((model[i].PriceUnitA == null || !"".Equals(model[i].PriceUnitA)) == true)
                {
                    sbcolum.Append(" PriceUnitA,");
                    sblist.AppendFormat("'{0}',", SqlText(model[i].PriceUnitA));
                }

                if ((model[i].PriceUnitB == null || !"".Equals(model[i].PriceUnitB)) == true)
                {
                    sbcolum.Append(" PriceUnitB,");
                    sblist.AppendFormat("'{0}',", SqlText(model[i].PriceUnitB));
                }

                if ((model[i].PriceUnitC == null || !"".Equals(model[i].PriceUnitC)) == true)
                {
                    sbcolum.Append(" PriceUnitC,");
                    sblist.AppendFormat("'{0}',", SqlText(model[i].PriceUnitC));
                }

                if ((model[i].PriceUnitD == null || !"".Equals(model[i].PriceUnitD)) == true)
                {
                    sbcolum.Append(" PriceUnitD,");
                    sblist.AppendFormat("'{0}',", SqlText(model[i].PriceUnitD));
                }

                if ((model[i].PriceC == null || !"".Equals(model[i].PriceC)) == true)
                {
                    sbcolum.Append(" PriceC,");
                    sblist.AppendFormat("'{0}',", SqlText(model[i].PriceC));
                }

                if ((model[i].Quantity == null || !"".Equals(model[i].Quantity)) == true)
                {
                    sbcolum.Append(" Quantity,");
                    sblist.AppendFormat("'{0}',", SqlText(model[i].Quantity));
                }

                if ((model[i].Money == null || !"".Equals(model[i].Money)) == true)
                {
                    sbcolum.Append(" Money,");
                    sblist.AppendFormat("'{0}',", SqlText(model[i].Money));
                }

                if ((model[i].Money1 == null || !"".Equals(model[i].Money1)) == true)
                {
                    sbcolum.Append(" Money1,");
                    sblist.AppendFormat("'{0}',", SqlText(model[i].Money1));
                }

                if ((model[i].Money2 == null || !"".Equals(model[i].Money2)) == true)
                {
                    sbcolum.Append(" Money2,");
                    sblist.AppendFormat("'{0}',", SqlText(model[i].Money2));
                }

                if ((model[i].Money3 == null || !"".Equals(model[i].Money3)) == true)
                {
                    sbcolum.Append(" Money3,");
                    sblist.AppendFormat("'{0}',", SqlText(model[i].Money3));
                }

                if ((model[i].Money4 == null || !"".Equals(model[i].Money4)) == true)
                {
                    sbcolum.Append(" Money4,");
                    sblist.AppendFormat("'{0}',", SqlText(model[i].Money4));
                }

                if ((model[i].Explain == null || !"".Equals(model[i].Explain)) == true)
                {
                    sbcolum.Append(" Explain,");
                    sblist.AppendFormat("'{0}',", SqlText(model[i].Explain));
                }

                if ((model[i].outQuantity == null || !"".Equals(model[i].outQuantity)) == true)
                {
                    sbcolum.Append(" outQuantity,");
                    sblist.AppendFormat("'{0}',", SqlText(model[i].outQuantity));
                }

                if ((model[i].Barcode == null || !"".Equals(model[i].Barcode)) == true)
                {
                    sbcolum.Append(" Barcode,");
                    sblist.AppendFormat("'{0}',", SqlText(model[i].Barcode));
                }

                if ((model[i].AgentPrice == null || !"".Equals(model[i].AgentPrice)) == true)
                {
                    sbcolum.Append(" AgentPrice,");
                    sblist.AppendFormat("'{0}',", SqlText(model[i].AgentPrice));
                }

                if ((model[i].AgentMoney == null || !"".Equals(model[i].AgentMoney)) == true)
                {
                    sbcolum.Append(" AgentMoney,");
                    sblist.AppendFormat("'{0}',", SqlText(model[i].AgentMoney));
                }

                if ((model[i].StandardMoney == null || !"".Equals(model[i].StandardMoney)) == true)
                {
                    sbcolum.Append(" StandardMoney,");
                    sblist.AppendFormat("'{0}',", SqlText(model[i].StandardMoney));
                }

                if ((model[i].ProcurementCosts == null || !"".Equals(model[i].ProcurementCosts)) == true)
                {
                    sbcolum.Append(" ProcurementCosts,");
                    sblist.AppendFormat("'{0}',", SqlText(model[i].ProcurementCosts));
                }

                if ((model[i].Profit == null || !"".Equals(model[i].Profit)) == true)
                {
                    sbcolum.Append(" Profit,");
                    sblist.AppendFormat("'{0}',", SqlText(model[i].Profit));
                }

                if ((model[i].AmountReceived == null || !"".Equals(model[i].AmountReceived)) == true)
                {
                    sbcolum.Append(" AmountReceived,");
                    sblist.AppendFormat("'{0}',", SqlText(model[i].AmountReceived));
                }

                if ((model[i].DiscountShare == null || !"".Equals(model[i].DiscountShare)) == true)
                {
                    sbcolum.Append(" DiscountShare,");
                    sblist.AppendFormat("'{0}',", SqlText(model[i].DiscountShare));
                }

                if ((model[i].ProjectTheoryCost == null || !"".Equals(model[i].ProjectTheoryCost)) == true)
                {
                    sbcolum.Append(" ProjectTheoryCost,");
                    sblist.AppendFormat("'{0}',", SqlText(model[i].ProjectTheoryCost));
                }

                if ((model[i].IntegtalCash == null || !"".Equals(model[i].IntegtalCash)) == true)
                {
                    sbcolum.Append(" IntegtalCash,");
                    sblist.AppendFormat("'{0}',", SqlText(model[i].IntegtalCash));
                }

                if ((model[i].IntegtalCount == null || !"".Equals(model[i].IntegtalCount)) == true)
                {
                    sbcolum.Append(" IntegtalCount,");
                    sblist.AppendFormat("'{0}',", SqlText(model[i].IntegtalCount));
                }

                if ((model[i].chg_MemberDiscount == null || !"".Equals(model[i].chg_MemberDiscount)) == true)
                {
                    sbcolum.Append(" chg_MemberDiscount,");
                    sblist.AppendFormat("'{0}',", SqlText(model[i].chg_MemberDiscount));
                }

                if ((model[i].chg_TheOriginalPrice == null || !"".Equals(model[i].chg_TheOriginalPrice)) == true)
                {
                    sbcolum.Append(" chg_TheOriginalPrice,");
                    sblist.AppendFormat("'{0}',", SqlText(model[i].chg_TheOriginalPrice));
                }

                if ((model[i].chg_ProfitMarginAmount == null || !"".Equals(model[i].chg_ProfitMarginAmount)) == true)
                {
                    sbcolum.Append(" chg_ProfitMarginAmount,");
                    sblist.AppendFormat("'{0}',", SqlText(model[i].chg_ProfitMarginAmount));
                }
                #endregion

                #region 移动端增加
                if ((model[i].AddNumber == null || !"".Equals(model[i].AddNumber) || !"0".Equals(model[i].AddNumber)) == true)
                {
                    sbcolum.Append(" AddNumber,");
                    sblist.AppendFormat("'{0}',", SqlText(model[i].AddNumber));
                }

                if ((model[i].BranchOriginalPrice == null || !"".Equals(model[i].BranchOriginalPrice) || !"0".Equals(model[i].BranchOriginalPrice)) == true)
                {
                    sbcolum.Append(" BranchOriginalPrice,");
                    sblist.AppendFormat("'{0}',", SqlText(model[i].BranchOriginalPrice + 0));
                }

                if ((model[i].BranchOriginalMoney == null || !"".Equals(model[i].BranchOriginalMoney) || !"0".Equals(model[i].BranchOriginalMoney)) == true)
                {
                    sbcolum.Append(" BranchOriginalMoney,");
                    sblist.AppendFormat("'{0}',", SqlText(model[i].BranchOriginalMoney + 0));
                }

                if ((model[i].BranchOriginalidentification == null || !"".Equals(model[i].BranchOriginalidentification) || !"0".Equals(model[i].BranchOriginalidentification)) == true)
                {
                    sbcolum.Append(" BranchOriginalidentification,");
                    sblist.AppendFormat("'{0}',", SqlText(model[i].BranchOriginalidentification + 0));
                }

                if ((model[i].StrRedFlushOldNumber == null || !"".Equals(model[i].StrRedFlushOldNumber) || !"0".Equals(model[i].StrRedFlushOldNumber)) == true)
                {
                    sbcolum.Append(" StrRedFlushOldNumber,");
                    sblist.AppendFormat("'{0}',", SqlText(model[i].StrRedFlushOldNumber));
                }

                if ((model[i].ReconsiderationNumber == null || !"".Equals(model[i].ReconsiderationNumber) || !"0".Equals(model[i].ReconsiderationNumber)) == true)
                {
                    sbcolum.Append(" ReconsiderationNumber,");
                    sblist.AppendFormat("'{0}',", SqlText(model[i].ReconsiderationNumber + 0));
                }

                if ((model[i].a19 == null || !"".Equals(model[i].a19) || !"0".Equals(model[i].a19)) == true)
                {
                    sbcolum.Append(" a19,");
                    sblist.AppendFormat("'{0}',", SqlText(model[i].a19));
                }
                #endregion
                sbsql.AppendFormat("insert into Buyout (");
                // Remove(Length - 1) drops the final comma from each list. For example, "
                // BillNumberID, Price," becomes " BillNumberID, Price".
                sbsql.Append(sbcolum.ToString().Remove(sbcolum.Length - 1));
                sbsql.Append(" )");
                sbsql.Append(" values (");
                // The values list is trimmed the same way, keeping the same count of items as the
                // column list.
                sbsql.Append(sblist.ToString().Remove(sblist.Length - 1));
                sbsql.Append(" )");
                sbsql.Append(";");
            }
            return sbsql.ToString();
        }
        #endregion 拼接账单体信息Code: 2-6-05-7
        #endregion 开新单 添加账单  2-06-05

        #region 账单删除 Code:2-06-11
        public bool Delete(string DbName, string BillNumberID)
        {
            // Only BillIndex rows are deleted by this statement, and the bill number is bound as a
            // parameter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from BillIndex ");
            strSql.Append(" where BillNumberID=@BillNumberID");
            SqlParameter[] @params = new SqlParameter[1];
            // The parameter is declared as NVarChar with size 100, and its value is assigned on
            // the next line.
            @params[0] = new SqlParameter("BillNumberID", SqlDbType.NVarChar, 100);
            @params[0].Value = BillNumberID;
            int rows = new DbHelperSQL(DbName).ExecuteSql(strSql.ToString(), @params);
            // True means at least one BillIndex row matched and was removed. An unknown bill
            // number gives false.
            if (rows > 0)
            {
                return true;//更新成功
            }
            else
            {
                return false;//更新失败
            }
        }
        #endregion
        #region 获取分店资料品牌类型
        /// <summary>
        /// 获取分店资料品牌类型
        /// </summary>
        /// <param name="DbName">数据库名</param>
        /// <param name="typeid">类型ID</param>
        /// <returns>类型名</returns>
        public string GetDtypeId(string DbName, string typeid)
        {
            string massage = string.Empty;
            // Rows whose version is 'Z' are excluded, so a type id found only in such rows yields
            // an empty name.
            string strSql = "SELECT *  FROM  dtype WHERE typeid= @typeid AND version<>'Z'";
            SqlParameter[] parameters = { new SqlParameter("@typeid", typeid ?? string.Empty) };
            DataTable da = new DbHelperSQL(DbName).Query(strSql, parameters).Tables[0];
            // The typename of the first matching row is returned, or an empty string when no row
            // matches.
            if (da.Rows.Count > 0)
            {
                massage = da.Rows[0]["typename"].ToString();
            }
            return massage;
        }
        #endregion

        #region 截取字符串
        /// <summary>
        /// 截取字符串length **可能存在bug：在 length位置为汉字的情况下**
        /// </summary>
        /// <param name="s">字符串</param>
        /// <param name="length">截取位数</param>
        /// <returns></returns>
        public string bSubstring(string s, int length)
        {
            // The string is handled as UTF-16 little-endian bytes, two per char, with the low byte
            // first. A null s makes GetBytes throw ArgumentNullException.
            byte[] bytes = System.Text.Encoding.Unicode.GetBytes(s);
            int n = 0; //表示当前的字节数
            int i = 0; //要截取的字节数
            // The loop stops as soon as n reaches length or the bytes run out, so i ends one past
            // the last byte examined.
            for (; i < bytes.Length && n < length; i++)
            {
                //偶数位置，如0、2、4等，为UCS2编码中两个字节的第一个字节
                if (i % 2 == 0)
                {
                    // Each char adds 1 to the width on its first byte, and adds 1 more on its
                    // second byte when that high byte is non-zero, meaning the code unit is at
                    // least U+0100.
                    n++;      //在UCS2第一个字节时n加1
                }
                else
                {
                    //当UCS2编码的第二个字节大于0时，该UCS2字符为汉字，一个汉字算两个字节
                    if (bytes[i] > 0)
                    {
                        // Worked example for "ab中c" with length 3: 'a' and 'b' give n=1 and n=2,
                        // then byte 4 of '中' (bytes 2D 4E) gives n=3 and the loop exits at i=5.
                        // Since i is odd and bytes[5] is 0x4E, i drops to 4 and the result is
                        // "ab", so half of '中' is not kept.
                        n++;
                    }
                }
            }
            //如果i为奇数时，处理成偶数
            if (i % 2 == 1)
            {
                //该UCS2字符是汉字时，去掉这个截一半的汉字
                if (bytes[i] > 0)
                    i = i - 1;
                //该UCS2字符是字母或数字，则保留该字符
                else
                    i = i + 1;
            }
            // With length 4, the same input reaches n=4 on bytes[5] and exits at even i=6,
            // returning "ab中". For "abc" with length 2 the loop exits at i=3, bytes[3] is 0, i
            // becomes 4 and the result is "ab".
            return System.Text.Encoding.Unicode.GetString(bytes, 0, i);
        }
        #endregion

        private static string SqlText(object value)
        {
            // Null becomes an empty string. Anything else is converted with ToString and each
            // single quote is doubled, so it's becomes it''s. Numbers are formatted by ToString
            // under the current culture.
            return value == null ? string.Empty : value.ToString().Replace("'", "''");
        }
    }
}
