/*
 * Handles tag-management requests on WLTManageController. It stores delete and filter parameters
 * in session for the tag view, deletes a tag record, saves tag selections and deletes a tag icon.
 * The two delete actions first pass Checkauthority.Check with a function code. They then call
 * WLTManageBLL scoped to the logged-in user's NodeTag and report through Message with localized
 * resource strings. SaveTagsSetting reads Session["TagsSelect"], which this code never sets, so it
 * relies on an earlier request having filled it. Exceptions are caught and only their message is
 * returned.
 */
using System;
using System.Web;
using System.Web.Mvc;
using EVTAVIA.Models;
using WLTGJ.DBUtility;
using WlgjCommon;
using System.Web.UI.WebControls;
using System.Web.UI;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.HPSF;


namespace EVTAVIA.Controllers
{
    public partial class WLTManageController : BaseController
    {
        #region 标签信息操作
        public ActionResult UpdateTags()
        {
            // Parameters are copied into session only when Operate is "202064"; otherwise the view
            // renders with whatever session values earlier requests left.
            if (Request["Operate"] == "202064")
            {
                Session["deleteID"] = Request["deleteID"];
                Session["TagIndustryLoad"] = Request["TagIndustryLoad"];
                Session["TagSortLoad"] = Request["TagSortLoad"];
            }
            return View();
        }
        /// <summary>
        /// 删除标签信息
        /// </summary>
        /// <returns></returns>
        public ActionResult DeleteTags()
        {
            try
            {
                if (Checkauthority.Check(this, (int)FunctionEnum.删除, Convert.ToUInt32("202064")))
                {
                    // A return of 0 counts as success; any other value gives the failure message
                    // with code "9".
                    if (WLTManageBLL.DeleteInterface(Request["deleteID"],loginUser.NodeTag) == 0)
                    {
                        // The cache is rebuilt only after a successful delete, so cached elements
                        // stop showing the removed record.
                        WlgjCacheManage.InitialWlgjCacheElements();
                        return Message(Resources.lang.RecordDeleteSucceeded, "0");
                        
                    }
                    return Message(Resources.lang.RecordDeleteFailed, "9");
                }
                return Message(Resources.lang.暂无权限进行此操作);
            }
            catch (Exception ex)
            {
                return Message(ex.Message);
            }
        }
        
        /// <summary>
        /// 保存标签设置
        /// </summary>
        /// <returns></returns>
        public ActionResult SaveTagsSetting()
        {
            try
            {
                // The session value is split on commas and only even-indexed entries are used, so
                // "a,x,b,y" yields a and b. If the session key is absent, ToString throws, and the
                // catch returns that exception's message.
                string[] checkBoxValue = Session["TagsSelect"].ToString().Split(new char[] {','});
                
                string[] TagID=(Request["TagID"]).Split(new char[] {','}) ;
                
                int CheckBoxCount=0;
                // RelateGoodsType is called with the same arguments once for each even-indexed
                // TagID entry, for every selected value.
                for(int i=0;i<checkBoxValue.Length;i+=2)
                {
                    for (int k = 0; k < TagID.Length; k += 2)
                    {
                        WLTManageBLL.RelateGoodsType(checkBoxValue[i], loginUser.NodeTag);
                    }
                }
                for (int i = 0; i < checkBoxValue.Length; i+=2)
                {
                    for (int j = 0; j < TagID.Length; j+=2)
                    {
                        // A selection/tag pair is counted only when CheckTagIsCheck returns zero
                        // or less and CheckTagOwnedByUser returns more than zero.
                        if (WLTManageBLL.CheckTagIsCheck(checkBoxValue[i], TagID[j], loginUser.NodeTag) <= 0)
                        {
                            string useridString = loginUser.UserID.ToString();
                            
                            if (WLTManageBLL.CheckTagOwnedByUser(useridString, checkBoxValue[i], TagID[j], loginUser.NodeTag) > 0)
                            {
                                CheckBoxCount += 1;
                            }
                        }
                    }
                }
                // Success needs at least two counted pairs, or a TagID with a single entry
                // whatever the count, so TagID "5" with nothing counted still reports success.
                if (CheckBoxCount > 1)
                {
                    return Message(Resources.lang.操作成功);
                }
                else if (TagID.Length == 1)
                {
                    return Message(Resources.lang.操作成功);
                }
                return Message(Resources.lang.系统错误);
            }
            catch (Exception ex)
            {
                return Message(ex.Message);
            }
        }
        #endregion

        #region 标签图标操作
        /// <summary>
        /// 删除标签图标方法
        /// </summary>
        /// <returns></returns>
        public ActionResult DeletePhotes()
        {
            try
            {
                if (Checkauthority.Check(this, (int)FunctionEnum.删除, Convert.ToUInt32("72046")))
                {
                    // The icon is removed only when CheckTagPhote finds a match above zero;
                    // otherwise the no-permission message is returned.
                    if (WLTManageBLL.CheckTagPhote(Request["PhoteID"], Request["DeleteTag"], loginUser.NodeTag) > 0)
                    {
                        // A return of 0 from RemoveTagPhote means the icon was removed.
                        if (WLTManageBLL.RemoveTagPhote(Request["PhoteID"], Request["DeleteTag"], loginUser.NodeTag) == 0)
                        {
                            return Message(Resources.lang.RecordDeleteSucceeded);
                        }
                        return Message(Resources.lang.RecordDeleteFailed, "9");
                    }
                    return Message(Resources.lang.暂无权限进行此操作);
                }
                return Message(Resources.lang.暂无权限进行此操作);
            }
          
            catch (Exception ex)
            {
                return Message(ex.Message);
            }
        }

        #endregion


        /// <summary>
        /// Returns the view without setting any model or session data.
        /// </summary>
        public ActionResult SelectLodeForSearch()
        {
            return View();
        }
    }
}
