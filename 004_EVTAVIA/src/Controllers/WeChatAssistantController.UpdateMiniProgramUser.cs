/*
 * Controller actions for mini-program user records. UpdateMiniProgramUser reads form fields. It
 * then either looks up a record by the request ID or, after two duplicate checks on phone and
 * password, runs a query built from the inputs. The resulting table and a session key string go to
 * UploadMiniProgramUserInfo, and only a matching result leads to the save call. SaveMiniProgram
 * updates a record by id, or checks the phone before updating with a different key string.
 * RelieveMiniProgramUsers deletes a record only after its upload call returns a matching string.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Data;
using DBUtility.WEBEditionName;
using System.Web.Services;
using System.Text;
using DBUtility;
using System.IO;
using Newtonsoft.Json;
using Singletons;


namespace EVTAVIA.Controllers
{
    public partial class WeChatAssistantController : BaseController
    {
        //微信小程序更新用户信息
        public ActionResult UpdateMiniProgramUser()
        {
            try
            {
                // Each field is read from the request by a key taken from the string table, so an
                // absent field arrives as null.
                string strID = this.Request[StringTable.GetString(259771)];
                string _password = this.Request[StringTable.GetString(138716)];
                string _txttel = this.Request[StringTable.GetString(97582)];
                string _txtperson = this.Request[StringTable.GetString(260876)];
                string _txtcmarks = this.Request[StringTable.GetString(260070)];
                string _cblogin = this.Request[StringTable.GetString(61151)];
                string checkCode = this.Request[StringTable.GetString(188792)];
                // Each branch below assigns this one of two fixed strings, which is then passed to
                // UploadMiniProgramUserInfo.
                string sessionkey = "";

                BaseWEBEditionName _db = SingletonHolder0503.Invoke(StaticHolder1042.Invoke(this));
                // A fresh GUID is the default user id; only the request-ID branch replaces it with
                // strID.
                string wxuserid = Guid.NewGuid().ToString();
                DataTable dt = new DataTable();
                string rs;
                // The null-or-empty test on strID becomes 1 or 0 and is compared with a constant
                // to choose between the lookup branch and the create branch.
                if ((string.IsNullOrEmpty(strID) ? 1 : 0) == IntConstants.GetInt(103448))
                {
                    dt = _db.GetMiniProgramUsers(this.DBName, string.Concat(StringTable.GetString(260899), strID, StringTable.GetString(28575)));
                    if (dt.Rows.Count > IntConstants.GetInt(103452))
                    {
                        // Runs only when the lookup returns more rows than the threshold, and uses
                        // the row at the constant index together with checkCode.
                        Sentinel120.Call(dt.Rows[IntConstants.GetInt(103456)], StringTable.GetString(62230), checkCode);
                    }
                    wxuserid = strID;
                    sessionkey = StringTable.GetString(202064);
                }
                else
                {
                    sessionkey = StringTable.GetString(12103);
                    // Both lookups take the first table returned by Holder008, one filtered on the
                    // phone and one on the password.
                    DataTable wxdt = Holder008.Call(DBUtility.DBManager.SQLDBManger.getDbHelper(this.DBName), string.Concat(StringTable.GetString(260924), _txttel, StringTable.GetString(28575))).Tables[IntConstants.GetInt(103460)];
                    DataTable wxadt = Holder008.Call(DBUtility.DBManager.SQLDBManger.getDbHelper(this.DBName), string.Concat(StringTable.GetString(261035), _password, StringTable.GetString(261146))).Tables[IntConstants.GetInt(103464)];
                    // If either lookup finds rows above its threshold, a message is returned early
                    // and the query built below never runs.
                    if (wxdt.Rows.Count > IntConstants.GetInt(103468))
                    {
                        return EmberCatalog.Invoke(this, StringTable.GetString(261201));
                    }
                    if (wxadt.Rows.Count > IntConstants.GetInt(103472))
                    {
                        return EmberCatalog.Invoke(this, StringTable.GetString(261238));
                    }

                    DbHelperSQL getdbsql = DBUtility.DBManager.SQLDBManger.getDbHelper(this.DBName);

                    // Fixed fragments alternate with checkCode, marks, phone, password, the new
                    // GUID and the login flag, so the slot order decides the query text.
                    string[] sqlarr = StringArrayFactory.Create(IntConstants.GetInt(103476));
                    sqlarr[IntConstants.GetInt(103480)] = StringTable.GetString(261271);
                    sqlarr[IntConstants.GetInt(103484)] = checkCode;
                    sqlarr[IntConstants.GetInt(103488)] = StringTable.GetString(261288);
                    sqlarr[IntConstants.GetInt(103492)] = _txtcmarks;
                    sqlarr[IntConstants.GetInt(103496)] = StringTable.GetString(261311);
                    sqlarr[IntConstants.GetInt(103500)] = _txttel;
                    sqlarr[IntConstants.GetInt(103504)] = StringTable.GetString(261336);
                    sqlarr[IntConstants.GetInt(103508)] = _password;
                    sqlarr[IntConstants.GetInt(103512)] = StringTable.GetString(261357);
                    sqlarr[IntConstants.GetInt(103516)] = wxuserid;
                    sqlarr[IntConstants.GetInt(103520)] = StringTable.GetString(261394);
                    sqlarr[IntConstants.GetInt(103524)] = _cblogin;
                    sqlarr[IntConstants.GetInt(103528)] = StringTable.GetString(261413);
                    dt = Holder008.Call(getdbsql, string.Concat(sqlarr)).Tables[IntConstants.GetInt(103532)];
                }
                // Both branches meet here, and dt holds either the ID lookup result or the table
                // from the built query.
                rs = this.UploadMiniProgramUserInfo(dt, sessionkey, _txtcmarks, _txtperson);
                // Only a result equal to this string leads to saving. The save's boolean then
                // picks one of two response strings, and any other rs is returned unchanged.
                if (SingletonHolder0868.Invoke(rs, StringTable.GetString(137511)))
                {
                    bool isSaved = SingletonHolder108.Invoke(this, wxuserid, _txtcmarks, _txttel, _password, _cblogin, checkCode);
                    if (isSaved)
                    {
                        return EmberCatalog.Invoke(this, StringTable.GetString(137511));
                    }
                    return EmberCatalog.Invoke(this, StringTable.GetString(137520));
                }
                return EmberCatalog.Invoke(this, rs);
            }
            catch (Exception ex)
            {
                // Any exception from the steps above is reported as its message through the same
                // response call.
                return EmberCatalog.Invoke(this, ex.Message);
            }
            
        }

        /// <summary>
        /// The key passed to UpdateMiniProgramUsers matches the session key of the corresponding
        /// branch in UpdateMiniProgramUser: one for an existing id, another for a new one.
        /// </summary>
        internal bool SaveMiniProgram(string wxuserid, string _password, string _txttel, string _txtperson, string _txtcmarks, string _cblogin)
        {
            BaseWEBEditionName _db = SingletonHolder0503.Invoke(StaticHolder1042.Invoke(this));

            DataTable dt = _db.GetMiniProgramUsers(this.DBName, string.Concat(StringTable.GetString(260899), wxuserid, StringTable.GetString(28575)));
            // A null table does not throw; the existence flag then comes from a constant compared
            // with zero.
            bool exists = dt == null ? IntConstants.GetInt(103540) != 0 : dt.Rows.Count > IntConstants.GetInt(103536);
            if (exists)
            {
                return _db.UpdateMiniProgramUsers(this.DBName, wxuserid, _password, _cblogin, _txttel, _txtperson, _txtcmarks, StringTable.GetString(202064));
            }
            else
            {
                // When no row has this id, a phone lookup above the threshold returns a
                // constant-derived result without writing anything.
                if (_db.GetMiniProgramUsers(this.DBName, string.Concat(StringTable.GetString(261432), _txttel, StringTable.GetString(28575))).Rows.Count > IntConstants.GetInt(103544))
                {
                    return IntConstants.GetInt(103548) != 0;
                }
                else
                {
                    return _db.UpdateMiniProgramUsers(this.DBName, wxuserid, _password, _cblogin, _txttel, _txtperson, _txtcmarks, StringTable.GetString(12103));
                }
            }
        }

        /// <summary>
        /// 微信小程序解除登录授权
        /// </summary>
        /// <returns></returns>
        public ActionResult RelieveMiniProgramUsers()
        {
            string strID = this.Request[StringTable.GetString(259771)];
            BaseWEBEditionName _db = SingletonHolder0503.Invoke(StaticHolder1042.Invoke(this));
            // strID goes through the same id lookup as in the update action, and its result is
            // uploaded with a third key string and empty marks and person.
            string dt = this.UploadMiniProgramUserInfo(_db.GetMiniProgramUsers(this.DBName, string.Concat(StringTable.GetString(260899), strID, StringTable.GetString(28575))), StringTable.GetString(261459), "", "");
            // The delete runs only if the upload result equals the same string that is later sent
            // as the success response; otherwise the flag keeps this constant-derived value.
            bool wxkip = IntConstants.GetInt(103552) != 0;
            if (SingletonHolder0868.Invoke(dt, StringTable.GetString(261472)))
            {
                wxkip = _db.DeleteMiniProgramUsers(this.DBName, strID);
            }
            if (wxkip)
            {
                return EmberCatalog.Invoke(this, StringTable.GetString(261472));
            }
            else
            {
                return EmberCatalog.Invoke(this, StringTable.GetString(259805));
            }
        }
    }
}
