/*
 * Supplies the data behind the front end's dropdowns and tree pickers, each action reading the
 * database and returning its result through UTF8Coding. Some actions run a constant SQL statement
 * through DbHelperSQL directly; the others go through the object returned by getWEBEditionName(),
 * passing the controller's DBName. The paged selectors copy paging and filter fields from the
 * AxiosRequest_Selector into a BelratorSelector. The data layer then fills the total through a ref
 * argument, and the total and rows are wrapped by Model.HttpResult.toAxios with code 200, or -9
 * and the exception message on failure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Newtonsoft.Json;
using EVTAVIA.Models;
using System.Net.Http;
using static Model.Web_Query;
using DBUtility;

namespace EVTAVIA.Controllers
{
    public partial class SelectController : BaseController
    {

        #region 下拉框相关的方法


        /// <summary>
        /// 获取工作台分组名称的下拉框
        /// </summary>
        /// <returns></returns>
        public ActionResult GetWorkBenchTeamSelect()
        {          
            JsonResult json = new JsonResult();
            // Only the first table of the result set is returned.
            json.Data = UTF8Coding(DbHelperSQL.Query(Const.SQL_Select_WorkBenchTeam).Tables[0]);
            // MVC refuses to send a JsonResult to a GET request unless this is set, so the
            // dropdown can be loaded with a plain GET.
            json.JsonRequestBehavior = JsonRequestBehavior.AllowGet;
            return json;
        }

        /// <summary>
        /// 获取下拉框获得树状的商品类型树
        /// </summary>
        /// <param name="parID">父级节点ID</param>
        /// <returns></returns>
        public String GetGoodsTreeData(string parID)
        {
            // Returns the child nodes under parID, one row per node.
            DataTable dt = getWEBEditionName().GetTreeSelect(DBName, "02", parID);
            List<object> list_goodsTree = new List<object>();
            foreach (DataRow dr in dt.Rows)
            {
                // id：               crm_bzcs   -- 商品种类id         
                // text:              crm_bzwh  -- 商品种类name
                // click：            树节点点击事件方法名            
                // icon：             树节点显示图片
                if ("1".Equals(dr["crm_zt"]))
                    list_goodsTree.Add(new { id = dr["crm_bzcs"], text = dr["crm_bzwh"], click = "", icon = "" });
                else
                    list_goodsTree.Add(new { id = dr["crm_bzcs"], text = dr["crm_bzwh"], click = "", icon = Global.TreeImagesPath + "/storage.gif", selectable = false, another = "selectable = false" });

            }
            return UTF8Coding(list_goodsTree);     
        }


        /// <summary>
        /// 商品下拉框
        /// </summary>
        /// <returns></returns>
        public string BelratorPtypeSelect(AxiosRequest_Selector model)
        {

            try
            {
                // Starts at 1 and is overwritten only if GetBelratorPtypeTable assigns the ref
                // argument; it is sent to the client as the total.
                int flag = 1;
                BelratorSelector GivenInf = new BelratorSelector();

                GivenInf.PageIndex = model.PageIndex;
                GivenInf.PageSize = model.PageSize;
                GivenInf.KeyName = model.KeyName;
                GivenInf.DoPerson = model.DoPerson;

                DataTable dt = getWEBEditionName().GetBelratorPtypeTable(GivenInf, ref flag, DBName);

                // The page of rows is serialized to a JSON string first, and toAxios carries that
                // string as its payload alongside code 200.
                return UTF8Coding(Model.HttpResult.toAxios(200, JsonConvert.SerializeObject(new { total = flag, rows = dt })));
            }
            catch (Exception ex)
            {
                // Any exception, including one from the data layer or from serialization, is
                // reported as code -9 with its message instead of propagating.
                return UTF8Coding(Model.HttpResult.toAxios(-9, ex.Message));
            }

        }

        /// <summary>
        /// 往来单位下拉框
        /// </summary>
        /// <returns></returns>
        public string BelratorBtypeSelect(AxiosRequest_Selector model)
        {

            try
            {
                int flag = 1;
                BelratorSelector GivenInf = new BelratorSelector();

                GivenInf.PageIndex = model.PageIndex;
                GivenInf.PageSize = model.PageSize;
                GivenInf.KeyName = model.KeyName;
                GivenInf.DoPerson = model.DoPerson;
                // Unlike the other selectors, this one also forwards flagID to the query.
                GivenInf.flagID = model.flagID;

                // Same contract as the goods selector: flag receives the total count and dt holds
                // the requested page.
                DataTable dt = getWEBEditionName().GetBelratorBtypeTable(GivenInf, ref flag, DBName);

                return UTF8Coding(Model.HttpResult.toAxios(200, JsonConvert.SerializeObject(new { total = flag, rows = dt })));
            }
            catch (Exception ex)
            {
                return UTF8Coding(Model.HttpResult.toAxios(-9, ex.Message));
            }

        }

        /// <summary>
        /// 职员下拉框
        /// </summary>
        /// <returns></returns>
        public string BelratorEmployeeSelect(AxiosRequest_Selector model)
        {

            try
            {
                int flag = 1;
                BelratorSelector GivenInf = new BelratorSelector();

                GivenInf.PageIndex = model.PageIndex;
                GivenInf.PageSize = model.PageSize;
                GivenInf.KeyName = model.KeyName;
                GivenInf.DoPerson = model.DoPerson;

                // Same contract as the goods selector: flag receives the total count and dt holds
                // the requested page.
                DataTable dt = getWEBEditionName().GetBelratorEmployeeTable(GivenInf, ref flag, DBName);

                return UTF8Coding(Model.HttpResult.toAxios(200, JsonConvert.SerializeObject(new { total = flag, rows = dt })));
            }
            catch (Exception ex)
            {
                return UTF8Coding(Model.HttpResult.toAxios(-9, ex.Message));
            }

        }
        #endregion 下拉框相关的方法

        #region 获得所有仓库

        /// <summary>
        /// 得到仓库信息
        /// </summary>
        /// <returns></returns>
        public string BelratorStockSelect(AxiosRequest_Selector model)
        {

            try
            {
                int flag = 1;
                BelratorSelector GivenInf = new BelratorSelector();

                GivenInf.PageIndex = model.PageIndex;
                GivenInf.PageSize = model.PageSize;
                GivenInf.KeyName = model.KeyName;
                GivenInf.DoPerson = model.DoPerson;
                // Same contract as the goods selector: flag receives the total count and dt holds
                // the requested page.
                DataTable dt = getWEBEditionName().GetBelratorStockTable(GivenInf, ref flag, DBName);

                return UTF8Coding(Model.HttpResult.toAxios(200, JsonConvert.SerializeObject(new { total = flag, rows = dt })));
            }
            catch (Exception ex)
            {
                return UTF8Coding(Model.HttpResult.toAxios(-9, ex.Message));
            }

        }

        #endregion 获得所有仓库


        #region 客户跟进人 获取 选择类型

        /// <summary>
        /// 客户跟进人选择
        /// </summary>
        /// <returns></returns>
        public String BelratorUserSelectUnderUserTeam(AxiosRequest_Selector model)
        {

            try
            {
                int flag = 1;
                string idList = "";
                string sql1 = string.Format(Const.SQL_Select_CommonUserSelect);
                if (!string.IsNullOrEmpty(model.DoPerson))
                {
                    // DoPerson is a comma-separated list of team IDs, and each one is trimmed and
                    // parsed as an int. For example, "3, 7" becomes "3,7", which adds " and
                    // t3.UserTeamID in (3,7) ". A non-numeric or empty item such as "3,,7" throws
                    // FormatException, which ends up in the -9 response.
                    string teamIds = string.Join(",", model.DoPerson.Split(',').Select(id => int.Parse(id.Trim()).ToString()));
                    idList = idList + " and t3.UserTeamID in (" + teamIds + ") ";
                }
                if (!string.IsNullOrEmpty(model.KeyName))
                {
                    // Single quotes in the search text are doubled before it is formatted into the
                    // SQL. A keyword replaces the unfiltered base query; otherwise sql1 is the
                    // template returned as is.
                    sql1 = string.Format(Const.SQL_Select_CommonUserSelect_ZENMEFEN, model.KeyName.Replace("'", "''"));
                }
                // The same sql1 and team filter feed both the count and the page query, so total
                // matches the rows being paged. With an empty DoPerson, idList stays "" and no
                // team filter is applied.
                string strSql = string.Format(Const.SQL_Select_CommonUserCount, sql1, idList);
                flag = DbHelperSQL.GetCount(strSql);
                // The third argument is PageIndex times PageSize; for example, PageIndex 2 and
                // PageSize 10 give 20.
                string jsonstr = string.Format(Const.SQL_Select_ListSplit, sql1, model.PageSize, model.PageIndex * model.PageSize, idList);


                DataTable dt = DbHelperSQL.Query(jsonstr).Tables[0];

                return UTF8Coding(Model.HttpResult.toAxios(200, JsonConvert.SerializeObject(new { total = flag, rows = dt })));
            }
            catch (Exception ex)
            {
                return UTF8Coding(Model.HttpResult.toAxios(-9, ex.Message));
            }

        }
        #endregion 客户跟进人 获取 选择类型

        #region 得到每个表的探究项目的列表

        /// <summary>
        /// 得到每个表的探究项目的列表
        /// </summary>
        /// <returns></returns>
        public String GetZENMEFENUserLimit()
        {
            string sql = string.Format(Const.SQL_Select_GetZENMEFENUserLimit);

            // Only the first table of the result is encoded and returned.
            DataTable dt = DbHelperSQL.Query(sql).Tables[0];

            return UTF8Coding(dt);
        }
        #endregion 得到每个表的探究项目的列表

        private bool IsFileAllowed(FileInfo f)
        {
            // Maps the item's Url to a physical path under the application through Server.MapPath
            // and reports whether a file exists there.
            return System.IO.File.Exists(Server.MapPath(f.Url));

        }
    }
}
