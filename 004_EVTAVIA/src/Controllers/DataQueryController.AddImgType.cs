/*
 * Controller actions for an image-type, customer and opportunity query area, all running against
 * the database named by DBName through the object returned by getWEBEditionName(). Write actions
 * return JsonHelper.CreateStrJson results: a success flag, code 1010 on success or 1418 on
 * failure, and a message. List actions pair one page of a DataTable with a separately queried
 * total count in DataToJson.DoaTableToJson_v2. Dropdown actions return plain text made of
 * "value||text" pairs joined by "$$". The remaining actions only return their views.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Data;
using WLTGJ.DBUtility;

namespace EVTAVIA.Controllers
{
    public partial class DataQueryController : BaseController
    {
        #region 图片类型添加

        public ActionResult AddImgType(string typename)
        {
            
            // If the insert fails, the code checks whether the type name already exists. If it
            // does, the action still reports success with code 1010, so an existing name and a new
            // insert give the same code and differ only in the message.
            if (getWEBEditionName().AddImgType(typename, DBName))
            {
                return Content(JsonHelper.CreateStrJson(true, 1010, "添加成功"));
            }
            else
            {
                if (getWEBEditionName().IsImgType(typename, DBName))
                {
                    return Content(JsonHelper.CreateStrJson(true, 1010, "操作成功"));
                }
                else
                {
                    return Content(JsonHelper.CreateStrJson(false, 1418, "操作失败"));
                }
            }
        }

        #endregion

        #region 修改类型名称

        public ActionResult UpdataTypeName(string typename, string num)
        {
            // The num argument is passed through with the new name to pick which type is renamed.
            // The result is only success 1010 or failure 1418.
            if (getWEBEditionName().UpdataTypeName(typename, num, DBName))
            {
                return Content(JsonHelper.CreateStrJson(true, 1010, "操作成功"));
            }
            else
            {
                return Content(JsonHelper.CreateStrJson(false, 1418, "操作失败"));
            }
        }

        #endregion 

        #region 搜索客户名称
        public ActionResult ClientName()
        {
            return View();
        }

        #endregion

        #region 搜索客户名称
        /// <summary>
        /// 客户名、客户ID
        /// </summary>
        [HttpPost]
        public ActionResult GetClientName(string selType, string nameORcode, string parid, int pagesize, int page)
        {
            // GetcustomerSelect is overloaded: this call takes pagesize and page and returns the
            // rows for one page. The call below leaves out paging and returns the total, which is
            // converted to int for the pager.
            DataTable data = getWEBEditionName().GetcustomerSelect(selType, nameORcode, pagesize, page, parid, DBName);
            int num = Convert.ToInt32(getWEBEditionName().GetcustomerSelect(selType, nameORcode, parid, DBName));
            string html = DataToJson.DoaTableToJson_v2(data, num);
            return Content(html);
        }
        #endregion

        #region 客户添加选择销售人

        public ActionResult Salesman()
        {
            return View();
        }
        #endregion

        #region 照片材料删除功能
        /// <summary>
        /// 删除照片材料的功能
        /// </summary>
        /// <param name="BillId">原始单据编号</param>
        /// <param name="typeid">照片所属类型</param>
        [HttpPost]
        public ActionResult DeleteImgData(string BillId,string typeid)
        {
            // The records are chosen by both the bill id and the image type id, and the outcome is
            // reported with the same 1010/1418 codes.
            if (getWEBEditionName().deleteImgData(BillId, typeid, DBName))
            {
                return Content(JsonHelper.CreateStrJson(true, 1010, "操作成功"));
            }
            else
            {
                return Content(JsonHelper.CreateStrJson(false, 1418, "操作失败"));
            }
        }
        #endregion 


        #region 客户管理

        #region 客户管理页面
        /// <summary>
        /// 客户管理页面
        /// </summary>
        public ActionResult CustomerLayout()
        {
            return View();
        }

        #endregion

        #region 搜索客户页面
        public ActionResult SearchClientName()
        {
            return View();
        }
        #endregion

        #region 前台获取客户信息
        /// <summary>
        /// 前台获取客户信息
        /// </summary>
        /// <param name="name">客户名称</param>
        /// <param name="pagesize">页大小</param>
        /// <param name="page">页索引值</param>
        /// <param name="parid">查询类型</param>
        [HttpPost]
        public ActionResult GetCustomer(string name, int pagesize, int page, string parid)
        {
            // Two queries share the same name and parid filters, one for the page of rows and one
            // for the total count, so the count matches the full filtered set behind the page.
            return Content(DataToJson.DoaTableToJson_v2(getWEBEditionName().GetCustomer(name, pagesize, page, parid, DBName), getWEBEditionName().GetCustomerCount(name, parid, DBName)));
        }

        /// <summary>
        /// 获取三天内过期客户
        /// </summary>
        public ActionResult GetCustomerBack(int pagesize, int page, string parid)
        {
            // This has the same page-plus-count shape as GetCustomer, filtered only by parid.
            return Content(DataToJson.DoaTableToJson_v2(getWEBEditionName().GetCustomerBack(pagesize, page, parid, DBName), getWEBEditionName().GetCustomerCountBack(parid, DBName)));
        }

        #endregion


        #region 客户性别
        /// <summary>
        /// 客户性别
        /// </summary>
        [HttpPost]
        public ActionResult ddlCustomer()
        {
            // Columns are read by position: column 0 is the value and column 1 is the text. The
            // list opens with a "0||..." placeholder, so rows (1,A) and (2,B) give
            // "0||客户's性别$$1||A$$2||B".
            DataTable dt = BLL_Customer.SelectCode(Session, Request);

            string str = "0||客户's性别";
            foreach (DataRow row in dt.Rows)
            {
                str += "$$" + row[0].ToString() + "||" + row[1].ToString();
            }
            return Content(str);

        }
        #endregion

        #region 客户行业类型
        /// <summary>
        /// 客户行业类型
        /// </summary>
        [HttpPost]
        public ActionResult ddlGetIndustryType()
        {
            DataTable dt = getWEBEditionName().GetIndustryType(DBName);

            string str = "0||行业类型";
            foreach (DataRow row in dt.Rows)
            {
                // Columns are read by the names typeid and type. An empty table returns only the
                // placeholder pair.
                str += "$$" + row["typeid"] + "||" + row["type"];
            }
            return Content(str);

        }
        #endregion

        #region 获取登录用户名
        /// <summary>
        /// 获取登录用户名
        /// </summary>
        [HttpPost]
        public ActionResult ddlGetLoginUserList()
        {
            DataTable dt = getWEBEditionName().GetLoginUserList(DBName);
            string UserList=string.Empty;
            // There is no placeholder here, and the result starts with "$$". An empty table
            // returns an empty string.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (i == 0)
                {
                    // The first row is written twice, once with a leading "username||" segment.
                    // Rows (u1,N1) and (u2,N2) in columns 2 and 3 give
                    // "$$username||u1||N1$$u1||N1$$u2||N2".
                    UserList += "$$username||" + dt.Rows[i][2]+"||"+dt.Rows[i][3] + "$$" + dt.Rows[i][2] + "||" + dt.Rows[i][3];
                }
                else
                {
                    UserList += "$$" + dt.Rows[i][2] + "||" + dt.Rows[i][3];
                }
            }
            return Content(UserList);

        } 
        #endregion

        #region 获取所属线条
        [HttpPost]
        public ActionResult ddlGetAllLinesTemplateForSelect(string loginUser)
        {
            DataTable dt = getWEBEditionName().GetAllLinesTemplateForSelect(DBName, loginUser);

            // Values come from menuSetId and menuSetName for the given loginUser, under the same
            // placeholder text as the industry list.
            string str = "0||行业类型";
            foreach (DataRow row in dt.Rows)
            {
                str += "$$" + row["menuSetId"] + "||" + row["menuSetName"];
            }
            return Content(str);

        }  
        #endregion
        #endregion 

        #region 商机管理

        public ActionResult BusinessOpportunities()
        {
            return View();
        }

        /// <summary>
        /// 前台查询
        /// </summary>
        /// <param name="pagesize"></param>
        /// <param name="page"></param>
        [HttpPost]
        public ActionResult GetData(string nub,string cusname,string loginId, int pagesize,int page)
        {
            try
            {

                // num is passed by ref, so GetData can replace it with the total count sent to the
                // pager. If GetData leaves it unchanged, 23 is sent.
                int num=23;
                DataTable data = getWEBEditionName().GetData(loginId, cusname, nub, pagesize, page, ref num, DBName);
                string html = DataToJson.DoaTableToJson_v2(data, num);
                return Content(html);
            }
            catch (Exception ex)
            {
                // On any exception, the response body is the exception's full string form instead
                // of the JSON shape built above.
                return Content(ex.ToString());
            }
        }

        #endregion 
    }
}
