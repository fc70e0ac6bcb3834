/*
 * Provides an authorized base controller and a forms-based identity wrapper. The Authorize
 * attribute applies to every action of derived controllers, so those actions require an
 * authenticated user. The controller exposes login, database, edition and user-group values
 * through read-only properties over its fields. CustomIdentity passes the IIdentity members
 * through to a wrapped FormsIdentity and exposes the ticket's user data as id.
 */
using System.Security.Principal;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using static EVTAVIA.Models.WebModel.MethodWebDictionary;

namespace EVTAVIA.Controllers
{
    /// <summary>  
    /// 验证登录是否过期  
    /// </summary>  
    [Authorize]
    public partial class BaseController : Controller
    {
        /// <summary>
        /// These properties have getters only, so derived code reads the login values and cannot
        /// replace them through the properties.
        /// </summary>
        private string _loginId;
        public string LoginId
        {
            get { return _loginId; }
        }
        private string _loginName;
        public string LoginName
        {
            get { return _loginName; }
        }

        private string _dBName;
        public string DBName
        {
            get { return _dBName; }
        }
        private string _editionName;
        public string EditionName
        {
            get { return _editionName; }
        }
        private string _ztcode;
        public string ZTCode
        {
            get { return _ztcode; }
        }
        private string _passWord;
        public string PassWord
        {
            get { return _passWord; }
        }
        private string _systype;
        public string SysType
        {
            get { return _systype; }
        }

        /// <summary>
        /// Unlike the fields above, these three are public, so any caller can assign them directly.
        /// The properties only read them back.
        /// </summary>
        public string _typeUseruuID;
        public string TypeUseruuID { get { return _typeUseruuID; } }
        public string _LimitGroupID;
        public string LimitGroupID { get { return _LimitGroupID; } }
        public string _LimitAutoSync;
        public string LimitAutoSync { get { return _LimitAutoSync; } }

        /// <summary>
        /// IsOverdue is not shown here; when it reports true the user is sent to the Login
        /// controller's action named by belratorWebSelectorStr, otherwise that same string is
        /// returned as plain content.
        /// </summary>
        public ActionResult ifNotLogin()
        {
            if (IsOverdue())
            {
                return RedirectToAction(belratorWebSelectorStr, "Login");
            }
            else
            {
                return Content(belratorWebSelectorStr);
            }
        }

    }

    /// <summary>
    /// 自定义 用户 标识对象格式
    /// </summary>
    public class CustomIdentity : IIdentity
    {
        private FormsIdentity _identity;
        /// <summary>
        /// This constructor leaves _identity null, so every member below throws
        /// NullReferenceException on an identity built this way.
        /// </summary>
        public CustomIdentity()
        {

        }
        public CustomIdentity(FormsIdentity identity)
        {
            this._identity = identity;
        }

        public string AuthenticationType
        {
            get { return ((IIdentity)_identity).AuthenticationType; }
        }

        public bool IsAuthenticated
        {
            get { return ((IIdentity)_identity).IsAuthenticated; }
        }

        public string Name
        {
            get { return ((IIdentity)_identity).Name; }
        }
        public string id
        {
            // Returns the UserData string stored in the forms authentication ticket.
            get { return _identity.Ticket.UserData.ToString(); }
        }

    }
}
