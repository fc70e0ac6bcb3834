/*
 * Creates the MySQL tables promo_stock and promo_ptype on demand in the database chosen by DBName,
 * writes rows built from a separator-delimited list of IDs, and reads them back one page at a
 * time. Each public getter runs in the same order: it ensures the table exists, runs the insert
 * helper only when btypeid has content, stores the record count in the ref parameter, and returns
 * the page query's first table. The insert helpers turn each segment's leading ID into SQL
 * fragments from CommSqlTxt templates. They return false after the statement runs and true when
 * anything throws. All SQL goes through DALHelper on the connection from
 * MySqlDataHelper.OtherBaseConn.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using Model;
using DBUtility.WEBEditionName;
using DBUtility;
namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40 : WEBEditionName.BaseWEBEditionName
    {
        public bool CreatPromoStock(string DBName)
        {
            StringBuilder sql = new StringBuilder();
            string tableExist = string.Empty;
            string tableName = "promo_stock";
            // The existence check is the CheckTable template filled with the table name, and its
            // string result is compared with the name of Enums.StringOrBool.False.
            tableExist = DALHelper.GetCommonStrValue(DBUtility.MySqlDataHelper.OtherBaseConn(DBName), string.Format(DBUtility.CommSqlTxt.CheckTable, tableName));
            // When the check yields that name, the method returns true at once and no DDL runs;
            // the create statement below is issued only for any other result.
            if (tableExist == Enums.StringOrBool.False.ToString())
                return true;
            else
            {
                sql = new StringBuilder();
                // Append returns the same builder, so CreateSql, KeyColumn and the other locals
                // all refer to sql, and the statement is the text in append order; the last append
                // closes the column list.
                StringBuilder CreateSql = sql.Append(" CREATE TABLE IF NOT EXISTS `promo_stock` ( ");
                StringBuilder KeyColumn = sql.Append(" `uID` varchar(36) NOT NULL DEFAULT 'E91C2419-29CC-4F4A-B5FD-F6B4F6246A0C' COMMENT '主键', ");
                StringBuilder PromoColumn = sql.Append(" `promoID` varchar(11) NOT NULL DEFAULT 'E91C2419' COMMENT '销售促销ID', ");
                StringBuilder GratisColumns = sql.Append(" `GratisProID` varchar(11) NOT NULL DEFAULT 'E91C2419' COMMENT '赠送商品ID', "
                    + " `GratisQty` int(11) NOT NULL DEFAULT '0' COMMENT '赠送数量', "
                    + " `GratisPrice` decimal(13,4) NOT NULL DEFAULT '0.0000' COMMENT '赠送价', ");
                StringBuilder PriceColumns = sql.Append(" `Price` decimal(13,4) NOT NULL DEFAULT '0.0000' COMMENT '售价', "
                    + " `Qty` int(11) NOT NULL DEFAULT '0' COMMENT '数量', "
                    + " `FuncValue` float(13,4) NOT NULL DEFAULT '0.0000' COMMENT '(每满几)数量商品可获得多少赠品数量', ");
                StringBuilder SourceColumns = sql.Append(" `Source` int(1) NOT NULL DEFAULT '0' COMMENT '来源(1.全部商品,2.指定商品类别,3.指定商品)', "
                    + " `ySpecifiedPro` varchar(100) NOT NULL DEFAULT '' COMMENT '指定商品', ");
                StringBuilder SpareColumns = sql.Append(" `rd1` varchar(100) NOT NULL DEFAULT '' COMMENT '备用字段1', "
                    + " `rd2` varchar(100) NOT NULL DEFAULT '' COMMENT '备用字段2', "
                    + " `rd3` varchar(100) NOT NULL DEFAULT '' COMMENT '备用字段3', "
                    + " `rd4` varchar(100) NOT NULL DEFAULT '' COMMENT '备用字段4', "
                    + " `rd5` varchar(100) NOT NULL DEFAULT '' COMMENT '备用字段5', ");
                StringBuilder LoginColumns = sql.Append(" `LoginUserName` VARCHAR(50) NOT NULL DEFAULT '' COMMENT '当前操作登录人的名称', "
                    + " `LoginUserID` varchar(36) NOT NULL DEFAULT 'E91C2419-29CC-4F4A-B5FD-F6B4F6246A0C' COMMENT '当前操作登录人的用户ID', ");
                StringBuilder StatusColumns = sql.Append(" `LastUpdateDateTime` DATETIME DEFAULT '1900-01-01 00:00:00' COMMENT '最后一次更新时间', "
                    + " `OperationType` INT(1) NOT NULL DEFAULT '0' COMMENT '本地操作状态', "
                    + " `SynchStatus` INT(1) NOT NULL DEFAULT '0' COMMENT '上传状态0.未上传1.已上传2.已接收'); ");
                // The affected-row count is not inspected, so the method returns true whatever the
                // statement changed; an exception from ExeSql propagates to the caller.
                int tableCreated = DALHelper.ExeSql(DBUtility.MySqlDataHelper.OtherBaseConn(DBName), sql.ToString());
                return true;
            }
        }

        /// <summary>
        /// 获得赠品的库存
        /// </summary>
        public bool GetNotStock(string btypeid, string billNid, string DBName, string BillType, string TypeUseruuID)
        {
            try
            {
                string[] typeids = btypeid.Split(BaseClass.StrTxt.stick);
                // The prefix is built from literal pieces: billNid, TypeUseruuID and BillType go
                // through SqlEscapeMySql, and the current local time is inserted in yyyy-MM-dd
                // HH:mm:ss form.
                string[] values = new string[] { "billNid='", SqlEscapeMySql(billNid), "',User_uuid='", SqlEscapeMySql(TypeUseruuID), "',BillType=", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "',BillType=", SqlEscapeMySql(BillType), ",btypeid='" };
                string strInsert = string.Concat(values);
                for (int i = 0; i < typeids.Length; i++)
                {
                    // Only the text before the first comma of each segment is kept, so "P7,2"
                    // gives "P7". A segment with no comma makes IndexOf return -1, Substring
                    // throws, and the catch returns true before any SQL runs.
                    string ptypeid = typeids[i].Substring(0, typeids[i].IndexOf(StrTxt.comma));
                    if (ptypeid.Equals(StrTxt.none))
                    {
                        // A segment equal to StrTxt.none adds the joinCom fragment with 0 in place
                        // of an ID.
                        strInsert += string.Format(CommSqlTxt.joinCom, 0);
                    }
                    else
                    {
                        // Only index 0 uses joinStr; every later segment uses comCon. For "P1,3"
                        // then "P2,5" the string gets joinStr with P1, then comCon with P2. If
                        // index 0 is the none value, no segment uses joinStr.
                        if (i == 0)
                            strInsert += string.Format(CommSqlTxt.joinStr, ptypeid);
                        else
                            strInsert += string.Format(CommSqlTxt.comCon, ptypeid);
                    }
                }
                int rows = DALHelper.ExeSql(DBUtility.MySqlDataHelper.OtherBaseConn(DBName), strInsert);
                // Reaching this line means the statement executed; any exception, including one
                // from ExeSql, ends in the catch and yields true.
                return false;
            }
            catch
            {
                return true;
            }
        }

        /// <summary>
        /// 获得促销
        /// </summary>
        public override DataTable GetPromoStock(string btypeid, string billNid, int pagesize, int page, ref int count, string DBName, string BillType, string TypeUseruuID)
        {
            // The table is ensured before any insert or select, and the returned flag is not used.
            bool tableCreated = this.CreatPromoStock(DBName);
            int lag = StrTxt.IsHaveStr(btypeid) ? (int)Enums.ZeroOrOne.ExeOne : (int)Enums.ZeroOrOne.Zero;
            if (lag == (int)Enums.ZeroOrOne.ExeOne)
            {
                // Rows are written only when IsHaveStr accepts btypeid. The helper's result is
                // discarded, so a failed insert still leads to the count and page query below.
                bool isNotStock = this.GetNotStock(btypeid, billNid, DBName, BillType, TypeUseruuID);
            }
            string sqlQuery = CommSqlTxt.AlreadySelAll;
            // The template receives page+1, page+pagesize, the bill number, the bill type and the
            // user ID in that order. With page=20 and pagesize=10, the first two arguments are 21
            // and 30.
            object[] values = new object[] { page + 1, page + pagesize, billNid, BillType, TypeUseruuID };
            sqlQuery = string.Format(sqlQuery, values);
            // The count uses the same three filters. Because count is assigned before the page
            // query, it is already set even if that query throws.
            string countSql = string.Format(CommSqlTxt.RecordNumber, billNid, BillType, TypeUseruuID);
            count = DALHelper.GetCommonIntValue(MySqlDataHelper.OtherBaseConn(DBName), countSql);
            // Only the first table of the returned DataSet is used.
            return DALHelper.ExeDataSet(MySqlDataHelper.OtherBaseConn(DBName), sqlQuery).Tables[0];
        }

        /// <summary>
        /// 满赠
        /// </summary>
        public bool CreatePromoPtype(string DBName)
        {
            StringBuilder sql = new StringBuilder();
            string tableExist = string.Empty;
            string tableName = "promo_ptype";
            tableExist = DALHelper.GetCommonStrValue(DBUtility.MySqlDataHelper.OtherBaseConn(DBName), string.Format(DBUtility.CommSqlTxt.CheckTable, tableName));
            if (tableExist == Enums.StringOrBool.False.ToString())
                return true;
            else
            {
                sql = new StringBuilder();
                // The flow matches CreatPromoStock for promo_ptype: DDL runs only when the
                // existence check does not return the False name, and true is returned either way.
                StringBuilder CreateSql = sql.Append(" CREATE TABLE IF NOT EXISTS `promo_ptype` ( ");
                StringBuilder KeyColumn = sql.Append(" `uID` varchar(36) NOT NULL DEFAULT 'E91C2419-29CC-4F4A-B5FD-F6B4F6246A0C' COMMENT '主键', ");
                StringBuilder PromoColumn = sql.Append(" `promoID` varchar(11) NOT NULL DEFAULT 'E91C2419' COMMENT '销售促销ID', ");
                StringBuilder BarCode = sql.Append(" `BarCode` VARCHAR(20) NOT NULL DEFAULT 'A0000001' COMMENT '商品条码' ");
                StringBuilder Qty = sql.Append(" `Qty` int(11) NOT NULL DEFAULT '0' COMMENT '数量' ");
                StringBuilder Amt = sql.Append(" `Amt` decimal(13,4) NOT NULL DEFAULT '0.0000' COMMENT '金额(满多少钱)' ");
                StringBuilder Coupons = sql.Append(" `Coupons` decimal(13,4) NOT NULL DEFAULT '0.0000' COMMENT '优惠劵' ");
                StringBuilder Award = sql.Append(" `Award` decimal(13,4) NOT NULL DEFAULT '0.0000' COMMENT '奖励' ");
                StringBuilder CashuUse = sql.Append(" `CashuUse` decimal(13,4) NOT NULL DEFAULT '0.0000' COMMENT '现金使用' ");
                StringBuilder Tickets = sql.Append(" `TicketOne` int(11) NOT NULL DEFAULT '0' COMMENT '票数(个数 )赠送一' "
                    + " `TicketTwo` int(11) NOT NULL DEFAULT '0' COMMENT '票数 赠送二' ");
                StringBuilder SpecifiedSource = sql.Append(" `Specifiedpro` VARCHAR(36) NOT NULL DEFAULT '' COMMENT '指定商品' "
                    + " `Source` int(1) NOT NULL DEFAULT '0' COMMENT '来源(1.全部商品,2.指定商品类别)' ");
                StringBuilder GratisPro = sql.Append(" `GratisPro` VARCHAR(36) NOT NULL DEFAULT '' COMMENT '赠送商品1' "
                    + " `SpecifiedPro` VARCHAR(100) NOT NULL DEFAULT '' COMMENT '指定商品' ");
                StringBuilder SpareColumns = sql.Append(" `rd1` varchar(100) NOT NULL DEFAULT '' COMMENT '备用字段1', "
                    + " `rd2` varchar(100) NOT NULL DEFAULT '' COMMENT '备用字段2', "
                    + " `rd3` varchar(100) NOT NULL DEFAULT '' COMMENT '备用字段3', "
                    + " `rd4` varchar(100) NOT NULL DEFAULT '' COMMENT '备用字段4', "
                    + " `rd5` varchar(100) NOT NULL DEFAULT '' COMMENT '备用字段5', ");
                StringBuilder LoginColumns = sql.Append(" `LoginUserName` VARCHAR(50) NOT NULL DEFAULT '' COMMENT '当前操作登录人的名称', "
                    + " `LoginUserID` varchar(36) NOT NULL DEFAULT 'E91C2419-29CC-4F4A-B5FD-F6B4F6246A0C' COMMENT '当前操作登录人的用户ID', ");
                StringBuilder StatusColumns = sql.Append(" `LastUpdateDateTime` DATETIME DEFAULT '1900-01-01 00:00:00' COMMENT '最后一次更新时间', "
                    + " `OperationType` INT(1) NOT NULL DEFAULT '0' COMMENT '本地操作状态', "
                    + " `SynchStatus` INT(1) NOT NULL DEFAULT '0' COMMENT '上传状态0.未上传1.已上传2.已接收'); ");
                int tableCreated = DALHelper.ExeSql(DBUtility.MySqlDataHelper.OtherBaseConn(DBName), sql.ToString());
                return true;
            }
        }

        /// <summary>
        /// 根据满赠级次获得指定明细有无赠送
        /// </summary>
        public bool GetPeriodPromotion(string btypeid, string billNid, string DBName, string BillType, string TypeUseruuID)
        {
            try
            {
                string[] typeids = btypeid.Split(BaseClass.StrTxt.stick);
                string strParameter = string.Empty;
                for (int i = 0; i < typeids.Length; i++)
                {
                    string ptypeid = typeids[i];
                    // Unlike GetNotStock, a segment without a comma, or with a comma at index 0,
                    // is kept whole; only a comma at index 1 or later cuts the segment, so "P9"
                    // stays "P9" and "P9,4" becomes "P9".
                    if (typeids[i].IndexOf(StrTxt.comma) > 0)
                        ptypeid = typeids[i].Substring(0, typeids[i].IndexOf(StrTxt.comma));
                    if (ptypeid.Equals(StrTxt.none))
                    {
                        // A none segment contributes joinCom with 0, and the same first-index rule
                        // as in GetNotStock picks joinStr or comCon for the others.
                        strParameter += string.Format(CommSqlTxt.joinCom, 0);
                    }
                    else
                    {
                        if (i == 0)
                            strParameter += string.Format(CommSqlTxt.joinStr, ptypeid);
                        else
                            strParameter += string.Format(CommSqlTxt.comCon, ptypeid);
                    }
                }
                // The insert template is filled with the joined ID fragments, TypeUseruuID, the
                // current local time and BillType, in that order.
                string strInsert = CommSqlTxt.InsertTableProPtype;
                object[] values = new object[] { strParameter, TypeUseruuID, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), BillType };
                strInsert = string.Format(strInsert, values);
                int rows = DALHelper.ExeSql(DBUtility.MySqlDataHelper.OtherBaseConn(DBName), strInsert);
                // False means the insert ran, and the catch maps any exception to true, the same
                // convention as GetNotStock.
                return false;
            }
            catch
            {
                return true;
            }
        }

        /// <summary>
        /// 获得满赠促销打印的条码
        /// </summary>
        public override DataTable GetPromoPtype(string btypeid, string billNid, int pagesize, int page, ref int count, string DBName, string BillType, string TypeUseruuID)
        {
            // The order mirrors GetPromoStock: ensure promo_ptype, insert only for a non-empty
            // btypeid, then count and page with FourAllSelect and CountJoinTable.
            bool tableCreated = this.CreatePromoPtype(DBName);
            int lag = StrTxt.IsHaveStr(btypeid) ? (int)Enums.ZeroOrOne.ExeOne : (int)Enums.ZeroOrOne.Zero;
            if (lag == (int)Enums.ZeroOrOne.ExeOne)
            {
                bool isNotStock = this.GetPeriodPromotion(btypeid, billNid, DBName, BillType, TypeUseruuID);
            }
            string sqlQuery = CommSqlTxt.FourAllSelect;
            // The paging arguments are built as in GetPromoStock, so page=0 and pagesize=15 pass 1
            // and 15.
            object[] values = new object[] { page + 1, page + pagesize, billNid, BillType, TypeUseruuID };
            sqlQuery = string.Format(sqlQuery, values);
            string countSql = string.Format(CommSqlTxt.CountJoinTable, billNid, BillType, TypeUseruuID);
            count = DALHelper.GetCommonIntValue(MySqlDataHelper.OtherBaseConn(DBName), countSql);
            // The count filters match the page query's filters, and only the first result table is
            // returned.
            return DALHelper.ExeDataSet(MySqlDataHelper.OtherBaseConn(DBName), sqlQuery).Tables[0];
        }
    }
}
