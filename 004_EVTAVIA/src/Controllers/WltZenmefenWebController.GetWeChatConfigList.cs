/*
 * Serves web requests for customer-type configuration and per-user permission data, and each
 * public method returns a JSON string. Most methods pass their work to the object from
 * getWEBEditionName() along with the inherited DBName; the others build SQL text and run it
 * through DALHelper.Query, reading the first table. GetZENMEFENLimitTree, GetZENMEFENUserLimit and
 * GetZENMEFENUserLimitTeamWithLimitName pass caller values through SqlEscape before placing them
 * in quoted literals. Results are wrapped in WebResResult, wrapped in JsonHelper.RetMsg with a
 * success flag, message and optional total count, or serialized with no wrapper.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web.Http;
using Model;
using BLL;
using Newtonsoft.Json;
using static Model.WeChatModel;
using System.Data.SqlClient;
using static Model.RalmevelZenmefenModel;
using Common;
using System.Net.Http;

namespace EVTAVIA.Controllers
{
    public partial class WltZenmefenWebController : BaseController
    {
        /// <summary>查询微信配置集合</summary>
        /// <param Name="Model"></param>
        /// <returns></returns>
        public string GetWeChatConfigList(string Type)
        {
            WebResResult model = new WebResResult();
            // The failure code is set before the try, so the catch path returns it unchanged along
            // with the exception message and an empty table.
            model.ResultCode = TDO.ResultCodes.操作有误未能成功;
            try
            {
                string strWhere = "";
                string strSql = string.Format("", UserID);

                // Two queries run in order. When the first returns at least one row, a value from
                // its first row becomes strWhere and is spliced into the text of the second query;
                // with no rows, strWhere stays empty.
                DataTable dt = DALHelper.Query(strSql).Tables[0];

                if (dt.Rows.Count > 0)
                {
                    strWhere = dt.Rows[0][""].ToString();
                }
                string data = "";
                data = string.Format("" + strWhere + "", new object[0]);

                DataTable dtGet = DALHelper.Query(data).Tables[0];

                // The success code replaces the failure code only after both queries have
                // completed without throwing.
                model.ResultCode = TDO.ResultCodes.查询成功;
                model.Data = dtGet;
                return Common.SerializeHelper.SerializeToStr(model);
            }
            catch (Exception ex)
            {
                model.ResultMsg = ex.Message;
                model.Data = new DataTable();
                return Common.SerializeHelper.SerializeToStr(model);
            }
        }

        #region 客户通类型集合
        /// <summary>客户通类型集合</summary>
        /// <param Name="Model"></param>
        /// <returns></returns>
        public string GetZENMEFENPtype(Model.RalmevelZenmefenModel.GetZENMEFENPtypeModel model)
        {
            #region 方法具体实现
            try
            {
                int TotalCount = 0;
                // The data layer fills TotalCount by reference, and it is returned next to the
                // rows so the caller can page.
                DataTable dt = getWEBEditionName().GetZENMEFENPtype(model, ref TotalCount, DBName);

                return Common.SerializeHelper.SerializeToStr(Common.JsonHelper.RetMsg(true, "", dt, TotalCount));

            }
            catch (Exception ex)
            {
                // On failure the response carries both the short message and the full exception
                // text.
                return Common.SerializeHelper.SerializeToStr(Common.JsonHelper.RetMsg(false, ex.Message, ex.ToString()));
            }
            #endregion
        }
        #endregion

        #region 检查客户通类型是否含有子节点
        /// <summary>检查客户通类型是否含有子节点</summary>
        /// <param Name="Model"></param>
        /// <returns></returns>
        public string BoolZENMEFENPtypeHaveSon(string ParID, string From)
        {
            #region 方法具体实现
            // There is no try/catch here, so any exception from the data layer reaches the caller,
            // and the string comes back as-is without the RetMsg wrapper.
            string Res = getWEBEditionName().BoolZENMEFENPtypeHaveSon(ParID, From, DBName);
            return Res;
            #endregion
        }
        #endregion

        #region 客户通客户列表
        /// <summary>客户通客户列表</summary>
        /// <param Name="Model"></param>
        /// <returns></returns>
        public string GetZENMEFENUser(string StypeID, string BtypeName, string Mobile, string Person, int Page, int PageSize)
        {
            #region 方法具体实现
            try
            {
                int TotalCount = 0;
                // Page and PageSize are passed straight through, and the data layer sets
                // TotalCount by reference.
                DataTable dt = getWEBEditionName().GetZENMEFENUser(StypeID, BtypeName, Mobile, Person, ref TotalCount, Page, PageSize, DBName);

                return Common.SerializeHelper.SerializeToStr(Common.JsonHelper.RetMsg(true, "", dt, TotalCount));

            }
            catch (Exception ex)
            {
                // Unlike the neighbouring methods, only the message is returned on failure, not
                // the full exception text.
                return Common.SerializeHelper.SerializeToStr(Common.JsonHelper.RetMsg(false, ex.Message));
            }
            #endregion
        }
        #endregion

        #region 客户通类型集合-只会服务(只会服务，有需求分配给他的客户)
        /// <summary>客户通类型集合-只会服务</summary>  
        /// <param Name="Model"></param>
        /// <returns></returns>
        public string GetZENMEFENUserPtype(Model.RalmevelZenmefenModel.GetZENMEFENUserPtypeModel model)
        {
            #region 方法具体实现
            try
            {
                int TotalCount = 0;
                DataTable dt = getWEBEditionName().GetZENMEFENUserPtype(model, ref TotalCount, DBName);

                return Common.SerializeHelper.SerializeToStr(Common.JsonHelper.RetMsg(true, "", dt, TotalCount));

            }
            catch (Exception ex)
            {
                return Common.SerializeHelper.SerializeToStr(Common.JsonHelper.RetMsg(false, ex.Message, ex.ToString()));
            }
            #endregion
        }
        #endregion


        /// <summary>
        ///  权限树，每个用户拥有的对类型访问权限
        /// </summary>
        /// <param Name="TeamID"></param>
        /// <returns></returns>
        public string GetZENMEFENUserLimitTeam(string TeamID)
        {
            // The tree is built from team flag "1", and the resulting list of anonymous objects is
            // serialized as a JSON array.
            List<object> entityList = this.GetZENMEFENLimitTree("1");

            return Common.SerializeHelper.SerializeToStr(entityList);
        }

        /// <summary>
        /// Returns one node for each Wlt_ZENMEFENUserConfig row whose CommFlg equals TeamID, and
        /// each node's expanded value comes from GetSon.
        /// </summary>
        public List<object> GetZENMEFENLimitTree(string TeamID)
        {
            List<object> entityList = new List<object>();
            // Defaulting here means an empty request still returns the root level instead of
            // matching rows with an empty flag.
            if (string.IsNullOrEmpty(TeamID))
            {
                TeamID = "1"; //根节点 核心团队
            }
            string strSql = "SELECT * FROM Wlt_ZENMEFENUserConfig where CommFlg = '" + SqlEscape(TeamID) + "'";

            DataTable dtSub = DALHelper.Query(strSql).Tables[0];

            foreach (DataRow item in dtSub.Rows)
            {
                // Both branches produce the same id, name and expanded fields. A node gets checked
                // = true only when CheckUserZENMEFENCommFlg returns true for its KHTID with flag
                // "1"; the @ prefix lets the keyword checked serve as the property name.
                if (CheckUserZENMEFENCommFlg(item["KHTID"].ToString(), "1") == false)
                {
                    entityList.Add(new
                    {
                        id = item["KHTID"].ToString(),
                        name = item["ZENMEFENName"].ToString(),
                        expanded = this.GetSon(item["KHTID"].ToString())
                    });
                }
                else
                {
                    entityList.Add(new
                    {
                        id = item["KHTID"].ToString(),
                        name = item["ZENMEFENName"].ToString(),
                        expanded = this.GetSon(item["KHTID"].ToString()),
                        @checked = true
                    });
                }


            }

            return entityList;
        }


        #region 单个用户的客户通配置信息
        public string GetZENMEFENUserLimit(Model.RalmevelZenmefenModel.GetZENMEFENUserLimitModel model)
        {
            try
            {
                // Returns the CommFlg values of config rows that have the requested Type and whose
                // KHTID appears among the ZENMEFENTypeID values linked to model.KHTID in
                // Wlt_ZENMEFENUserPtype.
                string strSql = "SELECT CommFlg FROM Wlt_ZENMEFENUserConfig where Type = '" + SqlEscape(model.Type) + "' and KHTID in (Select ZENMEFENTypeID FROM Wlt_ZENMEFENUserPtype where KHTID = '" + SqlEscape(model.KHTID) + "')";
                DataTable dt = DALHelper.Query(strSql).Tables[0];

                return Common.SerializeHelper.SerializeToStr(Common.JsonHelper.RetMsg(true, "", dt));

            }
            catch (Exception ex)
            {
                return Common.SerializeHelper.SerializeToStr(Common.JsonHelper.RetMsg(false, ex.Message, ex.ToString()));
            }
            #endregion
        }
        /// <summary>
        /// [根据权限名称]查询存在该权限的所有团队
        /// </summary>
        /// <param Name="LimitName"></param>
        /// <returns></returns>
        public string GetZENMEFENUserLimitTeamWithLimitName(string LimitName)
        {
            // Matches any TeamSign that contains LimitName as a substring. An empty LimitName
            // gives '%%', which matches every non-null TeamSign.
            string strSql = "SELECT TeamSign FROM WB_TeamNode where TeamSign like '%" + SqlEscape(LimitName) + "%' ";
            DataTable dt = DALHelper.Query(strSql).Tables[0];
            // The table is serialized directly, without the RetMsg wrapper the other methods use.
            return Common.SerializeHelper.SerializeToStr(dt);
        }

        /// <summary>
        /// 转义SQL字符串中的特殊字符
        /// </summary>
        /// <param Name="value"></param>
        /// <returns></returns>
        private static string SqlEscape(object value)
        {
            // Null and empty input both give an empty string. Otherwise each backslash and each
            // single quote is doubled, so it's becomes it''s and stays within the surrounding
            // quotes.
            string text = Convert.ToString(value);
            if (string.IsNullOrEmpty(text))
            {
                return "";
            }
            return text.Replace("\\", "\\\\").Replace("'", "''");
        }

    }
}
