using System.Collections.Generic;
using System.Data;
using Model.JsonClass;
using RALMEVEL.HashObject;

namespace BLL.Interface
{
    /// <summary>
    /// 小程序的列表接口：请求带微信号（UserKey）和账套名称（CompanyId），
    /// 版本、数据库和操作员由 GetPtypeInfoBLL.GetServiceMsg 取得（不用操作员的只由 GetZtInfo 取版本和数据库），再交给上面的列表方法
    /// </summary>
    public partial class WeChatBaseBll
    {
        /// <summary>
        /// 小程序在线权限
        /// </summary>
        public string GetPBSUserLimits(UserLimits getUserLimits)
        {
            // UserLimits carries no field in the repository (no WeChat id, no account set), so no
            // account set can be found: the answer is an empty list.
            return Newtonsoft.Json.JsonConvert.SerializeObject(new List<object>());
        }

        public DataTable GetPtypeListC(string UserName, string UserKey, string CompanyId, string PageIndex, string PageSize,
            string Pid, string Barcode, string BigType, string IfDefault, string Flag, string Brand, string Level, string WarehouseId, string IsStop)
        {
            string EditionName = "", DbName = "", LoginID = "";
            GetPtypeInfoBLL.GetServiceMsg(UserKey, CompanyId, ref EditionName, ref DbName, ref LoginID);
            return GetPtypeList(DbName, LoginID, EditionName, Pid, Barcode, "", "", "", BigType, PageIndex);
        }

        public DataTable GetStockListC(string UserName, string UserKey, string CompanyId, string PageIndex, string PageSize,
            string IfDefault, string IsStop, string WarehouseId)
        {
            string EditionName = "", DbName = "", LoginID = "";
            GetPtypeInfoBLL.GetServiceMsg(UserKey, CompanyId, ref EditionName, ref DbName, ref LoginID);
            return GetStockList(DbName, LoginID, EditionName, WarehouseId, PageIndex, "");
        }

        public DataTable GetBtypeListC(string UserName, string UserKey, string CompanyId, string PageIndex, string PageSize,
            string Bid, string Pid, string Barcode, string BigType, string TypeKind, string Contact, string IfDefault, string Flag,
            string Linkman, string Level, string WarehouseId, string IsStop)
        {
            string EditionName = "", DbName = "", LoginID = "";
            GetPtypeInfoBLL.GetServiceMsg(UserKey, CompanyId, ref EditionName, ref DbName, ref LoginID);
            return GetCustomerWx(DbName, LoginID, EditionName, Pid, Bid, "", Contact, "", PageIndex, TypeKind);
        }

        public DataTable GetEmployeeListC(string UserName, string UserKey, string CompanyId, string PageIndex, string PageSize,
            string WarehouseId, string IsStop)
        {
            string EditionName = "", DbName = "", LoginID = "";
            GetPtypeInfoBLL.GetServiceMsg(UserKey, CompanyId, ref EditionName, ref DbName, ref LoginID);
            return GetEmployeeList(DbName, LoginID, EditionName, "", PageIndex, "");
        }

        public DataTable GetDepartmentList(string UserName, string UserKey, string CompanyId, string PageIndex, string PageSize, string WarehouseId)
        {
            string EditionName = "", DbName = "", LoginID = "";
            GetPtypeInfoBLL.GetServiceMsg(UserKey, CompanyId, ref EditionName, ref DbName, ref LoginID);
            return GetDepartmentList(DbName, LoginID, EditionName, "", PageIndex);
        }

        public DataTable GetBillTypeSearch(string UserName, string UserKey, string CompanyId, string BillPrefix, string CaseNumber,
            string BillName, string PlateType, string PageIndex, string PageSize)
        {
            string EditionName = "", DbName = "", LoginID = "";
            GetPtypeInfoBLL.GetServiceMsg(UserKey, CompanyId, ref EditionName, ref DbName, ref LoginID);
            return GetBillTypeList(DbName, LoginID, EditionName, BillPrefix, PlateType, BillName);
        }

        /// <summary>
        /// 根据微信号取得用户信息：OpenId 为微信号，UserName 为账套名称
        /// </summary>
        public DataTable GetUserInfoList(string OpenId, string UserName, string PageIndex, string PageSize)
        {
            string EditionName = "", DbName = "";
            GetPtypeInfoBLL.GetZtInfo(UserName, ref EditionName, ref DbName);
            return DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName).GetUserList(DbName, OpenId);
        }

        /// <summary>
        /// 往来单位详情：AA 为账套名称，UID 为操作员
        /// </summary>
        public HashObjectList GetBTypeDetailInfo(string AA, string BT, string PageNum, string PageSize, string UID)
        {
            string EditionName = "", DbName = "";
            GetPtypeInfoBLL.GetZtInfo(AA, ref EditionName, ref DbName);
            return GetBTypeDetailInfo(DbName, EditionName, BT, UID);
        }

        /// <summary>
        /// 今日抄单汇总：AA 为账套名称，ST、EN 为起止日期；数据为今日销售报表（销售、退货、销售费用）
        /// </summary>
        public DataTable GetReportDaySumMary(string AA, string ST, string EN, string UID, string MK)
        {
            string EditionName = "", DbName = "";
            GetPtypeInfoBLL.GetZtInfo(AA, ref EditionName, ref DbName);
            return DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName).GetToDayReport(DbName, ST, EN);
        }
    }
}
