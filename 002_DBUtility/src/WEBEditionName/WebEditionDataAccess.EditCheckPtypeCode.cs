/*
 * Overrides the virtual data-access methods of BaseWEBEditionName for brand groups, their
 * commodity links, the auto check-in list and user rights. Each method builds SQL text, wraps
 * every caller-supplied string in quotes after passing it through EscapeSqlValue, and runs it
 * through SqlHelper on the connection PublicFunction.GetConn returns for DBName. No state is kept
 * between calls. Only AddPtypeGroupSet and GetAutoCheckInList issue two separate commands, and
 * each command fetches its own connection.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.Common;
using System.Security.Cryptography;


using System.Data.SQLite;
using Model;
using System.Net.Mail;


namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// 公司的方法
    /// </summary>
    internal partial class WebEditionDataAccess : BaseWEBEditionName
    {

        /// <summary>
        /// 验证品牌代码是否重复
        /// </summary>
        /// <param name="ptypeId">排除品牌代码</param>
        /// <param name="ptypeCode">要验证的品牌代码</param>
        /// <param name="ptypeName">要验证的品牌名称</param>
        /// <param name="DBName">销售DB</param>
        /// <returns>true为存在，false为不存在</returns>
        public override bool EditCheckPtypeCode(string ptypeId, string ptypeCode, string ptypeName, string DBName)
        {
            // The seven pieces join into one call, e.g. exec Pro_CheckPtypeCode
            // @ptypeCode='A1',@ptypeName='Red',@ptypeId='9', where ptypeId names the brand to
            // leave out of the duplicate check.
            string[] paramsArray = new string[7];
            paramsArray[0] = "exec Pro_CheckPtypeCode @ptypeCode='";
            paramsArray[1] = EscapeSqlValue(ptypeCode);
            paramsArray[2] = "',@ptypeName='";
            paramsArray[3] = EscapeSqlValue(ptypeName);
            paramsArray[4] = "',@ptypeId='";
            paramsArray[5] = EscapeSqlValue(ptypeId);
            paramsArray[6] = "'";
            String sql = string.Concat(paramsArray);
            // The cast needs the procedure's scalar to be a boxed int, so a null or other numeric
            // type throws here; any count above zero means a duplicate exists.
            int count = (int)SqlHelper.ExecuteScalar(PublicFunction.GetConn(DBName), sql);
            return count > 0;
        }

        /// <summary>
        /// 修改品牌
        /// </summary>
        /// <param name="ptypeId">品牌ID</param>
        /// <param name="ptypeCode">品牌编码</param>
        /// <param name="ptypeName">品牌名称</param>
        /// <param name="comment">备注</param>
        /// <param name="DBName">数据库</param>
        /// <returns>成功返回true,失败返回false</returns>
        public override bool EditPtypeGroup(string ptypeId, string ptypeCode, string ptypeName, string comment, string DBName)
        {
            string strSql = "";
            // All four values are escaped, and the update matches on Id, so the result is false
            // when no row has that Id.
            strSql = string.Format("update tbl_PtypeGroup SET PtypeCode='{0}', PtypeName='{1}',comment='{2}' where Id = '{3}'", EscapeSqlValue(ptypeCode), EscapeSqlValue(ptypeName), EscapeSqlValue(comment), EscapeSqlValue(ptypeId));
            return SqlHelper.ExecuteNonQuery(PublicFunction.GetConn(DBName), strSql) > 0;
        }

        /// <summary>
        /// 删除品牌
        /// </summary>  
        /// <param name="ptypeId">品牌ID</param>
        /// <param name="DBName">数据库</param>
        /// <returns>成功返回true,失败返回false</returns>
        public override bool DelPtypeGroup(String ptypeId, string DBName)
        {
            String strSql = "";
            // The brand row and its commodity links are deleted in one batch sent as a single
            // command, so both statements run together.
            strSql = string.Format("delete from tbl_ptypegroup where ID='{0}'", EscapeSqlValue(ptypeId));
            strSql = string.Format("{0} delete from TBL_PtypeGroupSet where PtypeGroupId='{1}'", strSql, EscapeSqlValue(ptypeId));
            // The result is true whenever SqlHelper reports any affected rows, even if the brand
            // row itself did not exist and only links were removed.
            return SqlHelper.ExecuteNonQuery(PublicFunction.GetConn(DBName), strSql) > 0;
            
        }

        /// <summary>
        /// 新增指定品牌与商品之间的关系
        /// </summary>
        /// <param name="ptypeid">指定品牌Id</param>
        /// <param name="commodityBtypeid">商品集合</param>
        /// <param name="DBName">数据库</param>
        /// <returns>成功返回true,失败返回false</returns>
        public override bool AddPtypeGroupSet(string ptypeid, string commodityBtypeid, string DBName)
        {
            // The list is read in pairs: only even indexes (0, 2, 4, …) are used. Each must
            // contain '|', and the text before it is the commodity ID. An element without '|'
            // makes IndexOf return -1, and Substring then throws.
            string[] commoditys = commodityBtypeid.Split(',');
            // The IN list starts with '' so it is never empty, which keeps the SQL valid even when
            // no IDs are added.
            String strSql01 = "''";
            // Only the start of the update's SET and WHERE clauses is built here. The stamp is
            // DateTime.Now formatted with the current culture, and the commodity IDs are appended
            // to the same open IN list in the loop.
            string strSql02 = string.Format("isback=1,UpdateDate='{1}' where ID='{0}' and exists(select 1 from tbl_Commodity where ID in (''", EscapeSqlValue(ptypeid), DateTime.Now);
            string tempStrings;
            for (int i = 0; i < commoditys.Length; i += 2)
            {
                tempStrings = commoditys[i].Substring(0, commoditys[i].IndexOf('|'));
                // The marker all becomes the commodity ID 0. For example, "all|x,a,5|y,b" yields
                // the list '','0','5'.
                if (tempStrings == "all")
                {
                    strSql01 = strSql01 + string.Format(",'{0}'", 0);
                    strSql02 = strSql02 + string.Format(",'{0}'", 0);
                }
                else
                {
                    if (i == 0)
                    {
                        strSql01 = strSql01 + string.Format(",'{0}'", EscapeSqlValue(tempStrings));
                        strSql02 = strSql02 + string.Format(",'{0}'", EscapeSqlValue(tempStrings));
                    }
                    else
                    {
                        strSql01 = strSql01 + string.Format(",'{0}'", EscapeSqlValue(tempStrings));
                        strSql02 = strSql02 + string.Format(",'{0}'", EscapeSqlValue(tempStrings));
                    }
                }
            }

            // This closes the exists(...) subquery and repeats the brand ID filter. As a result,
            // isback and UpdateDate change only when at least one listed commodity exists in
            // tbl_Commodity.
            strSql02 = strSql02 + string.Format(")) and ID='{0}'", EscapeSqlValue(ptypeid));
            // The brand's old links are deleted first and then rebuilt from tbl_Commodity in the
            // same batch. The new set therefore replaces the old one instead of adding to it, and
            // IDs with no commodity row add nothing.
            String strSql = string.Format("delete from tbl_PtypeGroupSet where PtypeGroupID='{1}' insert into tbl_PtypeGroupSet(PtypeGroupID,BtypeCode,PtypeCode) select '{1}' as PtypeGroupID,BtypeCode,PtypeCode from tbl_Commodity where ID in ({0})", strSql01, EscapeSqlValue(ptypeid));
            String strSql03 = string.Format("update tbl_ptypegroup set {0}", strSql02);
            SqlHelper.ExecuteNonQuery(PublicFunction.GetConn(DBName), strSql);
            // The result reflects only the flag update. The count from the delete/insert batch
            // above is discarded.
            return SqlHelper.ExecuteNonQuery(PublicFunction.GetConn(DBName), strSql03) > 0;
        }



        /// <summary>
        /// 删除品牌套办商品
        /// </summary>  
        /// <param name="ptypeId">品牌ID</param>
        /// <param name="typeid">商品ID</param>
        /// <param name="DBName">数据库</param>
        /// <returns>成功返回true,失败返回false</returns>
        public override bool DelPtypeGroupSet(String ptypeId, string typeid, string DBName)
        {
            string[] paramsArray = new string[5];
            paramsArray[0] = "delete from TBL_PtypeGroupSet where PtypeGroupId='";
            paramsArray[1] = EscapeSqlValue(ptypeId);
            paramsArray[2] = "' and BtypeId='";
            paramsArray[3] = EscapeSqlValue(typeid);
            paramsArray[4] = "'";
            // The escaped values are concatenated into one statement that deletes a single
            // brand-to-commodity link matched on both IDs.
            string sql = string.Format(string.Concat(paramsArray));
            return SqlHelper.ExecuteNonQuery(PublicFunction.GetConn(DBName), sql) > 0;
        }


        /// <summary>
        /// 获取品牌套办中所关联的商品
        /// </summary>
        /// <param name="DBName">数据库</param>
        /// <returns>返回结果集</returns>
        public override DataTable GetFastCommodities(string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ");
            // UNION ALL keeps duplicates, so a tbl_PtypeSale row that has vender='all' and whose
            // BTypecode also appears in tbl_PtypeGroupSet is returned twice.
            strSql.Append("(SELECT * FROM tbl_PtypeSale WHERE vender='all' ");
            strSql.Append("UNION ALL SELECT * FROM tbl_ptypesale WHERE BTypecode IN (SELECT DISTINCT BTypecode FROM tbl_PtypeGroupSet)");
            strSql.Append(") A");
            return SqlHelper.ExecuteDataSet(PublicFunction.GetConn(DBName), strSql.ToString()).Tables[0];
        }

        /// <summary>
        /// 获取自动盘点列表
        /// </summary>
        /// <param name="page"></param>
        /// <param name="pagesize"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public override DataTable GetAutoCheckInList(int page, int pagesize, ref int count, string DBName)
        {
            // count is the total row count of the table, not of the page, so callers can work out
            // the number of pages.
            string countSql = "select count(*) from GARDARIXAutoCheckIn";
            count = (Int32)SqlHelper.ExecuteScalar(PublicFunction.GetConn(DBName), countSql);

            StringBuilder strSql = new StringBuilder();
            // page is used as a row offset, not a page number. Rows are numbered by dtypename from
            // 1, so page=20 and pagesize=10 returns rows 21 to 30, and page=0 returns the first
            // pagesize rows.
            strSql.Append(string.Format("select * from (select id,DTypeName,ReceiveDate,warday from (select ROW_NUMBER() over( order by dtypename ) as id,* from GARDARIXAutoCheckIn)A  where A.id>{0} and A.id<={1})B", page, page + pagesize));

            return SqlHelper.ExecuteDataSet(PublicFunction.GetConn(DBName), strSql.ToString()).Tables[0];
        }

        #region  备选席位人管理

        /// <summary>
        /// 删除备选席位人与权限的关联
        /// </summary>
        /// <param name="LoginID">备选席位人账号</param>
        /// <param name="Num">权限的个数</param>
        /// <returns></returns>
        public override int DeleteUserRights(String LoginID, int Num, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // UpdateDate is stamped on the user row and all its module-detail rows before any
            // deletes. The stamp uses a fixed yyyy-MM-dd HH:mm:ss format, so it does not depend on
            // culture.
            strSql.Append("update tbl_priv_user set UpdateDate='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' where LoginID='" + EscapeSqlValue(LoginID) + "'");
            strSql.Append(" update d set UpdateDate='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' from tbl_PRIV_UserModuleDetail d inner join tbl_priv_user u on d.UserID=u.ID where u.LoginID='" + EscapeSqlValue(LoginID) + "'");
            strSql.Append(" Delete d from tbl_PRIV_UserModuleDetail d inner join tbl_priv_user u on d.UserID=u.ID where d.PID=1040 and u.LoginID='" + EscapeSqlValue(LoginID) + "'");//删除 审批查询(1040)  的权限
            strSql.Append(" Delete d from tbl_PRIV_UserModuleDetail d inner join tbl_priv_user u on d.UserID=u.ID where d.PID=101 and u.LoginID='" + EscapeSqlValue(LoginID) + "'");//删除 修改网上商城价(101)  的权限
            // This sets the user's UpdateDate again, but only when a module-detail row still
            // joins. It runs after two deletes and before the rest, so a user with no remaining
            // detail rows is not stamped a second time.
            strSql.Append(" update u set UpdateDate='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' from tbl_PRIV_UserModuleDetail d inner join tbl_priv_user u on d.UserID=u.ID where u.LoginID='" + EscapeSqlValue(LoginID) + "'");
            strSql.Append(" Delete d from tbl_PRIV_UserModuleDetail d inner join tbl_priv_user u on d.UserID=u.ID where d.PID=105 and u.LoginID='" + EscapeSqlValue(LoginID) + "'");//删除 修改网上商城活动价(105)  的权限
            strSql.Append(" Delete d from tbl_PRIV_UserModuleDetail d inner join tbl_priv_user u on d.UserID=u.ID where d.PID=142 and u.LoginID='" + EscapeSqlValue(LoginID) + "'");//删除 修改一口价(142)  的权限
            strSql.Append(" Delete d from tbl_PRIV_UserModuleDetail d inner join tbl_priv_user u on d.UserID=u.ID where d.PID=141 and u.LoginID='" + EscapeSqlValue(LoginID) + "'");//删除 修改二口价(141)  的权限
            strSql.Append(" Delete d from tbl_PRIV_UserModuleDetail d inner join tbl_priv_user u on d.UserID=u.ID where d.PID=140 and u.LoginID='" + EscapeSqlValue(LoginID) + "'");//删除 修改三口价(140)  的权限
            strSql.Append(" Delete d from tbl_PRIV_UserModuleDetail d inner join tbl_priv_user u on d.UserID=u.ID where d.PID=179 and u.LoginID='" + EscapeSqlValue(LoginID) + "'");//删除 取消订单(179)  的权限
            strSql.Append(" Delete d from tbl_PRIV_UserModuleDetail d inner join tbl_priv_user u on d.UserID=u.ID where d.PID=941 and u.LoginID='" + EscapeSqlValue(LoginID) + "'");//删除 售后服务(941)  的权限
            strSql.Append(" Delete d from tbl_PRIV_UserModuleDetail d inner join tbl_priv_user u on d.UserID=u.ID where d.PID=3050 and u.LoginID='" + EscapeSqlValue(LoginID) + "'");//删除 收货数据修改(3050)  的权限
            // All statements go as one batch, and the caller receives SqlHelper's affected-row
            // count for the whole batch rather than a per-permission result.
            return SqlHelper.ExecuteNonQuery(PublicFunction.GetConn(DBName), strSql.ToString());
        }


        /// <summary>
        /// 判断备选席位人账号是否重复
        /// </summary>
        /// <param name="LoginID">备选席位人账号</param>
        /// <returns></returns>
        public override int RepeatLoginID(String LoginID, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // The escaped LoginID is matched exactly, and only IDs are selected to count rows.
            strSql.Append("Select ID from tbl_priv_user where LoginID='" + EscapeSqlValue(LoginID) + "'");
            // The number of users with that LoginID is returned, so 0 means the login is unused
            // and any higher value means it is already taken.
            return SqlHelper.ExecuteDataSet(PublicFunction.GetConn(DBName), strSql.ToString()).Tables[0].Rows.Count;
        }


        #endregion


    }
}
