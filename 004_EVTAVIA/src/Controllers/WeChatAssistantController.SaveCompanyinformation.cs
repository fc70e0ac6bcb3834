/*
 * Takes a company registration form post, checks that the company name and handling person are
 * filled in, and saves the record against this machine's device key through
 * getWEBEditionName().Newsavedata. SaveData first validates with isinfo. It then asks issysid
 * whether a row already exists for the same key, which decides whether the posted action value or
 * a new BiaoShi value becomes the record id. Results go back to the client as Resources.Status
 * strings. setcompapi separately serializes the server address columns of a table's first row
 * behind a "||"-delimited prefix.
 */
using BLL;
using DBUtility;
using Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Data;
using System.Web;
using System.Web.Mvc;

namespace EVTAVIA.Controllers
{
    public partial class WeChatAssistantController : BaseController
    {
        /// <summary>
        /// Every value is read from the posted form body; the "action" field carries the existing
        /// record id that is used when the device already has a row.
        /// </summary>
        public ActionResult SaveCompanyinformation()
        {
            var action = Request.Form["action"];
            var _userfullname = Request.Form["_userfullname"];
            var _person = Request.Form["_person"];
            var _persontel = Request.Form["_persontel"];
            var _hy = Request.Form["_hy"];
            var _shen = Request.Form["_shen"];
            var _shi = Request.Form["_shi"];
            var PCUrl = Request.Form["PCUrl"];//服务端地址
            var PCPort = Request.Form["PCPort"];//服务端口
            var WXSerUrl = Request.Form["WXSerUrl"];
            var comment = Request.Form["comment"];//备注

            // The returned text is a plain status string from SaveData, not a serialized object,
            // and is sent to the client unchanged.
            string json = SaveData(action, _userfullname, _person, _persontel, _hy, _shen, _shi, PCUrl, PCPort, WXSerUrl, comment);
            return Content(json);
        }


        #region API
        #region 保存数据
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="_userfullname">公司名字</param>
        /// <param name="_person">经办人</param>
        /// <param name="_persontel">联系人电话号码</param>
        /// <param name="comment">备注</param>
        /// <returns></returns>
        private string SaveData(string _comparyid, string _userfullname, string _person, string _persontel, string _hy, string _shen, string _shi, string PCUrl, string PCPort, string WXSerUrl, string comment)
        {
            // Name is checked before person, so with both empty the result is status_error3, and
            // with only person empty it is status_error4.
            string msg = isinfo(_userfullname, _person, _persontel);
            // The same device key serves as SysID for both the save and the follow-up lookup.
            string sysid = SelectSoleDeviceKey();
            if (msg == Resources.Status.status_success)
            {
                var bl = false;
                var sr = WlgjConfigReader.Concern.BasicDALBase.BasicDALResolution(Request);
                string compareid = new BiaoShi().ToString();
                // Province and city are stored as one comma-joined value, e.g. "A" and "B" become
                // "A,B", and two null parts become ",".
                string pca = _shen + "," + _shi;
                // issysid looks up rows by the same device key, so an existing row switches the id
                // from the freshly made BiaoShi string to the posted action value.
                if (issysid())
                {
                    compareid = _comparyid;
                    getWEBEditionName().Newsavedata(DBName, sysid, _userfullname, _hy, pca, _person, _persontel, PCUrl, PCPort, comment, WXSerUrl, compareid);
                }
                else
                {
                    getWEBEditionName().Newsavedata(DBName, sysid, _userfullname, _hy, pca, _person, _persontel, PCUrl, PCPort, comment, WXSerUrl, compareid);
                }
                if (bl)
                {
                    SetVotes(getWEBEditionName().getdatatable(" where SysID='" + sysid.Replace("'", "''") + "'"));
                    return Resources.Status.status_success2;
                }
                else
                {
                    return Resources.Status.status_error;
                }
            }
            else
            {
                // The validation message is returned as is, so the client can tell which required
                // field was empty.
                return msg;
            }
        }

        #endregion
        #endregion


        #region Checkout-Method
        #region 处理验证问题
        /// <summary>
        /// 处理验证问题
        /// </summary>
        /// <param name="_userfullname"></param>
        /// <param name="_person"></param>
        /// <param name="_persontel"></param>
        /// <returns></returns>
        private string isinfo(string _userfullname, string _person, string _persontel)
        {
            // IsNullOrEmpty lets a whitespace-only value through as filled in.
            if (string.IsNullOrEmpty(_userfullname))
            {
                return Resources.Status.status_error3;
            }
            else if (string.IsNullOrEmpty(_person))
            {
                return Resources.Status.status_error4;
            }
            else
                return Resources.Status.status_success;
        }

        /// <summary>
        ///得到唯一机器码 当前机器是否已有系统设置
        /// </summary>
        /// <returns> true or false </returns>
        private bool issysid()
        {
            // Returns true when at least one row matches the device key; a null table counts as no
            // saved setting.
            string sid = SelectSoleDeviceKey();
            var sr = WlgjConfigReader.Concern.BasicDALBase.BasicDALResolution(Request);
            // Single quotes in the key are doubled before being spliced into the where clause, so
            // they stay inside the SQL string literal.
            DataTable dt = getWEBEditionName().getdatatable(" where SysID='" + sid.Replace("'", "''") + "'");
            if (dt != null && dt.Rows.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion
        #endregion
        #region Suppiler-Method
        #region 客户端自动获取API服务端
        /// <summary>
        /// 客户端自动获取API服务端
        /// </summary>
        /// <param name="dt"></param>
        private void setcompapi(DataTable dt)
        {
            string onlinepath = "";
            Belrator_UserPCInfoModel ubj = new Belrator_UserPCInfoModel();
            var sr = WlgjConfigReader.Concern.BasicDALBase.BasicDALResolution(Request);
            ubj.PCHardWareInfo = RALMEVELPubClass.PCHardWareInfo;
            // Every field is read from row 0, so the caller must pass a table that has at least
            // one row containing these columns.
            ubj.PCUrl = dt.Rows[0]["PCUrl"].NotBeNull();
            ubj.PCPort = dt.Rows[0]["PCPort"].NotBeNull();
            ubj.WXSerUrl = dt.Rows[0]["WXPCUrl"].NotBeNull();
            ubj.WXSerport = dt.Rows[0]["WXPCPort"].NotBeNull();
            ubj.WXSerID = dt.Rows[0]["WXPCID"].NotBeNull();
            ubj.YWSerID = dt.Rows[0]["YWPCID"].NotBeNull();
            ubj.YWSerUrl = dt.Rows[0]["YWPCUrl"].NotBeNull();
            ubj.YWSerport = dt.Rows[0]["YWPCPort"].NotBeNull();

            // The model is serialized with a DataTableConverter registered alongside the default
            // settings.
            string str = JsonConvert.SerializeObject(ubj, new JsonConverter[] { new DataTableConverter() });
            if (dt != null && dt.Rows.Count > 0)
            {
                // onlinepath comes from the WXSerUrl column, whereas the model's WXSerUrl property
                // was filled from WXPCUrl.
                if (!string.IsNullOrEmpty(dt.Rows[0]["WXSerUrl"].NotBeNull()))
                    onlinepath = dt.Rows[0]["WXSerUrl"].NotBeNull();
            }

            // The result has the form "||" + path + "||" + JSON; for example, path "x" gives
            // "||x||{...}", and an empty path gives "||||{...}".
            string json = "||" + onlinepath + "||" + str;
            string js = json.ToEscapeString();
        }
        #endregion


        #endregion
    }
}
