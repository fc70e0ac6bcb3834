/*
 * Builds and runs SQL Server queries for dispatch-map and settlement-bill screens.
 * GetSearchMapPointBody only assembles and returns a SELECT over LoadLineBody; it also extends the
 * caller's strWhere and may overwrite strWhere2 through ref. The two print methods page their rows
 * with ROW_NUMBER and set total only when page is 0, so callers must request page 0 first to get
 * the count. The detail variant fetches the page and every waybill of the bill in one batch, then
 * nests the matching waybills in each page row. GetAllGraspFieldByBillType lists Mine rows for the
 * union ids of a type. Interpolated values pass through EscapeSqlLiteral.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Model;
using Newtonsoft.Json;
using static Model.Web_Query;
using System.Data.SQLite;

namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {

        #region 调度主单地图
        /// <summary>
        /// 得到调度主单地图的信息体
        /// </summary>
        /// <param name="clbs">VIEW绑定数据</param>
        /// <param name="DispatchBillType">类型</param>
        /// <returns></returns>
        public string GetSearchMapPointBody(Model.Web_Query.Query_CarLoadBtypeSummary clbs, string DispatchBillType, ref string strWhere, ref string strWhere2, string DBName)
        {
            string NameC = "";
            string strPrice = "";
            string strLocalFreightTons = "";
            string HuoLing = "";
            string result = "";
            // This lookup is only used in the send/receive branch, where more than one '当地' row
            // adds a filter excluding that destination title.
            DataTable dt = DbHelperSQL.Query(DBName, "SELECT ID FROM loadLineList WHERE Addname = '当地'").Tables[0];
            // Each branch picks the alias for the mine column (NameC), the alias for the price
            // column (strPrice) and the flag later compared with isload/issend, and requires the
            // matching date to be set. For example, "terminal" gives 终到煤矿, endPrice and flag "0";
            // any unrecognised type falls into the send branch with flag "1".
            if (DispatchBillType.Equals("terminal"))//终到
            {
                strLocalFreightTons = "0";
                NameC = "终到煤矿";
                strPrice = "endPrice";
                strWhere = strWhere + " AND terminalDate is not NULL ";
            }
            else if (DispatchBillType.Equals("Load"))//装货
            {
                strLocalFreightTons = "0";
                NameC = "装货煤矿";
                strPrice = "endPrice";
                strWhere = strWhere + " AND NextLoadDate is not NULL ";
            }
            else//发货、收货
            {
                strLocalFreightTons = "1";
                NameC = "发货煤矿";
                strPrice = "sendPrice";
                strWhere = strWhere + " AND loadDate is not NULL ";
                if (dt.Rows.Count > 1)
                {
                    strWhere = strWhere + " AND  (toAddTitle <>'当地' or toAddTitle is null)";
                }
            }
            // Elements 0 and 1 choose fromTitle or toTitle, and elements 2, 3, 5 and 6 are spliced
            // in as column expressions. An empty element 2 also blanks 5, and an empty element 3
            // also blanks 6, so each pair is cleared together.
            string[] strOccTel = GetOccTelWhere(DBName);
            if (string.IsNullOrEmpty(strOccTel[2]))
            {
                strOccTel[2] = "";
                strOccTel[5] = "";
            }
            if (string.IsNullOrEmpty(strOccTel[3]))
            {
                strOccTel[3] = "";
                strOccTel[6] = "";
            }
            // The sdate range is added only when both bounds are present; a single bound adds no
            // filter.
            if (string.IsNullOrEmpty(clbs.where2) == false && string.IsNullOrEmpty(clbs.where3) == false)
            {
                strWhere = strWhere + " AND sdate >= '" + EscapeSqlLiteral(clbs.where2) + "' AND sdate <= '" + EscapeSqlLiteral(clbs.where3) + "'";
            }
            //如果是空车
            if (string.IsNullOrEmpty(clbs.containersID) == false)
            {
                // Turns a comma list into a quoted IN list, e.g. "a,b" becomes "'a','b'". Escaping
                // runs before the split, so quotes are doubled within each item. This overwrites
                // clbs.containersID, and strWhere2 is replaced rather than appended; when the list
                // is empty, strWhere2 keeps the caller's value.
                clbs.containersID = "'" + string.Join("','", EscapeSqlLiteral(clbs.containersID).Split(',')) + "'";
                strWhere2 = " AND bodyId IN (" + clbs.containersID + ")";
            }
            if (string.IsNullOrEmpty(clbs.loadID) == false)
            {
                clbs.loadID = "'" + string.Join("','", EscapeSqlLiteral(clbs.loadID).Split(',')) + "'";
                strWhere = strWhere + " AND loadId IN (" + clbs.loadID + ")";
            }
            // Adds a leading isTotal column. "containers" yields 1 when isload equals the flag,
            // "enemy" yields the opposite, and "load" tests issend instead. With "containers" and
            // "terminal" this gives "isTotal = case when isload = 0 then 1 else 0 end,"; other
            // types add nothing.
            if (string.IsNullOrEmpty(clbs.type) == false)
            {
                if (clbs.type.Equals("containers"))
                {
                    HuoLing = HuoLing + "isTotal = case when isload = " + strLocalFreightTons + " then 1 else 0 end,";
                }
                else if (clbs.type.Equals("enemy"))
                {
                    HuoLing = HuoLing + "isTotal = case when isload = " + strLocalFreightTons + " then 0 else 1 end,";
                }
                else if (clbs.type.Equals("load"))
                {
                    HuoLing = HuoLing + "isTotal = case when issend = " + strLocalFreightTons + " then 1 else 0 end,";
                }
            }
            // The fragments are concatenated before formatting, so the fromTitle/toTitle choices
            // become literal text. Slots: {0} strWhere, {1} NameC, {2}/{3} price expressions,
            // {4}/{5} elements 5 and 6, {6} the isTotal prefix, {7} the price alias, {8}
            // strWhere2.
            string[] strSql = { "SELECT {6}{1} = dbo.isOK(",
                                strOccTel[0] == "1" ? "fromTitle" : "toTitle",
                                ",''),beginPrice = dbo.isOK({2},''),endPrice = dbo.isOK({3},''),endAdd = dbo.isOK(",
                                strOccTel[1] == "1" ? "fromTitle" : "toTitle",
                                ",''),{7} = dbo.isOK({4},''),PublicLoadAmount = dbo.isOK({5},'') FROM LoadLineBody WHERE 1 = 1 {0}{8}" };
            string strFormat = String.Concat(strSql);
            // Clause strings go in as format arguments, not as the format string, so braces inside
            // them are not read as placeholders.
            result = String.Format(strFormat, strWhere, NameC, strOccTel[2], strOccTel[3], strOccTel[5], strOccTel[6], HuoLing, strPrice, strWhere2);
            return result;
        }
        #endregion

        #region 财务结算单统计EDIT界面详单
        /// <summary>
        /// 得到财务结算单统计EDIT界面详单
        /// </summary>
        /// <param name="type">类型</param>
        /// <param name="carLoadBillID">本身ID</param>
        /// <param name="page">分页</param>
        /// <param name="pageSize">每页数量</param>
        /// <param name="total">总数</param>
        /// <returns></returns>
        public override DataTable GetBelratorCarLoadBillBodyPrint(string type, string carLoadBillID, int page, int pageSize, ref int total, string DBName)
        {
            string sql;
            // The count runs only for page 0; on other pages total keeps whatever the caller
            // passed in.
            if (page == 0)
            {
                // TOP 10000000 is there because SQL Server rejects ORDER BY inside a derived table
                // unless TOP is given.
                string strCountSQL = String.Format(@"select count(0) from V_CarLoadBillWaybill where parentId = '{0}' AND CarLoadBillBody_ID IN (SELECT ID   FROM (SELECT * , ROW_NUMBER      () OVER (ORDER BY isTotal     DESC , shortName DESC , carno    ) AS Row   FROM (SELECT CarLoadBillBody.ID , carLoadBtypeID        , DISPATCHBILLID        , sdate     , CarLoadBillBody.stime        , CarLoadBillBody.enterDate   , CarLoadBillBody.enterTime       , DispatchBillTypeDesc     , isTotal     , handlingFee   , fromAddId     , fromAdd       , toAddId   , toAdd     , shortName , carno , freightTons , localFreight      , optionfee     , enterfee      , money     , carLoadID     , (SELECT top 1   CAST (dbo.FunShortString (MineName , 20) AS nVARCHAR (20))   FROM Mine   WHERE ID = MineID ) AS MineName , Equipment.ID AS EquipmentID , workTime , CarDriverBind_ID AS NumberID     , CarLoadBillBody.carLoadPrice AS carLoadPrice     , CarLoadBillBody.loaderPrice AS loaderPrice   FROM (SELECT top 10000000 * ,  CAST (dispatchBillTypeDesc AS int) as dispatchBillType2   FROM V_CarLoadBillWaybill WHERE parentId = '{0}' ORDER BY dispatchBillType2 ) AS CarLoadBillBody left join Equipment ON Equipment.ID = CarLoadBillBody.equipmentId   left join CarDriverBind on CarDriverBind.ID = CarLoadBillBody.CarDriverBind_ID left join Mine on Mine.ID = CarDriverBind.mineID)AS QT1   ) AS QT2 )", EscapeSqlLiteral(carLoadBillID));
                total = DbHelperSQL.GetSingle(DBName, strCountSQL).ToInt();
            }

            // Pages are zero-based: rows with Row in (page*pageSize, page*pageSize+pageSize] are
            // returned. For example, page 2 with pageSize 20 gives rows 41 to 60, ordered by
            // isTotal desc, shortName desc, then carno.
            sql = String.Format(@"SELECT * FROM (SELECT * ,ROW_NUMBER           () OVER (ORDER BY isTotal     DESC , shortName DESC , carno    ) AS Row   FROM (SELECT CarLoadBillBody.ID , CarLoadBillBody.carLoadPrice , CarLoadBillBody.loaderPrice , carLoadBtypeID        , DISPATCHBILLID        , sdate     , CarLoadBillBody.stime        , CarLoadBillBody.enterDate   , CarLoadBillBody.enterTime       , DispatchBillTypeDesc     , isTotal     , handlingFee   , fromAddId     , fromAdd       , toAddId   , toAdd     , shortName     , carno     , freightTons     , localFreight      , optionfee     , enterfee      , money     , carLoadID     , MineName     , EquipmentID   , workTime     , NumberID   FROM (SELECT * , CAST (dispatchBillTypeDesc AS int) as dispatchBillType2   FROM V_CarLoadBillWaybill WHERE parentId = '{0}' AND CarLoadBillBody_ID IN (SELECT ID   FROM (SELECT top 10000000 * , ROW_NUMBER      () OVER (ORDER BY [isTotal]      DESC , [shortName] DESC , [carno]     ) AS RowNumberId   FROM (SELECT CarLoadBillBody.ID , carLoadBtypeID        , DISPATCHBILLID        , sdate     , CarLoadBillBody.stime        , CarLoadBillBody.enterDate   , CarLoadBillBody.enterTime       , DispatchBillTypeDesc     , isTotal     , handlingFee   , fromAddId     , fromAdd       , toAddId   , toAdd     , shortName , carno , freightTons , localFreight      , optionfee     , enterfee      , money     , carLoadID     , (SELECT top 1   CAST (dbo.FunShortString (MineName , 20) AS nVARCHAR (20))   FROM Mine   WHERE ID = MineID ) AS MineName , Equipment.ID AS EquipmentID , workTime , CarDriverBind_ID AS NumberID     , CarLoadBillBody.carLoadPrice , CarLoadBillBody.loaderPrice   FROM (SELECT top 10000000 * , CAST (dispatchBillTypeDesc AS int) as dispatchBillType2   FROM V_CarLoadBillWaybill WHERE parentId = '{0}'ORDER BY dispatchBillType2 ) AS CarLoadBillBody join Equipment ON Equipment.ID = CarLoadBillBody.equipmentId   join CarDriverBind on CarDriverBind.ID = CarLoadBillBody.CarDriverBind_ID join Mine on Mine.ID = CarDriverBind.mineID)AS QT1   ) AS QT2 )) AS QT3 ) AS QT4 WHERE Row > {2} AND Row <= {2} + {1}  ", EscapeSqlLiteral(carLoadBillID), pageSize, page * pageSize);

            return DbHelperSQL.Query(DBName, sql).Tables[0];
        }


        /// <summary>
        /// 得到财务结算单统计EDIT界面详单
        /// </summary>
        /// <param name="type">类型</param>
        /// <param name="carLoadBillID">本身ID</param>
        /// <param name="page">分页</param>
        /// <param name="pageSize">每页数量</param>
        /// <param name="total">总数</param>
        /// <returns></returns>
        public override DataTable GetBelratorCarLoadBillBodyDetailPrint(string type, string carLoadBillID, int page, int pageSize, ref int total, string DBName)
        {
            string sql;
            DataSet orderSet;
            DataTable table, table1;
            string strCountSQL;
            if (page == 0)
            {
                // Unlike the summary print, this count is a plain count of the link view for the
                // bill.
                strCountSQL = String.Format(@"SELECT COUNT(0) FROM V_CarLoadBillWaybillLink WHERE parentId ='{0}'", EscapeSqlLiteral(carLoadBillID));
                total = DbHelperSQL.GetSingle(DBName, strCountSQL).ToInt();
            }
            // Paged the same way as the summary print, ordered by dispatchBillTypeDesc, l, then
            // dispatchBillID.
            sql = String.Format(@"SELECT * FROM (SELECT * , ROW_NUMBER() OVER 
                (ORDER BY [dispatchBillTypeDesc],[l],[dispatchBillID])  as Row   
                FROM V_CarLoadBillWaybillLink WHERE parentId = '{0}') AS QT 
                WHERE Row > {2} AND Row <= {2} + {1}", EscapeSqlLiteral(carLoadBillID), pageSize, page * pageSize);
            // Appended as a second statement so one round trip returns two result sets. It is not
            // paged, so Tables[1] holds every waybill of the bill; the extra format arguments are
            // not referenced.
            sql = sql + String.Format(@"; SELECT * FROM V_CarLoadBillWaybill WHERE parentId = '{0}'", EscapeSqlLiteral(carLoadBillID), pageSize, page * pageSize);
            orderSet = DbHelperSQL.Query(DBName, sql);
            table = orderSet.Tables[0];
            table1 = orderSet.Tables[1];
            DataTable data = table;
            // A DataTable-typed column lets each page row carry its own detail table.
            if (data.Columns.Contains("searchMap") == false)
            {
                data.Columns.Add("searchMap", typeof(DataTable));
            }
            IEnumerator enumerator = data.Rows.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    // The handler is given the current row before its cze method is used as the
                    // filter over table1, so a fresh handler is created for each row.
                    CarLoadRowHandler rowHandler = new CarLoadRowHandler();
                    rowHandler.Row = ((DataRow)enumerator.Current);
                    rowHandler.Row["searchMap"] = new DataTable();
                    DataRow[] matchedRows = table1.AsEnumerable().Where(new Func<DataRow, bool>(rowHandler.cze)).ToArray();
                    // CopyToDataTable throws on an empty sequence, so Clone supplies an empty
                    // table with the same schema when nothing matches.
                    DataTable detailTable = matchedRows.Length > 0 ? matchedRows.CopyToDataTable() : table1.Clone();
                    rowHandler.Row["searchMap"] = detailTable;
                }
            }
            finally
            {
                // Disposes the enumerator if it supports IDisposable, the same cleanup foreach
                // performs.
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            return data;
        }
        #endregion

        /// <summary>
        /// 得到所有的网点
        /// </summary>
        /// <param name="type">类型</param>
        /// <returns></returns>
        public override DataTable GetAllGraspFieldByBillType(string type, string DBName)
        {
            // The union ids are passed as one string to the SQL split function with a comma
            // separator; results are ordered by title, then address.
            string assistantUnionId = base.GetHHUnionId(this, type, DBName);
            string strsql = "";
            strsql = String.Format(@"SELECT * FROM Mine WHERE unionID in(SELECT * FROM split ('{0}',',')) AND Mine.mineTypeId ='{1}' ORDER BY Mine.title,Mine.address", EscapeSqlLiteral(assistantUnionId), EscapeSqlLiteral(type));

            return DbHelperSQL.Query(DBName, strsql).Tables[0];
        }
    }
}
