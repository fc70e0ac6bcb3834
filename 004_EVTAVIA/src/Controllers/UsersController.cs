/*
 * Serves admin-management pages and their JSON endpoints. Four actions return views with no model,
 * while GetAdminList builds an in-memory list of admin records and returns one slice of it along
 * with the full count. EditAdmin and CancelAdmin always answer with rcode 3004 and success true,
 * and GetAdminModel returns a serialized empty string. All JSON goes through ReturnJsonString and
 * then WLTGJJsonResult, both inherited from BaseController.
 */
using BLL;
using Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;

namespace EVTAVIA.Controllers
{
    public class UsersController : BaseController
    {
        public UsersController()
        {
        }

        public ActionResult Index()
        {
            return View();
        }

        public ViewResult AdminList()
        {
            return View();
        }

        /// <summary>
        /// The id parameter defaults to -1 and is not read, so the view renders without a model.
        /// </summary>
        public ViewResult AdminEdit(int id = -1)
        {
            return View();
        }

        public ViewResult AdminEditByRights(int id = -1)
        {
            return View();
        }
        public ActionResult GetAdminList(int pagesize, int page)
        {
            AjaxListResult<admin> result = new AjaxListResult<admin>();
            var list = new List<admin>();
            // i steps by 3 from 0 to 498, giving 167 records; for i = 3, account is "sssss"
            // because 3 is odd, and status is (3 + 2) % 5 = 0, so status always falls between 0
            // and 4.
            for (int i = 0; i < 500; i += 3)
            {
                list.Add(new admin()
                {
                    realname = "-" + i,
                    sex = "-" + i,
                    id = i,
                    dept = "-" + i,
                    account = (i % 2 == 0) ? "hahah" : "sssss",
                    status = (i + 2) % 5
                });
            }
            // page is passed straight to Skip as the number of records to drop, so page = 2 with
            // pagesize = 10 returns the records with ids 6 through 33.
            result.data = list.Skip(page).Take(pagesize).ToList();
            result.success = true;
            // total counts the whole list rather than the returned slice.
            result.total = list.Count();
            return WLTGJJsonResult(ReturnJsonString(result));
        }

        public ActionResult EditAdmin()
        {
            AjaxResult result = new AjaxResult();
            result.rcode = 3004;
            result.rmsg = "当前管理员账号不存在";
            result.success = true;
            return WLTGJJsonResult(ReturnJsonString(result));
        }
        public ActionResult GetAdminModel()
        {
            return WLTGJJsonResult(ReturnJsonString(""));
        }
        public ActionResult CancelAdmin()
        {
            AjaxResult result = new AjaxResult();
            result.rcode = 3004;
            result.rmsg = "当前管理员账号不存在";
            result.success = true;
            return WLTGJJsonResult(ReturnJsonString(result));
        }

        /// <summary>
        /// The fields serialized for each row in the GetAdminList response.
        /// </summary>
        public class admin
        {
            public admin()
            {
            }

            public string realname { get; set; }
            public string sex { get; set; }
            public string account { get; set; }
            public string dept { get; set; }
            public int status { get; set; }
            public int id { get; set; }
        }
    }
}
