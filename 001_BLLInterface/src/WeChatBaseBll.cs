/*
 * Serves list, detail and login lookups for the WeChat-facing layer by choosing a data-access
 * object from an edition name and handing it the request. Every public method gets that object
 * from PhoneInterfaceManger.getPhoneInterfaceVersion and calls a matching method on it, so
 * behaviour differs per edition only through the object returned. The paged list methods turn a
 * one-based page number into a row offset before the call and return the DataTable unchanged. The
 * detail and login methods instead wrap the data in HashObject envelopes with RETURNFLAG, ERRCODE,
 * ERRINFO and DATAINFO keys, serializing tables with the ToJson helper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static Model.WeChatModel;
using Model.JsonClass;
using System.Data;
using DBUtility.PhoneInterface;
using RALMEVEL.HashObject;
using Model;
using Model.WeChatWinFromModel;

namespace BLL.Interface
{
    /// <summary>
    /// 微信接口
    /// </summary>
    public partial class WeChatBaseBll : BaseInterfaceBLL
    {
        /// <summary>
        /// 商品清单
        /// </summary>
        /// <param name="DBName">数据库名称</param>
        /// <param name="loginid">操作员ID</param>
        /// <param name="Editionname">版本</param>
        /// <param name="Parid">父ID</param>
        /// <param name="UserCode">编号</param>
        /// <param name="FullName">名称</param>
        /// <param name="PY">助记符</param>
        /// <param name="Stand">规格</param>
        /// <param name="CountNub">第几页</param>
        /// <returns></returns>
        public DataTable GetPtypeList(string DBName, string loginid, string Editionname, string Parid,
           string UserCode, string FullName, string PY, string Stand, string Type, string CountNub)
        {
            List<ReturnWhere> wherelist = getModel();
            BasePhoneInterface daobll = PhoneInterfaceManger.getPhoneInterfaceVersion(Editionname);
            // Starts at zero and is passed by reference, so the data layer can write a total row
            // count into it during the call.
            int rowcount = Convert.ToInt32("0");
            int pageSize = NewPageSize;

            // Turns the one-based page number into a row offset: with a page size of 20, CountNub
            // "3" gives (3 - 1) * 20 = 40. A non-numeric CountNub throws FormatException here; a
            // null one converts to 0 and gives an offset of -pageSize.
            int pageIndex = (Convert.ToInt32(CountNub) - Convert.ToInt32("1")) * pageSize;
            // Type is passed through as received; filtering on code, name, mnemonic and spec is
            // left to the edition's implementation.
            DataTable dt = daobll.GetPtypeList(DBName, loginid, Parid, UserCode, FullName, PY, Stand, Type, ref rowcount, pageSize, pageIndex);
            return dt;
        }
        /// <summary>
        /// 仓位清单
        /// </summary>
        /// <param name="DBName">数据库名称</param>
        /// <param name="loginid">操作员ID</param>
        /// <param name="parid">父类ID</param>
        /// <param name="CountNub">第几页</param>
        /// <returns></returns>
        public DataTable GetStockList(string DBName, string loginid, string EditionName, string parid, string CountNub, string Searchstr)
        {

            List<ReturnWhere> wherelist = getModel();

            BasePhoneInterface daobll = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);

            int rowcount = int.Parse("0");

            int pageSize = NewPageSize;

            // Same page-to-offset rule as the goods list, using the shared NewPageSize from the
            // base class.
            int pageIndex = (Convert.ToInt32(CountNub) - Convert.ToInt32("1")) * pageSize;

            // Searchstr goes last, after the paging arguments, in this data-layer signature.
            DataTable dt = daobll.GetStockList(DBName, loginid, parid, ref rowcount, pageSize, pageIndex, Searchstr);
            return dt;

        }
        /// <summary>
        /// 获取供应商客户清单
        /// </summary>
        /// <param name="DBName"></param>
        /// <param name="loginid"></param>
        /// <param name="editionname"></param>
        /// <param name="parid"></param>
        /// <param name="CountNub"></param>
        /// <returns></returns>
        public DataTable GetCustomerWx(string DBName, string loginid,
            string editionname, string parid, string usercode, string fullname, string tel,
            string py, string CountNub, string IsOnleBtype)
        {
            List<ReturnWhere> wherelist = getModel();

            BasePhoneInterface daobll = PhoneInterfaceManger.getPhoneInterfaceVersion(editionname);


            int rowcount = Convert.ToInt32("0");
            int pageSize = NewPageSize;
            int pageIndex = (Convert.ToInt32(CountNub) - Convert.ToInt32("1")) * pageSize;

            // Calls GetCustomerList on the data object, not a same-named method; IsOnleBtype is
            // passed through as a string so the data layer decides how to read it.
            DataTable dt = daobll.GetCustomerList(DBName, loginid, parid, usercode, fullname, tel, py, ref rowcount, pageSize, pageIndex, IsOnleBtype);
            return dt;
        }




        /// <summary>
        /// 员工清单
        /// </summary>
        /// <param name="DBName">数据库名称</param>
        /// <param name="loginid">操作员ID</param>
        /// <param name="editionname">版本</param>
        /// <param name="parid">父类ID</param>       
        /// <param name="CountNub">第几页</param>
        /// <param name="SearchStr">查询关键字</param>
        /// <returns></returns>
        public DataTable GetEmployeeList(string DBName, string loginid,
            string editionname, string parid, string CountNub, string SearchStr)
        {
            List<ReturnWhere> wherelist = getModel();

            BasePhoneInterface daobll = PhoneInterfaceManger.getPhoneInterfaceVersion(editionname);
            int rowcount = Convert.ToInt32("0");
            int pageSize = NewPageSize;

            // Page 1 always maps to offset 0, whatever NewPageSize is.
            int pageIndex = (Convert.ToInt32(CountNub) - Convert.ToInt32("1")) * pageSize;
            DataTable dt = daobll.GetEmployeeList(DBName, loginid, parid, ref rowcount, pageSize, pageIndex, SearchStr);

            return dt;
        }

        /// <summary>
        /// 部门清单
        /// </summary>
        /// <param name="DBName">数据库名称</param>
        /// <param name="loginid">操作员ID</param>
        /// <param name="Editionname">版本</param>
        /// <param name="Parid">父类ID</param>
        /// <param name="CountNub">第几页</param>
        /// <returns></returns>
        public DataTable GetDepartmentList(string DBName, string loginid, string Editionname, string Parid, string CountNub)
        {
            List<ReturnWhere> wherelist = getModel();

            BasePhoneInterface daobll = PhoneInterfaceManger.getPhoneInterfaceVersion(Editionname);
            int rowcount = Convert.ToInt32("0");
            int pageSize = NewPageSize;

            int pageIndex = (Convert.ToInt32(CountNub) - Convert.ToInt32("1")) * pageSize;
            // Department lists take no search text, only the parent ID and the paging values.
            DataTable dt = daobll.GetDepartmentList(DBName, loginid, Parid, ref rowcount, pageSize, pageIndex);
            return dt;
        }

        /// <summary>
        /// 单据类型表头接口
        /// </summary>
        /// <param name="DBName">数据库名称</param>
        /// <param name="EditionName">产品版本名称</param>
        /// <param name="billtype">单据类型0销售进货...25盘点</param>
        /// <param name="type">0采购订单..(7采购，1销售...11采退)</param>
        /// <returns></returns>
        public DataTable GetBillTypeList(string DBName, string loginid, string EditionName, string billtype, string type, string typename)
        {
            List<ReturnBillNameWhere> wherelist = getBillModel();

            BasePhoneInterface daobll = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            // Not paged: billtype, type and typename go straight to the data layer and the whole
            // table comes back.
            DataTable dt = daobll.GetBillTypeList(DBName, loginid, billtype, type, typename);


            return dt;
        }
        /// <summary>
        /// 商品列表接口（含类型接口）
        /// </summary>
        /// <param name="UPback">请求入参对象</param>
        /// <returns></returns>
        public DataTable GetSTypeList(PBSGetObject UPback)
        {
            List<ReturnWhere> wherelist = getModel();

            // Model.WeChatWinFromModel.getModel here names a helper type in the model namespace,
            // not this class's private getModel method; it reads the edition name out of the
            // request object.
            BasePhoneInterface daobll = PhoneInterfaceManger.getPhoneInterfaceVersion(Model.WeChatWinFromModel.getModel.getModelEditionName(UPback));
            int rowcount = Convert.ToInt32("0");
            int pageSize = NewPageSize;
            // The page number is also read from the request object, then converted to an offset as
            // in the other list methods.
            int pageIndex = (Convert.ToInt32(Model.WeChatWinFromModel.getModel.getCountNub(UPback)) - Convert.ToInt32("1")) * pageSize;
            // The whole request object is forwarded, so its remaining filters are read by the data
            // layer, not here.
            return daobll.GetSTypeList(UPback, ref rowcount, pageSize, pageIndex);
        }
        /// <summary>
        /// 登录产品时获取登录成功后返回的数据
        /// </summary>
        /// <param name="EditionName">产品版本号</param>
        ///  <param name="DBName">数据库名</param>
        ///  <param name="weichatid">微信ID</param>
        /// <returns></returns>
        public GetUserData GetUserList(string EditionName, string DBName, string weichatid)
        {
            // An empty or null edition falls back to "WLTPHONE" so the picker always receives a
            // name.
            if (string.IsNullOrEmpty(EditionName))
            {
                EditionName = "WLTPHONE";
            }
            GetUserData userdata = new GetUserData();
            BasePhoneInterface daobll = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            // GetUserList takes no login ID; the WeChat ID alone selects the user row.
            DataTable dt = daobll.GetUserList(DBName, weichatid);

            // Only the first row is read and nothing guards it, so an empty result throws
            // IndexOutOfRangeException to the caller, and a missing column throws from the column
            // lookup.
            userdata.CompanyName = dt.Rows[0]["CompanyName"].ToString();
            userdata.DepartMentPreRight = dt.Rows[0]["DepartMentPreRight"].ToString();
            userdata.RoleId = dt.Rows[0]["RoleId"].ToString();
            // The property is EmployeeID while the column read is EmployeeId.
            userdata.EmployeeID = dt.Rows[0]["EmployeeId"].ToString();
            userdata.FullName = dt.Rows[0]["FullName"].ToString();
            userdata.Paircing = dt.Rows[0]["Paircing"].ToString();
            userdata.PddType = dt.Rows[0]["PddType"].ToString();
            return userdata;
        }
        /// <summary>
        /// 网管王查询用户清单
        /// </summary>
        /// <param name="dbName">数据库名</param>
        /// <param name="loginID">操作员ID</param>
        /// <param name="editionName">版本名</param>
        /// <param name="countNub">页码</param>
        /// <param name="searchStr">查询字符</param>
        /// <returns></returns>
        public object GetRalmevelUser(string dbName, string loginID, string editionName, string countNub, string searchStr)
        {
            // This list uses a fixed 20 rows per page instead of NewPageSize, so countNub "2"
            // gives offset 20.
            int PageSize = 20;//每页笔数
            int PageIndex = (Convert.ToInt32(countNub) - 1) * PageSize;//第几页
            BasePhoneInterface daobll = PhoneInterfaceManger.getPhoneInterfaceVersion(editionName);
            // editionName is passed both to pick the data object and again as an argument to the
            // query.
            DataTable dt = daobll.GetRalmevelUser(dbName, loginID, searchStr, PageSize, PageIndex, editionName);
            return dt;
        }
        /// <summary>
        /// 获取供应商客户下经手和经办人信息
        /// </summary>
        /// <param name="DbName">数据库名称</param>
        /// <param name="EditionName">产品版本</param>
        /// <param name="BTypeID">供应商客户ID</param>
        /// <param name="LoginID">操作员ID</param>
        /// <returns></returns>
        public HashObjectList GetBTypeDetailInfo(string DbName, string EditionName, string BTypeID, string LoginID)
        {
            BasePhoneInterface daobll = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            HashObjectList list = new HashObjectList();
            HashObject returnobj = new HashObject();
            // This call sits outside the try block, so a failure while reading data reaches the
            // caller; the try only covers building the envelope.
            DataTable dt = daobll.GetBTypeDetailInfo(DbName, BTypeID, LoginID);
            try
            {
                // Both branches set RETURNFLAG "0" with empty ERRCODE and ERRINFO; a caller can
                // only tell found from not found by DATAINFO being a JSON array or an empty
                // string.
                if (dt.Rows.Count > 0)
                {
                    returnobj.Add("RETURNFLAG", "0");
                    returnobj.Add("ERRCODE", "");
                    returnobj.Add("ERRINFO", "");
                    returnobj.Add("DATAINFO", ToJson(dt));
                    list.Add(returnobj);
                }
                else
                {
                    returnobj.Add("RETURNFLAG", "0");
                    returnobj.Add("ERRCODE", "");
                    returnobj.Add("ERRINFO", "");
                    returnobj.Add("DATAINFO", "");
                    list.Add(returnobj);
                }
            }
            catch
            {
                // A failure while serializing is reported the same way as an empty result.
                returnobj.Add("RETURNFLAG", "0");
                returnobj.Add("ERRCODE", "");
                returnobj.Add("ERRINFO", "");
                returnobj.Add("DATAINFO", "");
                list.Add(returnobj);
            }
            return list;
        }
        /// <summary>
        /// 获取商品详情数据
        /// </summary>
        /// <param name="model">请求参数</param>
        /// <returns></returns>
        public HashObjectList GetPTypeDetailInfo(GetPTypeDetailInfoObject model)
        {
            HashObjectList list = new HashObjectList();
            HashObject returnobj = new HashObject();
            // Holds the four serialized sub-tables, and is nested under DATAINFO only when the
            // product exists.
            HashObject pubobj = new HashObject();
            DataSet ds = new DataSet();
            BasePhoneInterface daobll = PhoneInterfaceManger.getPhoneInterfaceVersion(model.getModelEditionName());
            try
            {
                // Unlike GetBTypeDetailInfo, the data call is inside the try, so its exceptions
                // also end in the empty-DATAINFO reply.
                ds = daobll.GetPtypeInfo(model);
                //成功
                if (ds.Tables[0].Rows.Count > 0)
                {
                    returnobj.Add("RETURNFLAG", "0");
                    returnobj.Add("ERRCODE", "");
                    returnobj.Add("ERRINFO", "");
                    // Key order follows table order: 1 product rows, 2 barcodes, 3 pictures, 4
                    // rules.
                    pubobj.Add("PTYPES", ToJson(ds.Tables[1]));
                    pubobj.Add("BARCODE", ToJson(ds.Tables[2]));
                    pubobj.Add("PTYPEPICINFO", ToJson(ds.Tables[3]));
                    pubobj.Add("PTYPERULEINFO", ToJson(ds.Tables[4]));
                    returnobj.Add("DATAINFO", pubobj);
                }
                else
                {
                    returnobj.Add("RETURNFLAG", "0");
                    returnobj.Add("ERRCODE", "");
                    returnobj.Add("ERRINFO", "");
                    returnobj.Add("DATAINFO", "");
                }
            }
            catch (Exception)
            {
                returnobj.Add("RETURNFLAG", "0");
                returnobj.Add("ERRCODE", "");
                returnobj.Add("ERRINFO", "");
                returnobj.Add("DATAINFO", "");
            }
            // Added once after the try/catch, so the list always holds exactly one envelope
            // whichever path ran.
            list.Add(returnobj);
            return list;
        }
        /// <summary>
        /// 网管王产品登录信息获取
        /// </summary>
        /// <param name="model">请求参数</param>
        /// <returns></returns>
        public HashObject WeChatLoginGetInfo(PubInterModel model)
        {
            // Stays "0" on both success and failure; a failure shows only through failcode and
            // failinfo.
            string successcode = "0";
            string failinfo = string.Empty;
            string failcode = string.Empty;
            Dictionary<string, object> date = new Dictionary<string, object>();
            try
            {
                // Picking the data object is inside the try as well, so errors from the edition
                // lookup are also turned into the 3277 reply.
                BasePhoneInterface daobll = PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);
                DataTable returndt = daobll.WeChatLoginGetInfo(model);
                // With no rows, date stays empty and failinfo and failcode stay empty, so "not
                // found" looks like success with no data.
                if (Convert.ToInt32(returndt.Rows.Count) > 0)
                {
                    date.Add("DepartMentPreRight", returndt.Rows[0]["DepartMentPreRight"].ToString());
                    date.Add("paircing", returndt.Rows[0]["paircing"].ToString());
                    // host and mobilePort come from the same first row as the rights and pricing
                    // values.
                    date.Add("host", returndt.Rows[0]["host"].ToString());
                    date.Add("mobilePort", returndt.Rows[0]["mobilePort"].ToString());
                }
            }
            catch (Exception ex)
            {
                successcode = "0";
                failinfo = "WeChatLogin 登录操作出现未知错误，请重新尝试，详情：" + ex.Message;
                // 3277 is the only failure code this method produces, and the exception message is
                // appended to failinfo.
                failcode = "3277";
            }
            // The four values are passed to the HashObject constructor in this order: success
            // code, failure text, failure code, data.
            return new HashObject(successcode, failinfo, failcode, date);
        }

        /// <summary>
        /// 列表查询的条件表（条件由数据层拼接，这里为空表）
        /// </summary>
        private static List<ReturnWhere> getModel()
        {
            return new List<ReturnWhere>();
        }

        /// <summary>
        /// Returns a new empty list of bill-name conditions on each call, used only by
        /// GetBillTypeList.
        /// </summary>
        private static List<ReturnBillNameWhere> getBillModel()
        {
            return new List<ReturnBillNameWhere>();
        }

        private static string ToJson(DataTable dt)
        {
            // Json.NET writes a DataTable as an array of objects, one per row, keyed by column
            // name; an empty table gives "[]".
            return Newtonsoft.Json.JsonConvert.SerializeObject(dt);
        }
    }
}
