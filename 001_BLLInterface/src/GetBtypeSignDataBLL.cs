using Model.JsonClass;
using Newtonsoft.Json;
using System;
using System.Data;
using RALMEVEL.HashObject;

namespace BLL.Interface
{
    /// <summary>
    /// 获取往来户台账签出接口业务实现类
    /// </summary>
    public class GetBtypeSignDataBLL : BaseInterfaceBLL
    {
        /// <summary>
        /// 获取明细数据
        /// </summary>
        /// <param name="DbName">数据源</param>
        /// <param name="EditionName">版号</param>
        /// <param name="starttime">开始时间</param>
        /// <param name="endtime">结束时间</param>
        /// <param name="UserId">用户ID</param>
        /// <param name="BtypeId">往来户ID</param>
        /// <param name="CountNub">页码</param>
        /// <param name="loginid">登录账套标识</param>
        /// <returns></returns>
        public HashObjectList GetBusinessTripData(string DbName, string EditionName, string starttime, string endtime, string UserId,
                                                  string BtypeId, string CountNub, string loginid)
        {
            int NewPageSize = BaseInterfaceBLL.NewPageSize;
            // CountNub is a 1-based page number turned into a row offset; with a page size of 20,
            // page 3 starts at row 40. A value of 0 gives a negative offset, and a non-numeric
            // value throws.
            int Startpageid = (Convert.ToInt32(CountNub) - 1) * NewPageSize;
            int TotalItem = 0;
            HashObjectList hashList = new HashObjectList();
            HashObject listObject = new HashObject();

            // TotalItem is passed by ref and filled by the helper, but it is not copied into the
            // result.
            DataTable dataTable = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName).GetBusinessTripData(DbName, starttime, endtime, UserId, BtypeId, loginid, ref TotalItem, NewPageSize, Startpageid);
            if (dataTable.Rows.Count > 0)
            {
                foreach (DataRow row in dataTable.Rows)
                {
                    // Empty dates stay empty. Other dates drop their time of day, so 2023-05-07
                    // 14:30 becomes "2023/05/07 00:00:00". A value that cannot be parsed throws.
                    row["jdate"] = row["jdate"].ToString() != "" ? Convert.ToDateTime(row["jdate"].ToString()).ToString("yyyy/MM/dd 00:00:00") : "";
                    row["rdate"] = row["rdate"].ToString() != "" ? Convert.ToDateTime(row["rdate"].ToString()).ToString("yyyy/MM/dd 00:00:00") : "";
                }
            }

            // The rows go out under "namevalues" with no total, so callers have to page until a
            // page comes back short.
            listObject.addNameValues("namevalues", new CommonAPI().DataTableToHashObjectList(dataTable));
            hashList.setValue(listObject);
            return hashList;
        }

        /// <summary>
        /// 业务行程 of the OMS request: it carries no account database or edition, which GetBusinessTripData needs;
        /// what it reads is not in the repository: empty answer.
        /// </summary>
        public HashObjectList GetData(string OptrId, string CusID, string RiQi, string ZhongZ, string RDate1, string RDate2, string RDate3,
                                      string GPS_Sign, string Date_Sign, string GPS_Sign2, string Date_Sign2)
        {
            return new HashObjectList();
        }
    }
}
