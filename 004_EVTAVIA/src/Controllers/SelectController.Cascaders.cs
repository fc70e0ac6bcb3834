/*
 * Supplies the JSON data behind hierarchical category pickers and a few flat selection lists.
 * GetTreeSelect asks getWEBEditionName().GetTreeSelect for the child rows of one parent id within
 * a type code, and recurses into every row whose JB is below 2, so one call returns the whole
 * nested subtree. Each Cascader action pairs a fixed type code with a fixed root id, passes the
 * tree through JsonReturnMessage and allows GET requests. The flat loaders convert a DataTable
 * with WLDCache.getDataTableToObjectList instead of building a tree.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Data;
using BLL;
using Model;
using System.Web;
using System.Web.SessionState;
using DBUtility;
using System.Data.SqlClient;
using WlgjCommon;
using ClassLibraryMD;
namespace EVTAVIA.Controllers
{
    public partial class SelectController : BaseController
    {
        #region 树状结构
        /// <summary>
        /// 添加数据Maintain 层次选择
        /// </summary>
        /// <param name="DBName"></param>
        /// <param name="TypeT"></param>
        /// <param name="id"></param>
        /// <param name="disabled"></param>
        /// <returns></returns>
        public List<object> GetTreeSelect(string DBName, string TypeT, string id,bool disabled)
        {
            // Builds one level of a category tree for the picker. Rows whose JB is 2 or more
            // become leaf entries; shallower rows get their children loaded through
            // GetTreeSelect itself, so the whole subtree is built on the server in one request.
            List<object> list = new List<object>();
            DataTable TypeList = new DataTable();
            // The returned rows must carry JB, TYPEID and TYPENAME columns; the loop below reads
            // all three by name.
            TypeList = getWEBEditionName().GetTreeSelect(DBName, TypeT, id);
            foreach (DataRow dr in TypeList.Rows)
            {
                // A DBNull or non-numeric JB makes Convert.ToInt32 throw, failing the whole
                // request. Example: a row with JB 1 becomes a branch and its TYPEID becomes the
                // parent id of the next query, while its JB 2 children become leaves.
                if (Convert.ToInt32(dr["JB"]) >= 2)
                {
                    // Only leaf entries receive the disabled flag, so with disabled true the
                    // branches can still be expanded but their leaves are marked disabled.
                    list.Add(GetData(dr["TYPEID"].ToString(), dr["TYPENAME"].ToString(), disabled));
                }
                else
                {
                    // The recursion ends only when a level returns no rows or only rows with JB of
                    // 2 or more; a deep branch costs one database query per level.
                    list.Add(GetData(dr["TYPEID"].ToString(), dr["TYPENAME"].ToString(), GetTreeSelect(DBName, TypeT, dr["TYPEID"].ToString(), disabled)));
                }
            }
            return list;
        }
        /// <summary>
        /// Uses the same query and the same JB test as GetTreeSelect but never recurses, so it
        /// returns a single level. Shallow rows get an empty child list and their own TYPEID
        /// through GetDto, while deeper rows become entries without children.
        /// </summary>
        public List<object> GetCascaderData(string DBName, string TypeT, string id, bool disabled)
        {
            List<object> list = new List<object>();
            DataTable TypeList = new DataTable();
            TypeList = getWEBEditionName().GetTreeSelect(DBName, TypeT, id);
            foreach (DataRow dr in TypeList.Rows)
            {
                if (Convert.ToInt32(dr["JB"]) >= 2)
                {
                    list.Add(GetDto(dr["TYPEID"].ToString(), dr["TYPENAME"].ToString(), disabled));
                }
                else
                {
                    list.Add(GetDto(dr["TYPEID"].ToString(), dr["TYPENAME"].ToString(), new List<object>(), dr["TYPEID"].ToString(), disabled));
                }
            }
            return list;
        }
        #region Maintain加载选择
        /// <summary>
        /// 批发加载选择（不显示末级节点）
        /// </summary>
        /// <returns></returns>
        public ActionResult GetCascaderBtypeNoSonnum()
        {
            // Differs from GetCascaderBtype only in passing disabled true, which marks every leaf
            // entry as disabled.
            List<object> D = GetTreeSelect(DBName, "01", "11", true);
            // JsonRequestBehavior.AllowGet is needed because ASP.NET MVC otherwise refuses to
            // return a JsonResult to a GET request.
            JsonResult data = new JsonResult(); data.Data = JsonReturnMessage(D); data.JsonRequestBehavior = JsonRequestBehavior.AllowGet;
            return data;
        }
        /// <summary>
        /// 批发加载选择
        /// </summary>
        /// <returns></returns>
        public ActionResult GetCascaderBtype()
        {
            List<object> D = GetTreeSelect(DBName, "01", "11", false);
            JsonResult data = new JsonResult(); data.Data = JsonReturnMessage(D); data.JsonRequestBehavior = JsonRequestBehavior.AllowGet;
            return data;
        }
        /// <summary>
        /// 采购加载选择
        /// </summary>
        /// <returns></returns>
        public ActionResult GetCascaderPtype()
        {
            List<object> D = GetTreeSelect(DBName, "02", "13", false);
            JsonResult data = new JsonResult(); data.Data = JsonReturnMessage(D); data.JsonRequestBehavior = JsonRequestBehavior.AllowGet;
            return data;
        }
        /// <summary>
        /// 采购加载选择(更新)
        /// </summary>
        /// <returns></returns>
        public ActionResult GetCascaderPtypeMoreData()
        {
            List<object> D = GetTreeSelect(DBName, "02", "13", false);
            // For users whose Lx is 1 or 4 the default tree is built first and then discarded, and
            // the tree rooted at the user's Yid is returned instead.
            if (CurrUser.Lx == 1 || CurrUser.Lx == 4)
            {
                D = GetTreeSelect(DBName, "02", CurrUser.Yid, false);
            }
            JsonResult data = new JsonResult(); data.Data = JsonReturnMessage(D); data.JsonRequestBehavior = JsonRequestBehavior.AllowGet;
            return data;
        }

        /// <summary>
        /// 企业类型
        /// </summary>
        /// <returns></returns>
        public ActionResult GetCascaderEtype()
        {
            // As in the other Cascader actions, the type code and root id pair alone decides which
            // subtree is returned; only disabled and the root id vary between otherwise identical
            // actions.
            List<object> D = GetTreeSelect(DBName, "03", "03", false);
            JsonResult data = new JsonResult(); data.Data = JsonReturnMessage(D); data.JsonRequestBehavior = JsonRequestBehavior.AllowGet;
            return data;
        }
        /// <summary>
        ///查询加载选择 
        /// </summary>
        /// <returns></returns>
        public ActionResult GetCascaderStock()
        {
            List<object> D =GetTreeSelect(DBName, "04", "01", false);
            JsonResult data = new JsonResult(); data.Data = JsonReturnMessage(D); data.JsonRequestBehavior = JsonRequestBehavior.AllowGet;
            return data;
        }
        /// <summary>
        ///服务类型
        /// </summary>
        /// <returns></returns>
        public ActionResult GetCascaderSType()
        {
            List<object> D = GetTreeSelect(DBName, "06", "23", false);
            JsonResult data = new JsonResult(); data.Data = JsonReturnMessage(D); data.JsonRequestBehavior = JsonRequestBehavior.AllowGet;
            return data;
        }
        /// <summary>
        /// 加载供应内部往来单位类型
        /// </summary>
        /// <returns></returns>
        public ActionResult GetoolinteBTypeLodeTemplateSelect()
        {
             JsonResult data = new JsonResult();
            // The route templates of the signed-in account set, as the signed-in user may pick them.
            data.Data = JsonReturnMessage(WLDCache.getDataTableToObjectList(getWEBEditionName().GetAllLinesTemplateForSelect(DBName, LoginId)));
            data.JsonRequestBehavior = JsonRequestBehavior.AllowGet;
            return data;
        }
        /// <summary>
        /// 加载供应内部往来单位类型
        /// </summary>
        /// <returns></returns>
        public ActionResult GetoolinteBTypeLodeSelect()
        {
            JsonResult data = new JsonResult();
            // Every route of the signed-in account set.
            data.Data = JsonReturnMessage(WLDCache.getDataTableToObjectList(getWEBEditionName().GetAllLinesForSelect(DBName)));
            data.JsonRequestBehavior = JsonRequestBehavior.AllowGet;
            return data;
        }
        /// <summary>
        /// 加载供应内部往来单位价格
        /// </summary>
        /// <returns></returns>
        public ActionResult GetBelratorPriceType()
        {
            JsonResult data = new JsonResult(); 
            // The price types of the signed-in account set.
            data.Data = JsonReturnMessage(WLDCache.getDataTableToObjectList(DALHelper.Query("select * from Belrator_PriceType").Tables[0]));
            data.JsonRequestBehavior = JsonRequestBehavior.AllowGet;
            return data;
        }
        #endregion
        #region 基础档案选择加载
        /// <summary>
        /// 基础档案往来单位类型
        /// </summary>
        /// <returns></returns>
        public ActionResult GetBelratorBtypeClassCascader()
        {
            // Uses the same GetTreeSelect path as the Maintain pickers, so leaves start at JB 2
            // here as well.
            List<object> D = GetTreeSelect(DBName, "08", "26", false);
            JsonResult data = new JsonResult(); data.Data = JsonReturnMessage(D); data.JsonRequestBehavior = JsonRequestBehavior.AllowGet;
            return data;
        }
        /// <summary>
        ///  基础档案往来单位级次
        /// </summary>
        /// <returns></returns>
        public ActionResult GetBelratorBtypeLevelCascader()
        {
            List<object> D = GetTreeSelect(DBName, "10", "25", false);
            JsonResult data = new JsonResult(); data.Data = JsonReturnMessage(D); data.JsonRequestBehavior = JsonRequestBehavior.AllowGet;
            return data;
        }
        /// <summary>
        /// 基础档案往来单位区域
        /// </summary>
        /// <returns></returns>
        public ActionResult GetBelratorBtypeAreaCascader()
        {
            List<object> D = GetTreeSelect(DBName, "09", "16", false);
            JsonResult data = new JsonResult(); data.Data = JsonReturnMessage(D); data.JsonRequestBehavior = JsonRequestBehavior.AllowGet;
            return data;
        }
        #endregion

        #endregion
    }
}
