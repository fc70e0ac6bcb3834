/*
 * Builds SQL text from templates and fragments fetched from StringTable by numeric ID, runs it on
 * the database helper for the model's BaseAcc, and returns the rows as a DataTable. Each method
 * follows the same path: it starts a filter string, appends a prefix, the value passed through
 * SqlText and a closing fragment for each model field that is not null or empty, then places the
 * filter into a query template with string.Format. The methods share no state of their own and can
 * be called in any order.
 */
using ClassLibraryMD;
using Model;
using Model.JsonClass;
using Support;
using System;
using System.Data;
using System.Linq;
using System.Text;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// ERPV3DravoZo_98_3 的摘要说明
    /// </summary>
    partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {
        #region 消息

        /// <summary>
        /// 获取 发货表体 条码内容 条码内容图片 条码图片
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public override DataTable BillBodyGetPTypeSerial(Model.JsonClass.BillBodyGetPTypeSerialObject m)
        {
            // An empty or null field adds nothing, so with every field empty the template gets an
            // empty filter as its second argument.
            string sql = string.Empty, filter = string.Empty;

            if (string.IsNullOrEmpty(m.BodyIDs) == false)
            {
                filter = filter + StringTable.GetString(4630125) + SqlText(m.BodyIDs) + StringTable.GetString(7386);
            }

            if (string.IsNullOrEmpty(m.QIDs) == false)
            {
                filter = filter + StringTable.GetString(4630164) + SqlText(m.QIDs) + StringTable.GetString(7386);
            }

            // BodyIDs and QIDs are applied for every account; the next five fields are applied
            // only when SqlCmdBooks.BillType_XS_XSDD returns true for this interface and BaseAcc.
            if (SqlCmdBooks.BillType_XS_XSDD(this, m.BaseAcc))
            {
                if (string.IsNullOrEmpty(m.VouchIDS) == false)
                {
                    filter = filter + StringTable.GetString(4630201) + SqlText(m.VouchIDS) + StringTable.GetString(7386);
                }

                if (string.IsNullOrEmpty(m.SalesOrders) == false)
                {
                    filter = filter + StringTable.GetString(4630236) + SqlText(m.SalesOrders) + StringTable.GetString(7386);
                }

                if (string.IsNullOrEmpty(m.SalesOrderIDs) == false)
                {
                    filter = filter + StringTable.GetString(4630273) + SqlText(m.SalesOrderIDs) + StringTable.GetString(1928);
                }

                if (string.IsNullOrEmpty(m.cbomInvCode) == false)
                {
                    filter = filter + StringTable.GetString(4630320) + SqlText(m.cbomInvCode) + StringTable.GetString(1928);
                }

                if (string.IsNullOrEmpty(m.cInvCode) == false)
                {
                    filter = filter + StringTable.GetString(4630359) + SqlText(m.cInvCode) + StringTable.GetString(1928);
                }
            }

            // Format argument {0} is the escaped DbName and {1} is the accumulated filter; only
            // the first table of the returned data set is used.
            sql = string.Format(StringTable.GetString(4630402), SqlText(m.DbName), filter);

            return DBUtility.DBManager.SQLDBManger.getDbHelper(m.BaseAcc).ExecuteDataSet(sql).Tables[0];
        }
        #endregion

        #region 仓库
        /// <summary>
        /// 获取货位存量数据 包含未用条码
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public override DataTable GetPTypeStockCargoQty(GetPTypeStockCargoQtyObject model)
        {
            string filter = string.Empty;

            if (string.IsNullOrEmpty(model.cInvCode) == false)
            {
                filter = filter + StringTable.GetString(4630658) + SqlText(model.cInvCode) + StringTable.GetString(7386);
            }

            if (string.IsNullOrEmpty(model.cPosition) == false)
            {
                filter = filter + StringTable.GetString(4630697) + SqlText(model.cPosition) + StringTable.GetString(1928);
            }

            if (string.IsNullOrEmpty(model.cWhCode) == false)
            {
                // After SqlText, each occurrence of fragment 248 in the warehouse code is replaced
                // with fragment 190214 before the closing fragment is added.
                filter = filter + StringTable.GetString(4630736) + SqlText(model.cWhCode).Replace(StringTable.GetString(248), StringTable.GetString(190214)) + StringTable.GetString(90400);
            }

            // cPosition is spliced into the template twice, even when it is empty, while the
            // filter above includes it only when it is set.
            string[] strArr = new string[5];
            strArr[0] = StringTable.GetString(4630820);
            strArr[1] = SqlText(model.cPosition);
            strArr[2] = StringTable.GetString(4632314);
            strArr[3] = SqlText(model.cPosition);
            strArr[4] = StringTable.GetString(4632896);

            // The joined pieces act as the format string, and {0} takes the filter, so the escaped
            // position text becomes part of that format string.
            string selMenu = string.Format(string.Concat(strArr), filter);

            return DBUtility.DBManager.SQLDBManger.getDbHelper(model.BaseAcc).ExecuteDataTable(selMenu, new DataTable());
        }
        #endregion

        #region 条码类
        /// <summary>
        /// 获取货位库存列表
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public override DataTable GetStockHasQtyCargoList(GetStockHasQtyCargoList model)
        {
            // Unlike the first method, the filter starts from fragment 735638 rather than from an
            // empty string; each field that is set is appended after it.
            string filter = StringTable.GetString(735638);

            if (string.IsNullOrEmpty(model.left_right) == false)
            {
                filter = filter + StringTable.GetString(4633478) + SqlText(model.left_right) + StringTable.GetString(7386);
            }

            if (string.IsNullOrEmpty(model.cWhCode) == false)
            {
                filter = filter + StringTable.GetString(4633513) + SqlText(model.cWhCode) + StringTable.GetString(1928);
            }

            if (string.IsNullOrEmpty(model.cPosition) == false)
            {
                filter = filter + StringTable.GetString(4633548) + SqlText(model.cPosition) + StringTable.GetString(1928);
            }

            if (string.IsNullOrEmpty(model.cAisleCode) == false)
            {
                // The aisle code is inserted three times, between four fixed fragments, all
                // appended to the filter built so far.
                string[] strArr = new string[8];
                strArr[0] = filter;
                strArr[1] = StringTable.GetString(4633585);
                strArr[2] = SqlText(model.cAisleCode);
                strArr[3] = StringTable.GetString(4633638);
                strArr[4] = SqlText(model.cAisleCode);
                strArr[5] = StringTable.GetString(4633689);
                strArr[6] = SqlText(model.cAisleCode);
                strArr[7] = StringTable.GetString(4633736);

                filter = string.Concat(strArr);
            }

            // The finished filter fills placeholder {0} of template 4633745.
            string selMenu = string.Format(StringTable.GetString(4633745), filter);

            return DBUtility.DBManager.SQLDBManger.getDbHelper(model.BaseAcc).ExecuteDataTable(selMenu, new DataTable());
        }
        #endregion

        #region 用户
        /// <summary>
        /// 获取审批用户列表
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public override DataTable GetUserSignDataUserList(GetUserSignDataUserListObject model)
        {
            string tfilter = "";

            // When CurrentSort equals fragment 71442, the sort condition becomes fragment 735638;
            // otherwise it is built from the escaped CurrentSort.
            if (model.CurrentSort == StringTable.GetString(71442))
            {
                tfilter = StringTable.GetString(735638);
            }
            else
            {
                tfilter = string.Concat(StringTable.GetString(4634891), SqlText(model.CurrentSort), StringTable.GetString(1928));
            }

            string tfilter2 = string.Concat(StringTable.GetString(4634912), SqlText(model.CurrentUserId), StringTable.GetString(7386));
            // This first query is used only for its row count, which chooses between the two
            // sub-query templates below.
            string tsqlselect2 = string.Format(StringTable.GetString(4634937), SqlText(model.CurrentUserId));
            string tsql2 = "";

            DataTable tdt = DBUtility.DBManager.SQLDBManger.getDbHelper(model.BaseAcc).ExecuteDataSet(tsqlselect2).Tables[0];

            if (tdt.Rows.Count > 0)
            {
                // The array holds IntConstants.GetInt(304592) null elements, so every placeholder
                // it fills formats as empty text.
                tsql2 = string.Format(StringTable.GetString(4635079), new object[IntConstants.GetInt(304592)]);
            }
            else
            {
                tsql2 = string.Format(StringTable.GetString(4635521), new object[IntConstants.GetInt(304596)]);
            }

            ImageQueryService queryService = new ImageQueryService();
            // For a user that ImageQueryService reports as an admin, the user condition built from
            // CurrentUserId is replaced with fragment 735638.
            if (queryService.IsAdminUser(model.BaseAcc, model.CurrentUserId))
            {
                tfilter2 = StringTable.GetString(735638);
            }

            // The chosen sub-query is placed between two fixed fragments, and the result is
            // formatted with {0} the sort condition, {1} the escaped SignDate and {2} the user
            // condition.
            string tsqlselect_u_r = string.Format(string.Concat(StringTable.GetString(4635614), tsql2, StringTable.GetString(7160382)), tfilter, SqlText(model.SignDate), tfilter2);
            DataTable rtn = DBUtility.DBManager.SQLDBManger.getDbHelper(model.BaseAcc).ExecuteDataTable(tsqlselect_u_r, new DataTable());

            return rtn;
        }

        /// <summary>
        /// 获取审批用户一条的签章数据
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public override DataTable GetOneUserSignData(GetOneUserSignDataObject model, ref string SignCounts)
        {
            string tfilter = "";

            // Same rule as in GetUserSignDataUserList: fragment 71442 selects fragment 735638, and
            // any other value builds a condition from CurrentFormPower.
            if (model.CurrentFormPower == StringTable.GetString(71442))
            {
                tfilter = StringTable.GetString(735638);
            }
            else
            {
                tfilter = string.Concat(StringTable.GetString(4637010), SqlText(model.CurrentFormPower), StringTable.GetString(1928));
            }
            // The count query and the row query get the same three arguments in the same order:
            // SignDate, the form condition and Sid.
            string tsqlselect_u_r = string.Format(StringTable.GetString(4637051), SqlText(model.SignDate), tfilter, SqlText(model.Sid));

            // The scalar result is returned to the caller as text through the ref parameter, and
            // it is set before the rows are fetched.
            SignCounts = DBUtility.DBManager.SQLDBManger.getDbHelper(model.BaseAcc).ExecuteScalar(tsqlselect_u_r).ToString();


            // The second template reuses the same arguments, so both the count and the rows are
            // returned for one SignDate, form condition and Sid.
            tsqlselect_u_r = string.Format(StringTable.GetString(4637449), SqlText(model.SignDate), tfilter, SqlText(model.Sid));
            DataTable rtn = DBUtility.DBManager.SQLDBManger.getDbHelper(model.BaseAcc).ExecuteDataTable(tsqlselect_u_r, new DataTable());

            return rtn;
        }
        #endregion
    }
}
