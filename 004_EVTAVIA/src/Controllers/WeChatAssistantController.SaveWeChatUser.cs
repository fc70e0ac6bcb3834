/*
 * Saves a WeChat user binding and builds Base64-encoded connection strings for this controller.
 * savedata looks the WeChat id up first: an existing row is updated in place. Otherwise it needs
 * an active record matching the given WeChat number, then calls saveretypeuser to log reconnect
 * rows before creating the binding. setapi and setapicheck resolve the same name segment from an
 * enterprise lookup keyed by the current user name, defaulting to "WxAPI". SqlEscape is applied to
 * every value spliced into the where clauses.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Model;
using BLL;
using DBUtility;
using Newtonsoft.Json;
using System.Data;
using ICSharpCode.SharpZipLib.Zip;

namespace EVTAVIA.Controllers
{
    public partial class WeChatAssistantController : BaseController
    {
        /// <summary>
        /// 保存数据
        /// </summary>
        private string savedata(string wxuserid, string _txtwxno, string _txttel, string _txtperson, string _txtcmarks, string _cblogin)
        {
            DBUtility.WEBEditionName.BaseWEBEditionName webB = getWEBEditionName();

            string compid = RALMEVELPubClass.PCHardWareInfo;//计算机硬件信息

            // A null DataTable is treated the same as a found row, so both lead to Update_Static
            // rather than creation.
            DataTable dt = Belrator_UserWeChatBLL.GetDataTable_Static(webB, DBName, " where  wechatid = '" + SqlEscape(wxuserid) + "' ");

            if (dt == null || dt.Rows.Count > 0)
            {
                bool bl = Belrator_UserWeChatBLL.Update_Static(webB, DBName, wxuserid, _txtwxno, _cblogin, _txttel, _txtperson, _txtcmarks);

                return md.ReturnYNtoCN(ref bl);
            }
            else
            {
                // A new binding is accepted only when an active row's xyzh equals the supplied
                // WeChat number; otherwise the failure message returns and nothing is written.
                DataTable dt2 = Belrator_UserWeChatBLL.GetDataTable_Static(webB, DBName, "where xyzh='" + SqlEscape(_txtwxno) + "' and IsActive=1 ");
                if (dt2 == null || dt2.Rows.Count <= 0)
                {
                    return "失败:此微信号不存在。";
                }


                // Reconnect rows are written before Create_Static runs, so they remain even if
                // creation then returns false.
                this.saveretypeuser(wxuserid);
                bool bl = Belrator_UserWeChatBLL.Create_Static(webB, DBName, wxuserid, _txtwxno, _cblogin, _txttel, _txtperson, _txtcmarks);

                return md.ReturnYNtoCN(ref bl);
            }
        }


        /// <summary> 设置重新接入用户
        /// 
        /// </summary>
        private void saveretypeuser(string userid)
        {
            DBUtility.WEBEditionName.BaseWEBEditionName webB = getWEBEditionName();

            // Every user whose spic is not a single space gets one reconnect row, keyed by a fresh
            // Guid, pairing that user's wechatid with the newly bound userid.
            DataTable dtuser = Belrator_UserWeChatBLL.GetDataTable_Static(webB, DBName, "where spic!=' ' ");
            if (dtuser.Rows.Count > 0)
            {
                for (int i = 0; i < dtuser.Rows.Count; i += 1)//生成新的需要重新连接的用户
                {
                    bool bl = webB.saveretypeuserdata(DBName, Guid.NewGuid().ToString(), md.TransToString(dtuser.Rows[i]["wechatid"]), userid);

                }
            }
        }


        /// <summary> 设置设置参数
        /// 
        /// </summary>
        private void setapi(DataTable dt)
        {
            DBUtility.WEBEditionName.BaseWEBEditionName webB = getWEBEditionName();
            // Only the first row of this table is read, for WxKey.
            DataTable dt2 = webB.getdataSendtable(DBName, "1=1");

            string wxapi = "WxAPI";
            Belrator_UserWeChatModel dbwx = new Belrator_UserWeChatModel();
            string compid = RALMEVELPubClass.PCHardWareInfo;
            string uname = this.GetUserName();
            dbwx.ComputerId = compid;
            dbwx.UserId = GetUserId();
            dbwx.WxKey = md.TransToString(dt2.Rows[0]["key"]); //Key
            // The dt rows are mapped by position, not by name, so rows 0 to 7 must arrive in this
            // order; fewer than eight rows raises IndexOutOfRangeException.
            dbwx.UserCode = md.TransToString(dt.Rows[0]["key"]); //Key
            dbwx.WxUserId = md.TransToString(dt.Rows[1]["key"]); //Userid
            dbwx.WxPassword = md.TransToString(dt.Rows[2]["key"]); //Password
            dbwx.LoginUserId = md.TransToString(dt.Rows[3]["key"]); //Userid
            dbwx.DefaultPass = md.TransToString(dt.Rows[4]["key"]); //defaultpass

            dbwx.IntoType = md.TransToString(dt.Rows[5]["key"]); //intoType
            dbwx.IntoProgram = md.TransToString(dt.Rows[6]["key"]); //intoProgram

            dbwx.RemarkType = md.TransToString(dt.Rows[7]["key"]); //调整上下分的备注类型

            // The model is serialized to JSON and embedded after "&wxvalue=" in the string built
            // below.
            string result = JsonConvert.SerializeObject(dbwx, new JsonConverter[] { new Newtonsoft.Json.Converters.DataTableConverter() });

            // The nested query goes from the current user name to its company, then to that
            // company's master-plat WxAccount, then to game_user and enterprise; the first row's
            // xyzh replaces "WxAPI" only when it is non-empty.
            DataTable dttopmaster = Belrator_UserWeChatBLL.GetDataTable_Static(webB,
                " (select xyzh from enterprise where enterprise.[uniqueid] = (select xyzh from game_user where PhoneNumber = (select top 1 WxAccount from viewcompterlxr where ConnectionCom = (select top 1 comid from viewcompterlxr where roleuser = '" + SqlEscape(uname) + "') and plat = 'master'))) ");
            if (dttopmaster != null && dttopmaster.Rows.Count > 0)
            {
                if (!string.IsNullOrEmpty(md.TransToString(dttopmaster.Rows[0]["xyzh"])))
                {
                    wxapi = md.TransToString(dttopmaster.Rows[0]["xyzh"]);
                }
            }

            string x = "prefix" + wxapi + "&wxvalue=" + result;
            string x2 = CommFunc.Base64Encode(x);
        }


        /// <summary>设置进入判断通过的连接数
        /// 
        /// </summary>
        private string setapicheck(string wechatid)
        {
            DBUtility.WEBEditionName.BaseWEBEditionName webB = getWEBEditionName();

            string uname = this.GetUserName();
            string compid = RALMEVELPubClass.PCHardWareInfo;
            DataTable dttopmaster = Belrator_UserWeChatBLL.GetDataTable_Static(webB,
                " (select xyzh from enterprise where enterprise.[uniqueid] = (select xyzh from game_user where PhoneNumber = (select top 1 WxAccount from viewcompterlxr where ConnectionCom = (select top 1 comid from viewcompterlxr where roleuser = '" + SqlEscape(uname) + "') and plat = 'master'))) ");
            //子账号连接数
            string wxapi = "WxAPI";
            if (dttopmaster != null && dttopmaster.Rows.Count > 0)
            {
                if (!string.IsNullOrEmpty(md.TransToString(dttopmaster.Rows[0]["xyzh"])))
                {
                    wxapi = md.TransToString(dttopmaster.Rows[0]["xyzh"]);
                }
            }
            // Parts are joined in this fixed order. For example, with no enterprise match and
            // wechatid "abc", the text is "prefixWxAPIWxAPIHostabcname" followed by the hardware
            // info, and that text is then Base64-encoded.
            string[] s = { "prefix", wxapi, "WxAPIHost", wechatid, "name", compid };
            string result = string.Concat(s);
            string result2 = CommFunc.Base64Encode(result);
            return result2;
        }



        /// <summary>
        /// Renders the default view with no model.
        /// </summary>
        public ActionResult V_MiniProgram()
        {
            return View();
        }


        /// <summary>
        /// Single quotes are doubled, so O'Neil becomes O''Neil inside a quoted SQL literal; null
        /// stays null.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

    }


}
