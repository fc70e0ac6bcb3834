/*
 * Reads sales and serial-number data for a phone client from the database chosen by each request's
 * DbName. The sales summary builds one SQL text from string-table fragments and splices in the
 * request's begin and end dates. One serial lookup calls a stored routine with the serial and the
 * whole request serialized to JSON. The serial-track lookup formats a string-table template with
 * the escaped JSON of its request model. EscapeSqlText is shared by both methods that splice
 * request text into SQL.
 */
using Model.JsonClass;
using Newtonsoft.Json;
using Support;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;


namespace DBUtility.PhoneInterface
{
    public partial class PhoneInterfaceV40 : BasePhoneInterface
    {
        #region 销售汇总查询

        /// <summary>
        /// 销售汇总查询
        /// </summary>
        /// <param name="m">参数集合</param>
        /// <returns>结果表</returns>
        public override DataTable GetSaleTotalReport(GetStockARTotalReport m)
        {
            // Starts empty; FillDataTable fills it, and its result is what this method returns.
            DataTable dt = new DataTable();
            StringBuilder con = new StringBuilder();

            // The fragments are appended in this exact order to form a single SQL text, so
            // reordering, dropping or inserting an Append changes the query that runs.
            con.Append(StringTable.GetString(8701907));
            con.Append(StringTable.GetString(8702089));
            con.Append(StringTable.GetString(8702233));
            con.Append(StringTable.GetString(8702403));
            con.Append(StringTable.GetString(8702545));
            con.Append(StringTable.GetString(8702717));
            con.Append(StringTable.GetString(8702907));
            con.Append(StringTable.GetString(8703195));
            con.Append(StringTable.GetString(8703325));
            con.Append(StringTable.GetString(8703515));
            con.Append(StringTable.GetString(8703811));
            con.Append(StringTable.GetString(8703936));
            // Both dates are quote-doubled before splicing, since they land inside SQL text. A
            // null date yields null here, and string concatenation then treats it as an empty
            // string.
            con.Append(StringTable.GetString(8704017) + EscapeSqlText(m.BeginDate) + StringTable.GetString(8704054) + EscapeSqlText(m.EndDate) + StringTable.GetString(8704095));
            con.Append(StringTable.GetString(8704154));
            con.Append(StringTable.GetString(8704187));
            // The same begin/end range is spliced again into each of the following segments, so
            // every date filter in the query uses the same period.
            con.Append(StringTable.GetString(8704286) + EscapeSqlText(m.BeginDate) + StringTable.GetString(4110988) + EscapeSqlText(m.EndDate) + StringTable.GetString(496610));
            con.Append(StringTable.GetString(8704524));
            con.Append(StringTable.GetString(8704551) + EscapeSqlText(m.BeginDate) + StringTable.GetString(4110988) + EscapeSqlText(m.EndDate) + StringTable.GetString(8784));
            con.Append(StringTable.GetString(8704524));
            con.Append(StringTable.GetString(8704785) + EscapeSqlText(m.BeginDate) + StringTable.GetString(4110988) + EscapeSqlText(m.EndDate) + StringTable.GetString(496610));
            con.Append(StringTable.GetString(8704524));
            con.Append(StringTable.GetString(8705023) + EscapeSqlText(m.BeginDate) + StringTable.GetString(4110988) + EscapeSqlText(m.EndDate) + StringTable.GetString(496610));
            con.Append(StringTable.GetString(8704524));
            con.Append(StringTable.GetString(8705255) + EscapeSqlText(m.BeginDate) + StringTable.GetString(4110988) + EscapeSqlText(m.EndDate) + StringTable.GetString(8784));
            con.Append(StringTable.GetString(8705489));
            con.Append(StringTable.GetString(8705520));
            con.Append(StringTable.GetString(8705599) + EscapeSqlText(m.BeginDate) + StringTable.GetString(4110988) + EscapeSqlText(m.EndDate) + StringTable.GetString(8784));
            con.Append(StringTable.GetString(8705833));
            con.Append(StringTable.GetString(8705862) + EscapeSqlText(m.BeginDate) + StringTable.GetString(4110988) + EscapeSqlText(m.EndDate) + StringTable.GetString(8784));
            con.Append(StringTable.GetString(8705833));
            con.Append(StringTable.GetString(8706098) + EscapeSqlText(m.BeginDate) + StringTable.GetString(4110988) + EscapeSqlText(m.EndDate) + StringTable.GetString(8784));
            con.Append(StringTable.GetString(8706330));

            // The connection helper is chosen by the request's DbName, and the assembled text runs
            // there as one command.
            return DBUtility.DBManager.SQLDBManger.getDbHelper(m.DbName).FillDataTable(con.ToString(), dt);
        }

        #endregion

        #region 获取串码求串码修改基础信息

        /// <summary>
        /// 获取串码求串码修改基础信息
        /// </summary>
        /// <param name="m">bHBarCode 条码 vaStrSn 串码  pTypeid 品牌编号，mType 是事务类型</param>
        /// <returns></returns>
        public override DataTable BillHeadGetPTypeBySerial(BillHeadGetPTypeBySerialRootObject m)
        {
            // Command text passed as-is to ExecuteDataSet; the request values go only through the
            // parameters below, not into this string.
            string cmd = "parametercall ptypeSelect_Serial";
            // @cmd carries only the serial, while @cw carries every field of the request
            // serialized to JSON, including DbName.
            SqlParameter[] zcd =
            {
                new SqlParameter("@cmd", m.vaStrSn),
                new SqlParameter("@cw", JsonConvert.SerializeObject(m))
            };
            // Only the first table of the returned data set is used; any further result sets are
            // ignored.
            return DBUtility.DBManager.SQLDBManger.getDbHelper(m.DbName).ExecuteDataSet(cmd, zcd).Tables[0];
        }

        #endregion

        #region 获取串码求串码基础信息

        /// <summary>
        /// 获取串码求串码基础信息
        /// </summary>
        /// <param name="UPback">参数集合</param>
        /// <returns>结果表</returns>
        public override DataTable GetSerialBill(GetSerialBillRootObject UPback)
        {
            throw new NotSupportedException();
        }

        #endregion

        #region 获取最新串码
        /// <summary>
        /// 获取最新串码
        /// </summary>
        /// <param name="DbName">数据库名称</param>
        /// <param name="STypeID_">精简类别ID</param>
        /// <param name="KtypeId">仓库ID</param>
        /// <param name="PtypeId">商品ID</param>
        /// <returns></returns>
        public override DataTable GetSerialStock(string DbName, string STypeID_, string KtypeId, string PtypeId)
        {
            throw new NotSupportedException();
        }
        #endregion

        #region 根据串码求路径

        /// <summary>
        /// 根据串码求路径
        /// </summary>
        /// <param name="model">串码号, 仓库ID</param>
        /// <returns></returns>
        public override DataTable GetSerialTrackOnLine(GetSerialTrackOnLineRootObject model)
        {
            // The model is serialized with MyJson and quote-doubled before it is passed to
            // CommonUtils.Format with a string-table template and an empty second value.
            string cmd = CommonUtils.Format(StringTable.GetString(8706669), EscapeSqlText(DBUtility.Common.MyJson(model)), "");
            DataTable dt = new DataTable();
            // Runs on the database named by the model's DbName and fills the new table created
            // above.
            return DBUtility.DBManager.SQLDBManger.getDbHelper(model.DbName).FillDataTable(cmd, dt);
        }
        #endregion

        /// <summary>
        /// Doubles every single quote so a value can sit inside a quoted SQL literal. For example,
        /// O'Brien becomes O''Brien.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            // Null stays null rather than becoming an empty string, so callers that concatenate it
            // get an empty segment.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
