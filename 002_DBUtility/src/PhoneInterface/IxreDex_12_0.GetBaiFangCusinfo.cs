/*
 * Answers the phone client's lookups for visit customers, departments, customer details, product
 * details and units, department signatures and bill attachments. Each method builds SQL text from
 * StringTable fragments, with caller identifiers passed through EscapeSqlValue. It runs that text
 * against the helper that SQLDBManger.getDbHelper returns for the named database.
 * GetBaiFangCusinfo runs several statements in sequence under a shared lock. The other methods
 * each issue one query, or one multi-statement batch, and return either a single table or the
 * whole DataSet.
 */
using Model.JsonClass;
using Support;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace DBUtility.PhoneInterface
{
    public partial class IxreDex_12_0 : BasePhoneInterface
    {
        #region 拜访客户

        /// <summary>
        /// 获取拜访客户
        /// </summary>
        public override DataTable GetBaiFangCusinfo(string DbName, string Btypeid)
        {
            // Callers that share BaiFangCusinfoLock run this whole sequence of statements one at a
            // time, so another call's statements cannot fall between them.
            lock (BaiFangCusinfoLock)
            {
            #region 拜访客户基础信息
            StringBuilder sb = new StringBuilder();
            DataTable dt = new DataTable();

            StringBuilder sOrderData = new StringBuilder();
            string orderOrTowTable = StringTable.GetString(4276203);
            string Settle_Supply_Info_Cnt = DuskyOutpost.IsHHOrTowTable(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), orderOrTowTable, IntConstants.GetInt(318424));
            // The extra statement below runs only when the check returns exactly the string "1";
            // any other result, including an empty string, skips it.
            if (Settle_Supply_Info_Cnt.Equals("1"))
            {
                sOrderData = new StringBuilder();
                sOrderData.Append(StringTable.GetString(4276298));
                int count = 0;
                if (StaticHolder052.ExecuteSql(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sOrderData.ToString()) > IntConstants.GetInt(318428))
                    count = IntConstants.GetInt(318436);
                else
                    count = IntConstants.GetInt(318432);
            }
            // The main statement is the concatenation of these eleven fragments in this order, so
            // reordering or dropping one changes the SQL text.
            sb.Append(StringTable.GetString(4276329));
            sb.Append(StringTable.GetString(8102998));
            sb.Append(StringTable.GetString(8103186));
            sb.Append(StringTable.GetString(8103548));
            sb.Append(StringTable.GetString(8103754));
            sb.Append(StringTable.GetString(8103823));
            sb.Append(StringTable.GetString(4277648));
            sb.Append(StringTable.GetString(8103965));
            sb.Append(StringTable.GetString(8104233));
            sb.Append(StringTable.GetString(8104485));
            sb.Append(StringTable.GetString(8104623));
            // This statement runs before the customer query below, inside the same lock.
            bool bol = (StaticHolder052.ExecuteSql(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sb.ToString()) > IntConstants.GetInt(318440) ? IntConstants.GetInt(318448) : IntConstants.GetInt(318444)) != 0;
            // Btypeid is escaped and placed between two fragments. The table at the IntConstants
            // index of the returned DataSet is what the method hands back.
            DataTable ZZts = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), StringTable.GetString(4278733) + EscapeSqlValue(Btypeid) + StringTable.GetString(7386)).Tables[IntConstants.GetInt(318452)];
            string sql = StringTable.GetString(4278804);
            // This further statement runs after the query has produced ZZts, but still before the
            // lock is released.
            int result = StaticHolder052.ExecuteSql(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sql);
            #endregion
            return ZZts;
            }
        }
        #endregion

        #region 部门信息
        /// <summary>
        /// 部门信息
        /// </summary>
        public override DataTable GetDepartmentList(string DBName, string loginid, string Parid, ref int count, int pageSize, int pageIndex)
        {
            DataTable dt = new DataTable();
            // The filter keeps children of Parid other than Parid itself, and only where CHARINDEX
            // returns 0. For example, id A with Sp '(A(B' becomes '/(A/(B(', where 'A/' is found
            // at position 3, so that row is dropped.
            string sqlWhere = @" AND ParID ='" + EscapeSqlValue(Parid) + @"' AND DepartMentid <>'" + EscapeSqlValue(Parid) + @"' AND CHARINDEX(   CONVERT(NVARCHAR(36),
                                                                DepartMentid) + '/',
                                                           REPLACE(Sp, '(', '/(') + '(') <= 0";

            //查询存储过程的参数
            Dictionary<string, object> param = new Dictionary<string, object>();
            // CountStatus is sent as a bool, true when the IntConstants value is non-zero. PageNum
            // and PageSize pass the caller's paging through unchanged.
            param["CountStatus"] = IntConstants.GetInt(319080) != 0;
            param["PageNum"] = pageIndex;
            param["PageSize"] = pageSize;
            return DataQueryExecutor.GetSqlData(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sqlWhere, dt, param);

        }
        #endregion

        #region  配送客户列表接口
        /// <summary>
        /// 配送客户列表接口
        /// </summary>
        public override DataTable GetSTypeList(PBSGetObject UPback, ref int count, int pageSize, int pageIndex) {
            // Always returns DataTableHolder.Empty whatever the arguments, and count keeps the
            // caller's value.
            return DataTableHolder.Empty;
        }
        #endregion
        #region 查询客户详细信息
        /// <summary>
        /// 查询客户详细信息
        /// </summary>
        public override DataTable GetBTypeDetailInfo(string DbName, string BTypeID, string LoginID)
        {
            // The customer id is escaped and wrapped in two fragments. One table is taken from the
            // result by index.
            string sql = StringTable.GetString(8108533) + EscapeSqlValue(BTypeID) + StringTable.GetString(1928);
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sql).Tables[IntConstants.GetInt(319084)];
        }
        #endregion
        #region  查询商品信息
        /// <summary>
        /// 查询商品信息
        /// </summary>
        public override DataSet GetPtypeInfo(Model.JsonClass.GetPTypeDetailInfoObject model)
        {
            string select = string.Empty;
            string lrpj = "";
            select = string.Format(StringTable.GetString(4286157));
            bool isSoft = BasePhoneInterface.IsStockAreaNoContrlInfoLimit(model.DbName, model.LoginID);
            // The scalar from the first query must exceed the threshold before any per-login check
            // is made. Otherwise lrpj stays empty.
            if (Convert.ToInt32(SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(model.DbName), select)) > IntConstants.GetInt(319092))
            {
                // If LoginID equals the StringTable value, IntConstants decides the branch.
                // Otherwise the branch is taken when isSoft, as 0 or 1, equals the other constant.
                if ((model.LoginID == StringTable.GetString(38968) ? IntConstants.GetInt(319100) : ((isSoft ? 1 : 0) == IntConstants.GetInt(319096) ? 1 : 0)) != 0)
                {
                    // A second scalar query counts rows for this login. Its result is turned into
                    // 0 or 1 and compared with a constant.
                    select = string.Format(StringTable.GetString(4286341) + EscapeSqlValue(model.LoginID) + StringTable.GetString(4286458));
                    if ((Convert.ToInt32(SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(model.DbName), select)) > IntConstants.GetInt(319108) ? 1 : 0) == IntConstants.GetInt(319112))
                    {
                        // lrpj carries an extra clause for this login. When it stays empty, the
                        // {0} slot in the last fragment formats to nothing.
                        lrpj = string.Format(StringTable.GetString(8109201), EscapeSqlValue(model.LoginID));
                    }
                }
            }
            // Four statements are concatenated into one batch. Each result set becomes its own
            // table in the returned DataSet, in this order.
            string sql = string.Format(StringTable.GetString(8109387), EscapeSqlValue(model.PTypeID));
            sql = sql + string.Format(StringTable.GetString(8111475), EscapeSqlValue(model.PTypeID));
            sql = sql + string.Format(StringTable.GetString(8111775), EscapeSqlValue(model.LoginID), EscapeSqlValue(model.PTypeID));
            sql = sql + string.Format(StringTable.GetString(8113201), lrpj, EscapeSqlValue(model.PTypeID));
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(model.DbName), sql);
        }
        #endregion
        #region 查询商品单位
        /// <summary>
        /// 查询商品单位
        /// </summary>
        public override DataTable GetPTypeUnitList(string DBName, string LoginID, string PTypeID)
        {
            string UnitSql = StringTable.GetString(8116682) + EscapeSqlValue(PTypeID) + StringTable.GetString(189262);
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), UnitSql).Tables[IntConstants.GetInt(319292)];
        }
        #endregion

        #region 查询部门签字信息
        /// <summary>
        /// 查询部门签字信息
        /// </summary>
        public override DataSet GetBtypeLastUserSign(string DbName, string sqlwhere, string SignType)
        {
            string SigID = "";
            // A SignType of "0" means no signature-type filter, so SigID stays empty and adds
            // nothing to the text.
            if (SignType != "0")
            {
                SigID = StringTable.GetString(4255438) + EscapeSqlValue(SignType) + StringTable.GetString(7386);
            }
            StringBuilder sql = new StringBuilder();
            sql.Append(StringTable.GetString(8116976));
            sql.Append(StringTable.GetString(8117244));
            sql.Append(StringTable.GetString(4255977));
            sql.Append(StringTable.GetString(8117480) + SigID);
            // A null sqlwhere throws NullReferenceException from Trim. A whitespace-only value
            // adds no condition.
            if (sqlwhere.Trim() != "")
            {
                sql.Append(StringTable.GetString(7360) + sqlwhere);
            }
            sql.Append(StringTable.GetString(8117557));
            sql.Append(StringTable.GetString(4256383));
            sql.Append(StringTable.GetString(4256647));

            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sql.ToString());
        }
        #endregion
        #region 查询客户附件
        /// <summary>
        /// 查询客户附件
        /// </summary>
        public override DataTable GetBillFileList(string DbName, string IsBusiness, string LoginID, string BillID, string BillType, string BillTypeID)
        {
            DataTable dt = new DataTable();
            string sqlWhere = string.Empty;
            // When BillID is empty, a constant alone decides the branch. Otherwise the query runs
            // only if the emptiness of BillTypeID, as 0 or 1, equals the other constant.
            if ((string.IsNullOrEmpty(BillID) ? IntConstants.GetInt(319368) : ((string.IsNullOrEmpty(BillTypeID) ? 1 : 0) == IntConstants.GetInt(319364) ? 1 : 0)) != 0)
            {
                sqlWhere = sqlWhere + StringTable.GetString(8119735) + EscapeSqlValue(BillID) + StringTable.GetString(8119760) + EscapeSqlValue(BillTypeID) + StringTable.GetString(1928);
            }
            else
                return dt;
            // The assembled condition fills the template's {0} slot.
            string sql = string.Format(StringTable.GetString(8119797), sqlWhere);

            dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sql).Tables[IntConstants.GetInt(319400)];
            return dt;
        }
        #endregion
    }

}
