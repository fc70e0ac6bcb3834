/*
 * Handles promotional-gift data against the database named by DBName: it creates the promotion
 * tables when missing, saves and pages gift details, searches promotions, updates a bill's
 * quantity and writes a new promotion. Each method takes a SQL template from Resources.Resource,
 * fills it with string.Format (some values go through SqlText first) and runs it through
 * SqlHelper.GetDbHelper(DBName). The paged SavePromoGive overload first calls the bool
 * SavePromoGive to store gift rows when btypeid is given, then reads a page and a count, so saving
 * and listing happen in one call.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using Model;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// 新建促销信息时校验的
        /// </summary>
        /// <param name="DBName">数据库名称</param>
        /// <returns>是否成功</returns>
        public bool CreatePromoPtype_List(string DBName)
        {
            StringBuilder sbSql = new StringBuilder();
            // The probe query's scalar result is turned into text and compared with the literal
            // "CREATE TRIGGER"; on a match none of the creation scripts run.
            string sql = Resources.Resource.Cmd_CreatePromoPtype_List_QueryPromoPtype_List;
            string result = SqlHelper.GetDbHelper(DBName).ExecuteScalar(sql).ToString();
            if (result == "CREATE TRIGGER")
            {
                return true;
            }
            else
            {
                // Otherwise the fifteen resource scripts are joined in this order into one batch
                // and sent with a single ExecuteSql call. Both branches return true, so a failing
                // script shows up only as an exception thrown out of this method.
                sbSql = new StringBuilder();
                sbSql.Append(Resources.Resource.Cmd_CreatePromoPtype_List_Table_PromoPtype_List);
                sbSql.Append(Resources.Resource.Cmd_CreatePromoPtype_List_Table_PromoPtype_KList);
                sbSql.Append(Resources.Resource.Cmd_CreatePromoPtype_List_Table_PromoPtype_MList);
                sbSql.Append(Resources.Resource.Cmd_CreatePromoPtype_List_Table_PromoPriceMIN_List);
                sbSql.Append(Resources.Resource.Cmd_CreatePromoPtype_List_Table_PromoPtype_SList);
                sbSql.Append(Resources.Resource.Cmd_CreatePromoPtype_List_Table_PromoPtype_XSSLList);
                sbSql.Append(Resources.Resource.Cmd_CreatePromoPtype_List_Table_PromoPtype_LirunList);
                sbSql.Append(Resources.Resource.Cmd_CreatePromoPtype_List_Table_PromoPtype_LicengList);
                sbSql.Append(Resources.Resource.Cmd_CreatePromoPtype_List_Table_PromoPtype_Status);
                sbSql.Append(Resources.Resource.Cmd_CreatePromoPtype_List_Table_PromoPtype_Discount);
                sbSql.Append(Resources.Resource.Cmd_CreatePromoPtype_List_Table_PromoPtype_Type);
                sbSql.Append(Resources.Resource.Cmd_CreatePromoPtype_List_Table_PromoPtype_UChk);
                sbSql.Append(Resources.Resource.Cmd_CreatePromoPtype_List_Table_PromoPtype_DepositLJ);
                sbSql.Append(Resources.Resource.Cmd_CreatePromoPtype_List_Table_PromoPtype_DepositCJ);
                sbSql.Append(Resources.Resource.Cmd_CreatePromoPtype_List_Table_PromoPtype_Fee);
                SqlHelper.GetDbHelper(DBName).ExecuteSql(sbSql.ToString());
                return true;
            }
        }
        /// <summary>
        /// 保存促销赠送明细
        /// </summary>
        /// <param name="btypeid">btypeid list用逗号隔开</param>
        /// <param name="billNid">单据id</param>
        /// <param name="DBName">数据库名称</param>
        /// <param name="BillType">单据类型</param>
        /// <param name="TypeUseruuID">登陆人</param>
        /// <returns>是否成功</returns>
        public bool SavePromoGive(string btypeid, string billNid, string DBName, string BillType, string TypeUseruuID)
        {
            try
            {
                // Each comma-separated element contributes at most one value to idlist, which
                // fills the first placeholder of the insert template.
                string[] strArray = btypeid.Split(',');
                string idlist = string.Empty;
                string sql;
                // The loop steps by Constant.INDEX_FOUR, so only the elements at those positions
                // are read and the elements between them are skipped.
                for (int i = 0; i < strArray.Length; i = i + Constant.INDEX_FOUR)
                {
                    // Only a fixed slice of each element is kept. An element too short for
                    // Substring throws, and the catch below turns that into false.
                    string s = strArray[i].Substring(Constant.INDEX_TWO, Constant.INDEX_THREE);
                    // A slice equal to "[0]" becomes the SQL keyword default, so that column takes
                    // its database default instead of a quoted value.
                    if (s == "[0]")
                    {
                        idlist = idlist + (i == Constant.INDEX_ZERO ? "default" : ",default");
                    }
                    else
                    {
                        // Only the first element written goes in without a leading comma. For
                        // example, if the first slice read is "[0]" and the next is some other
                        // text, idlist becomes default followed by ',' and that text quoted after
                        // SqlText.
                        if (i == Constant.INDEX_ZERO)
                        {
                            idlist = idlist + "'" + SqlText(s) + "'";
                        }
                        else
                        {
                            idlist = idlist + ",'" + SqlText(s) + "'";
                        }
                    }
                }
                sql = Resources.Resource.Cmd_SavePromoGive_Promogive;
                // The placeholders are filled with the id list, the escaped billNid, the user, the
                // current time to milliseconds and BillType, in that order.
                sql = string.Format(sql, idlist, SqlText(billNid), TypeUseruuID, System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"), BillType);
                SqlHelper.GetDbHelper(DBName).ExecuteNonQuery(sql);
                return true;
            }
            catch
            {
                // Any exception, including a null btypeid at Split or a failing ExecuteNonQuery,
                // gives false instead of propagating.
                return false;
            }
        }
        /// <summary>分页获取 查询促销赠送单据详细信息 </summary>
        /// <param name="count">计数</param>
        /// <param name="btypeid">btypeid</param>
        /// <param name="billNid">单据id</param>
        /// <param name="pagesize">分页大小</param>
        /// <param name="page">所在页</param>
        /// <param name="DBName">数据库名称</param>
        /// <param name="BillType">单据类型</param>
        /// <param name="TypeUseruuID">登陆人</param>
        /// <returns>促销赠送明细</returns>
        public override DataTable SavePromoGive(ref int count, string btypeid, string billNid, int pagesize, int page, string DBName, string BillType, string TypeUseruuID)
        {
            bool flag = IsUnionBilltypesAllExist(DBName);
            // An empty btypeid skips the save and only reads. The save result is not checked, so
            // the page is returned even when saving failed.
            if (!string.IsNullOrEmpty(btypeid))
            {
                bool saveSql = SavePromoGive(btypeid, billNid, DBName, BillType, TypeUseruuID);
            }

            string sql = Resources.Resource.Cmd_SavePromoGive_Promogive_Query;
            // page is used as a row offset rather than a page number. For example, page 20 with
            // pagesize 10 gives the bounds 20 + Constant.INDEX_ONE and 30.
            sql = string.Format(sql, page + Constant.INDEX_ONE, page + pagesize, billNid, BillType, TypeUseruuID);
            // The count template gets only BillType and TypeUseruuID, not billNid. The cast needs
            // the scalar to be a boxed int.
            count = (int)SqlHelper.GetDbHelper(DBName).ExecuteScalar(string.Format(Resources.Resource.Cmd_SavePromoGive_Promogive_QueryCount, BillType, TypeUseruuID));
            return SqlHelper.GetDbHelper(DBName).ExecuteDataset(sql).Tables[Constant.INDEX_ZERO];
        }

        /// <summary>
        /// 获取赠送促销信息
        /// </summary>
        /// <param name="ptypeId">促销类别</param>
        /// <param name="strDateLD">领单促销开始日期</param>
        /// <param name="endDateLD">领单促销截至日期</param>
        /// <param name="strDateCX">促销活动开始日期</param>
        /// <param name="endDateCX">促销活动截至日期</param>
        /// <param name="saleitemid">消费商品</param>
        /// <param name="promoName">搜索条件的关键字</param>
        /// <param name="pageSize">分页大小</param>
        /// <param name="page">所在页</param>
        /// <param name="counts">计数，返回输出</param>
        /// <param name="DBName">数据库名称</param>
        /// <returns>满足条件的数据库记录</returns>
        public override DataTable GetPromoGive(string ptypeId, string strDateLD, string endDateLD, string strDateCX, string endDateCX, string saleitemid, string promoName, int pageSize, int page, ref int counts, string DBName)
        {
            string sqlConn = string.Empty;
            // Each non-empty filter appends its own escaped condition fragment in this fixed
            // order. When every filter is empty, sqlConn stays empty and nothing is filtered.
            if (!string.IsNullOrEmpty(ptypeId))
            {
                sqlConn = sqlConn + string.Format(Resources.Resource.Cmd_GetPromoGive_SqlConn_Ptypeid, SqlText(ptypeId));
            }
            if (!string.IsNullOrEmpty(strDateLD))
            {
                sqlConn = sqlConn + string.Format(Resources.Resource.Cmd_GetPromoGive_SqlConn_LDBeginDate, SqlText(strDateLD));
            }
            if (!string.IsNullOrEmpty(endDateLD))
            {
                sqlConn = sqlConn + string.Format(Resources.Resource.Cmd_GetPromoGive_SqlConn_LDEndDate, SqlText(endDateLD));
            }
            if (!string.IsNullOrEmpty(strDateCX))
            {
                sqlConn = sqlConn + string.Format(Resources.Resource.Cmd_GetPromoGive_SqlConn_CXBeginDate, SqlText(strDateCX));
            }
            if (!string.IsNullOrEmpty(endDateCX))
            {
                sqlConn = sqlConn + string.Format(Resources.Resource.Cmd_GetPromoGive_SqlConn_CXEndDate, SqlText(endDateCX));
            }
            if (!string.IsNullOrEmpty(saleitemid))
            {
                sqlConn = sqlConn + string.Format(Resources.Resource.Cmd_GetPromoGive_SqlConn_SaleitemId, SqlText(saleitemid));
            }

            if (!string.IsNullOrEmpty(promoName))
            {
                sqlConn = sqlConn + string.Format(Resources.Resource.Cmd_GetPromoGive_SqlConn_PromoName, SqlText(promoName));
            }

            // The same sqlConn goes into both the page query and the count query, so counts covers
            // exactly the rows being paged. Here page is passed through unchanged, unlike in the
            // paged SavePromoGive.
            string sql = string.Format(Resources.Resource.Cmd_GetPromoGive_Sql, sqlConn, page, pageSize);
            string sqlCount = string.Format(Resources.Resource.Cmd_GetPromoGive_SqlCount, sqlConn);

            // counts is set before the page is fetched. If the scalar is not a boxed int, the cast
            // throws.
            counts = (int)SqlHelper.GetDbHelper(DBName).ExecuteScalar(sqlCount);
            return SqlHelper.GetDbHelper(DBName).ExecuteDataset(sql).Tables[Constant.INDEX_ZERO];
        }
        /// <summary>
        /// 更新单据的商品数量
        /// </summary>
        /// <param name="pqty">数量</param>
        /// <param name="billNumberID">单据编号</param>
        /// <param name="DBName">数据库名称</param>
        /// <returns>是否成功</returns>
        public override bool SetPtypeqty(string pqty, string billNumberID, string DBName)
        {
            string sql = string.Format(Resources.Resource.Cmd_SetPtypeqty, SqlText(pqty), SqlText(billNumberID));
            // The method returns true only when the update affects more rows than
            // Constant.INDEX_ZERO; if no bill matches, it returns false.
            return SqlHelper.GetDbHelper(DBName).ExecuteNonQuery(sql) > Constant.INDEX_ZERO;
        }
        /// <summary>
        /// 新建促销活动
        /// </summary>
        /// <param name="check">发放范围多选</param>
        /// <param name="pmStartDate">促销期开始时间</param>
        /// <param name="pmEndDate">促销期结束时间</param>
        /// <param name="strdatename">开始时间名</param>
        /// <param name="enddatename">结束时间名</param>
        /// <param name="saleitem">消售商品</param>
        /// <param name="txtbfullname">所在门店</param>
        /// <param name="rsRemark">备注</param>
        /// <param name="billNid">单据id</param>
        /// <param name="billnumberId">单据编号</param>
        /// <param name="loginid">登陆人id</param>
        /// <param name="DBName">数据库名称</param>
        /// <param name="sumqty">库存量</param>
        /// <param name="giveqty">赠送量</param>
        /// <param name="billType">单据类型</param>
        /// <param name="TypeUseruuID">登陆人</param>
        /// <returns>是否成功</returns>
        public override bool AddSavePromoGive(string check, string pmStartDate, string pmEndDate, string strdatename, string enddatename, string saleitem, string txtbfullname, string rsRemark, string billNid, string billnumberId, string loginid, string DBName, string sumqty, string giveqty, string billType, string TypeUseruuID)
        {
            // The four SetPtype*Data calls run in this order with the bill number before the
            // update statement is built.
            bool resultTypeData = SetPtypeTypeData(billnumberId, DBName, billType, TypeUseruuID);
            bool resultKindData = SetPtypeKindData(billnumberId, DBName, billType, TypeUseruuID);
            bool resultSizeData = SetPtypeSizeData(billnumberId, DBName, billType, TypeUseruuID);
            bool resultBrandData = SetPtypeBrandData(billnumberId, DBName, billType, TypeUseruuID);
            // The number of comma-separated entries in check and the raw check string are both
            // placed into the update. A null check throws here.
            string[] checkarr = check.Split(',');
            string sql = Resources.Resource.Cmd_AddSavePromoGive_UpdatePromoGive;
            // SavePromoTypeData is called while the arguments are being evaluated, after the four
            // calls above and before the update runs, and its result is placed into the statement.
            // DateTime.Now is read twice, so the two timestamps can differ by a few milliseconds.
            sql = string.Format(sql, billnumberId, billNid, SqlText(txtbfullname), loginid, System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"),
            SqlText(pmStartDate), SqlText(pmEndDate), checkarr.Length, check, SqlText(strdatename), SqlText(enddatename), SavePromoTypeData(billnumberId, DBName, billType, TypeUseruuID), SqlText(rsRemark), System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"),
            sumqty, saleitem, giveqty);
            // The method returns true only when the update changes at least one row.
            return SqlHelper.GetDbHelper(DBName).ExecuteNonQuery(sql) > Constant.INDEX_ZERO;
        }
    }
}
