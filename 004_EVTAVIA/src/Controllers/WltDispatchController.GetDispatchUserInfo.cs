/*
 * Two SQL queries return candidate driver rows as DataTables, and a recursive routine orders
 * delivery addresses by the distances that DistanceFetchTask workers gather in parallel pages,
 * then returns them as JSON. GetDistinct seeds GetDistincts, which starts one task per 50
 * addresses over a shared DispatchState, waits for all of them, picks one address, removes it from
 * the input list and recurses until the list is empty. HttpRespor sends a GET to a distance
 * service and returns the raw body. PrintCarLoadBill gathers a load bill header and paged body
 * tables and serialises them together.
 */
using DBUtility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using System.Web.Mvc;
using WlgjCommon;
using EVTAVIA.Controllers;

namespace EVTAVIA.Controllers
{
    public partial class WltDispatchController : BaseController
    {
        /// <summary>
        /// Returns an empty table without querying when carBillID is blank. The flag picks how the
        /// vehicle and driver are tied to the waybill's FromBID, and a null driverUserID is sent as
        /// an empty string.
        /// </summary>
        public DataTable GetDispatchUserInfo(string carBillID, string driverUserID, int flag)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            if (!string.IsNullOrWhiteSpace(carBillID))
            {
                string arriveSqlStr = "";
                string strSqlWhere = "";
                if (flag == 1)
                {
                    // With flag 1 the CarSource join also needs the vehicle's DriverBID to match
                    // the waybill's FromBID, a non-null LineKind, and a waybill under this car
                    // bill for this driver whose Status is not 29501.
                    arriveSqlStr = @" 
                                    and v.DriverBID=o.FromBID 
                                    and o.LineKind is not null 
                                    and o.WaybillID in (
                                            select WaybillID from Waybill 
                                            where carBillID=@carBillID and DriverUserID=@driverUserID and Status!=29501)";
                    strSqlWhere = " and driverUser.DriverBID=o.FromBID ";
                }
                else
                {
                    // In any other flag case the driver's DriverBID must equal the vehicle's
                    // DriverBID, and the CarSource join has no extra filter.
                    strSqlWhere = " and driverUser.DriverBID=v.DriverBID ";
                }
                // The candidate set unions friend rows for this driver, rows for UserID 0, and one
                // row with UserID 0 and a FriendUserID between 1 and 29 drawn from RAND(). The
                // final WHERE keeps drivers with no order in status 29506 when sendbillRecord has
                // no sendType 1 send time for this bill, and drivers with exactly one such order
                // when it has one. carWeight uses the tractor weight only when no carriage vehicle
                // matched.
                string allUserInfoSql = string.Format(@"
                    select userInfo.* from (
	                    select 0 as UserID,(1+CAST((RAND()*1000000) AS INT))%29+1 as FriendUserID
                        union all 
	                    select UserID as UserID,FriendUserID as FriendUserID 
	                        from FriendGroup f
	                        where f.UserID=@driverUserID and GroupID in (39,40,41,255) and f.IsDelete=0 
	                         union all 
	                    select UserID as UserID,FriendUserID as FriendUserID 
	                        from FriendGroup f
	                        where f.UserID=0 and GroupID in (39,40,41,255) and f.IsDelete=0
	                     union all
	                    select UserID as UserID,FriendUserID as FriendUserID 
	                    from FriendGroup f
	                    where f.UserID=0 and FriendUserID=0 and GroupID=255 and f.IsDelete=0 
                    ) as search
                    inner join Co_Waybill o on o.WaybillID=@carBillID
                    inner join CarSource v on o.CarSourceCode=v.CarSourceCode {0}
                    cross apply(
		                    select isnull((case when o.IsCarInfo=0 then o.InfoFee*o1.Weight else 0 end),0) as InfoFeeAll,0 as FlacadeFeeAll,isnull(o1.Weight,0) as Weight
		                    from Co_Waybill_WaybillPlan o1 
		                    where o1.WaybillID=o.WaybillID 
                    ) as infoFee
                    inner join U_UserInfo_ForMD userInfo on search.FriendUserID=userInfo.UserID
                    cross apply(
	                    select count(WaybillID) as orderCount from Waybill w 
	                    where w.DriverUserID=userInfo.UserID and w.Status=29506
                    ) as orderNum
                    inner join U_DriverUser driverUser on driverUser.UserID=userInfo.UserID {1}
                    left join buss_vehicle v1 on v1.CarLucheng_Carriage=driverUser.CarLucheng_Carriage
                    left join buss_vehicle v2 on v2.CarLucheng_Tractor=driverUser.CarLucheng_Tractor 
                    cross apply(
	                    select ll=(case when v1.FK_VehicleID is null then v2.Vehicle_Tractorweight else v1.Vehicle_Carriageweight end)
                    ) as carWeight
                    where orderNum.orderCount=(
	                    case when((select sendAppTime from sendbillRecord where waybillid=@carBillID and sendType=1) is null) then 0 else 1 end)

                ", arriveSqlStr, strSqlWhere);
                dt = DBUtility.SqlHelper.ExecuteDataTable(allUserInfoSql, CommandType.Text,
                    new SqlParameter("@carBillID", carBillID),
                    new SqlParameter("@driverUserID", driverUserID ?? string.Empty));
            }
            return dt;

        }
        /// <summary>
        /// Returns an empty table for blank input. Otherwise it returns drivers whose IDs come from
        /// the two table functions, the literal 0, or users linked from strInfo with Status 2. The
        /// inner join drops drivers without a matching capacity row, and ArrearAmount is null when
        /// there is no arrear row.
        /// </summary>
        public DataTable GetUserInfo(string strInfo)
        {
            DataTable dt = new DataTable();
            if (!string.IsNullOrWhiteSpace(strInfo))
            {
                string allUserInfoSql = @"
                    select udriver.UserID,udriver.TruckLengthType,c.*,e2.ArrearAmount from U_DriverUser udriver
                    inner join cbb_ProductivityCapacity c on c.ProductivityCapacityCode = udriver.ProductivityCapacityCode
                    left join TMS3_ECenter..DC_EmployeeArrear as e2 on e2.UserID = udriver.UserID
                    where udriver.UserID in (
						    select MID from fnGetHYTuyaIds(0)
						    union all
						    select MID from fnGetHYTuyuanIds(0)
						    union all
						    select 0
						    union all
						    select distinct toUserID
						    from BillLinkUser
						    where Status=2 and fromUserID=@strInfo
                    )
                ";
                dt = DBUtility.SqlHelper.ExecuteDataTable(allUserInfoSql, CommandType.Text,
                    new SqlParameter("@strInfo", strInfo));
            }
            return dt;
        }
        /// <summary>
        /// A blank sortType is normalised to empty, so the first pick takes the smallest distance
        /// and so do later ones. An empty result still reports Success, with Data set to an empty
        /// string instead of a list.
        /// </summary>
        public string GetDistinct(string startPoint, List<CusAddress> endPoint, string sortType)
        {
            if (string.IsNullOrWhiteSpace(sortType))
            {
                sortType = string.Empty;
            }
            WebResResult wb = new WebResResult();
            wb.StatusCode = (int)WebStatusCode.Success;
            List<CusAddress> newEndPoint = new List<CusAddress>();
            List<CusAddress> newEndPoint2 = GetDistincts(startPoint, endPoint, sortType, newEndPoint, 1);
            if (newEndPoint2.Count() > 0)
            {
                wb.Data = newEndPoint2;
            }
            else
            {
                wb.Data = string.Empty;
                wb.StatusCode = (int)WebStatusCode.Success;
            }
            return JsonHelper.JsonStr(wb);
        }
        /// <summary>
        /// Mutates endPoint: each call removes the chosen address from it. The caller's list ends
        /// up empty after a full run, and newEndPoint collects the addresses in the order they were
        /// picked.
        /// </summary>
        public List<CusAddress> GetDistincts(string startPoint, List<CusAddress> endPoint, string sortType, List<CusAddress> newEndPoint, int flag)
        {
            DispatchState para = new DispatchState();
            para.endPoint = endPoint;
            para.Owner = this;
            para.startPoint = startPoint;
            if (object.Equals(newEndPoint, null))
            {
                newEndPoint = new List<CusAddress>();
            }
            para.WebResult = new WebResResult();
            para.WebResult.StatusCode = (int)WebStatusCode.Success;
            // The page size must stay 50 to match the task count below and the page-to-list index
            // arithmetic further down.
            para.pageSize = 50;
            // One task per 50 addresses, for example 120 addresses gives 120/50.0 = 2.4 and a
            // ceiling of 3 tasks. An empty list gives 0 tasks, so nothing is chosen and
            // newEndPoint is returned unchanged.
            int taskLength = Convert.ToInt32(Math.Ceiling(Convert.ToDecimal(para.endPoint.Count() / 50.0)));
            para.list = new Dictionary<int, ActualDistance>();
            Task[] taskArray = new Task[taskLength];
            for (int i = 0; i < taskLength; i++)
            {
                DistanceFetchTask fetch = new DistanceFetchTask();
                fetch.FetchState = para;
                //传递StartIndex
                fetch.taskIndex = i;
                taskArray[i] = Task.Factory.StartNew(new Action(fetch.FetchDistancePage));
            }
            // All tasks must finish before the shared dictionary and status are read. If the
            // status is Fail afterwards, every pick made so far is discarded and an empty list
            // comes back.
            Task.WaitAll(taskArray);
            if (para.WebResult.StatusCode != (int)WebStatusCode.Fail)
            {
                int minIndex = -1;
                int minIndex2 = 0;
                int minVal = int.MaxValue;
                foreach (KeyValuePair<int, ActualDistance> p in para.list)
                {
                    DistanceCandidate candidate = new DistanceCandidate();
                    List<RoutePoint> q = p.Value.Distances;
                    // Max is used only on recursive calls (flag 0) with a non-empty sortType. The
                    // first call always takes the minimum, so the first address is always the
                    // nearest one.
                    int bid = (sortType != string.Empty && flag == 0) ? q.Max(t => Convert.ToInt32(t.Actualdistance)) : q.Min(t => Convert.ToInt32(t.Actualdistance));
                    candidate.maxOrMinVal = bid;
                    // The candidate carries the chosen value into its MatchesDistance predicate,
                    // and FindIndex returns the first position the predicate accepts within this
                    // page.
                    int index = q.FindIndex(new Predicate<RoutePoint>(candidate.MatchesDistance));
                    // The first page seeds the running best. Later pages replace it only on a
                    // strictly better value, so ties keep the earlier page in dictionary
                    // enumeration order.
                    if (minIndex != -1)
                    {
                        if (sortType != string.Empty && flag == 0)
                        {
                            if (minVal < Convert.ToInt32(q.ElementAt(index).Actualdistance))
                            {
                                minIndex2 = p.Key;
                                minIndex = index;
                                minVal = Convert.ToInt32(q.ElementAt(index).Actualdistance);
                            }
                        }
                        else
                        {
                            if (minVal > Convert.ToInt32(q.ElementAt(index).Actualdistance))
                            {
                                minIndex2 = p.Key;
                                minIndex = index;
                                minVal = Convert.ToInt32(q.ElementAt(index).Actualdistance);
                            }
                        }
                    }
                    else
                    {
                        minIndex = index;
                        minVal = Convert.ToInt32(q.ElementAt(index).Actualdistance);
                        minIndex2 = p.Key;
                    }
                }
                if (minIndex == -1)
                {
                    return newEndPoint;
                }
                // The code treats the dictionary key as the page number and the index as the
                // offset inside that page. For example, key 2 and index 7 select endPoint[2*50+7]
                // = endPoint[107], and key 0 reduces to the plain index.
                CusAddress last = minIndex2 > 0 ? para.endPoint[minIndex2 * para.pageSize + minIndex] : para.endPoint[minIndex];
                last.SortIndex = newEndPoint.Count();
                newEndPoint.Add(last);
                if (minIndex2 > 0)
                {
                    // List.Remove deletes the first element equal to the chosen address, so the
                    // list shrinks by one before recursion and the page layout is rebuilt on the
                    // next call.
                    bool trem = para.endPoint.Remove(para.endPoint[minIndex2 * para.pageSize + minIndex]);
                }
                else
                {
                    bool trem = para.endPoint.Remove(para.endPoint[minIndex]);
                }
                if (para.endPoint.Count() == 0)
                {
                    return newEndPoint;
                }
                else
                {
                    // The same start point is passed on every recursion, so each remaining address
                    // is always measured from the original origin, not from the last address
                    // picked.
                    return GetDistincts(para.startPoint, para.endPoint, sortType, newEndPoint, 0);//递归

                }
            }
            else
            {
                return new List<CusAddress>();
            }

        }
        public string HttpRespor(string startPoint, string param)
        {
            // The error argument is always empty here. The URL is built by plain concatenation, so
            // startPoint and param are inserted exactly as given.
            string error = string.Empty;
            string userName = "YOUR_USER_NAME";
            string orgCode = "YOUR_ORG_CODE";
            string[] index = new string[10];
            index[0] = "http://distance.example/GetDistance?_method=YOUR_APP_KEY&error=";
            index[1] = error;
            index[2] = "&userName=";
            index[3] = userName;
            index[4] = "&startPoint=";
            index[5] = startPoint;
            index[6] = "&param=";
            index[7] = param;
            index[8] = "&orgCode=";
            index[9] = orgCode;
            string wbjson = string.Concat(index);
            string responseContent = string.Empty;
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(wbjson);
            request.ContentType = "application/json";
            request.Method = "GET";
            // Exceptions from GetResponse, such as non-success status codes or network errors,
            // propagate to the caller. The body is decoded as UTF-8.
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            Stream stream = response.GetResponseStream();
            StreamReader reader = new StreamReader(stream, Encoding.UTF8);
            responseContent = reader.ReadToEnd();
            reader.Close();
            stream.Close();
            return responseContent;
        }
        public string PrintCarLoadBill(string type, string carLoadBillID, int page, int pageSize)
        {
            int totalCount = 0;
            // The header table is fetched once, apart from the body pages.
            System.Data.DataTable odtA = getWEBEditionName().GetCarLoadBillInfoExcel(carLoadBillID, DBName);
            List<object> list = new List<object>();
            // Type "jz" reads body rows and any other type reads detail rows. Both branches add
            // the requested page first and then re-read every page from 0.
            if (string.Equals(type, "jz"))
            {
                DataTable jlt = new DataTable();
                jlt = getWEBEditionName().GetBelratorCarLoadBillBodyPrint(type, carLoadBillID, page, pageSize, ref totalCount, DBName);
                list.Add(jlt);
                // totalCount is filled by the first call through ref. For example, 45 rows with
                // pageSize 20 give a ceiling of 2.25 = 3 extra pages (0, 1, 2). A pageSize of 0
                // throws DivideByZeroException from the decimal division.
                int loadCount = Convert.ToInt32(Math.Ceiling(totalCount / Convert.ToDecimal(pageSize)));
                for (int i = 0; i < loadCount; i++)
                {
                    DataTable jlt2 = new DataTable();
                    jlt2 = getWEBEditionName().GetBelratorCarLoadBillBodyPrint(type, carLoadBillID, i, pageSize, ref totalCount, DBName);
                    list.Add(jlt2);
                }
            }
            else
            {
                DataTable jlt = new DataTable();
                jlt = getWEBEditionName().GetBelratorCarLoadBillBodyDetailPrint(type, carLoadBillID, page, pageSize, ref totalCount, DBName);
                list.Add(jlt);
                int otherCount = Convert.ToInt32(Math.Ceiling(totalCount / Convert.ToDecimal(pageSize)));
                for (int j = 0; j < otherCount; j++)
                {
                    DataTable jlt2 = new DataTable();
                    jlt2 = getWEBEditionName().GetBelratorCarLoadBillBodyDetailPrint(type, carLoadBillID, j, pageSize, ref totalCount, DBName);
                    list.Add(jlt2);
                }
            }
            // The last totalCount written by the ref calls is the one returned alongside the
            // header and the list of page tables.
            return JsonHelper.JsonStr(new CusResponse(odtA, totalCount, list));
        }
    }
}
