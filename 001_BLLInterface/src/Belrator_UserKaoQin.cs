/*
 * Runs the attendance business layer: sign-in and sign-out records, notes, attendance state,
 * exception bills (submit, list, audit, images, repeal) and lookup lists for teams, work times,
 * vehicles and out-of-office types. Methods that return a DataTable or a List<ReturnList> pass the
 * data layer's result through. Methods that return a HashObject wrap it with
 * DefaultRALMEVELInterface.RALMEVELReturn, using the nested code "0" for success and "1" for
 * failure. Two overloads take one extra value from the phone side and forward the call without it.
 * Each instance holds one data-access object for all calls.
 */
using System.Collections.Generic;
using System.Data;



using RALMEVEL.HashObject;


using Newtonsoft.Json;


using Model.JsonClass;



namespace BLL.Interface
{
    /// <summary>
    /// Belrator_UserKaoQin
    /// </summary>
    public class Belrator_UserKaoQin:BaseInterfaceBLL
    {
        /// <summary>
        /// The one data-access object that every method in this class calls.
        /// </summary>
        private readonly DBUtility.PhoneInterface.Belrator_UserKaoQin dal=new DBUtility.PhoneInterface.Belrator_UserKaoQin();
        public Belrator_UserKaoQin()
		{}

        #region
        /// <summary>
        /// Flat shape for one shift: sign-in and sign-out status, with the work-time window it
        /// belongs to, every value as text.
        /// </summary>
        public class GetUserKaoQinStateData
        {
            /// <summary>
            /// 签到
            /// </summary>		
            public string SignIn { get; set; }
            /// <summary>
            /// 签到状态
            /// </summary>		
            public string SignInState { get; set; }
            /// <summary>
            /// 签到时间
            /// </summary>		
            public string SignInTimer { get; set; }
            /// <summary>
            /// 签到说明
            /// </summary>		
            public string SignInSay { get; set; }
            /// <summary>
            /// 签退
            /// </summary>		
            public string SignOut { get; set; }
            /// <summary>
            /// 签退状态
            /// </summary>		
            public string SignOutState { get; set; }
            /// <summary>
            /// 签退时间
            /// </summary>		
            public string SignOutTimer { get; set; }
            /// <summary>
            /// 签退说明
            /// </summary>		
            public string SignOutSay { get; set; }
            /// <summary>
            /// 工作时间ID
            /// </summary>		
            public string TimeID { get; set; }
            /// <summary>
            /// 工作时间名称
            /// </summary>		
            public string TimeName { get; set; }
            /// <summary>
            /// 开始时间
            /// </summary>		
            public string BeginTime { get; set; }
            /// <summary>
            /// 结束时间
            /// </summary>		
            public string EndTime { get; set; }
        }
       
        /// <summary>
        /// Fuller record of one user's day. Sign-in and sign-out each carry time, state,
        /// coordinates, address, note and three image slots, followed by the work-time window.
        /// </summary>
        public class GetUserKaoQinStateAllData
        {
            /// <summary>
            /// Say whose day the record describes and which date and weekday it falls on.
            /// </summary>
            public string LoginID { get; set; }
            public string LoginName { get; set; }
            public string Date { get; set; }
            public string Week { get; set; }
            /// <summary>
            /// 签到ID
            /// </summary>		
            public string SingInID { get; set; }
            /// <summary>
            /// 签到时间
            /// </summary>		
            public string SignInTimer { get; set; }
            /// <summary>
            /// 签到状态
            /// </summary>		
            public string SignInState { get; set; }
            /// <summary>
            /// 签到补充描述
            /// </summary>		
            public string SignInLongitude { get; set; }
            /// <summary>
            /// 签到地理ID
            /// </summary>		
            public string SignInLatitude { get; set; }
            /// <summary>
            /// 签到地址
            /// </summary>		
            public string SignInAddress { get; set; }
            /// <summary>
            /// 签到说明
            /// </summary>		
            public string SignInSay { get; set; }
            /// <summary>
            /// 签到图片
            /// </summary>		
            public string SignInImage1 { get; set; }
            /// <summary>
            /// The second and third sign-in image slots; with SignInImage1 the record holds up to
            /// three sign-in images.
            /// </summary>
            public string SignInImage2 { get; set; }
            public string SignInImage3 { get; set; }
            /// <summary>
            /// 签退ID
            /// </summary>		
            public string SignOutID { get; set; }
            /// <summary>
            /// 签退时间
            /// </summary>		
            public string SignOutTimer { get; set; }
            /// <summary>
            /// 签退状态
            /// </summary>		
            public string SignOutState { get; set; }
            /// <summary>
            /// 签退补充描述
            /// </summary>		
            public string SignOutLongitude { get; set; }
            /// <summary>
            /// 签退地理ID
            /// </summary>		
            public string SignOutLatitude { get; set; }
            /// <summary>
            /// 签退地址
            /// </summary>		
            public string SignOutAddress { get; set; }
            /// <summary>
            /// 签退说明
            /// </summary>		
            public string SignOutSay { get; set; }
            /// <summary>
            /// 签退图片
            /// </summary>		
            public string SignOutImage1 { get; set; }
            /// <summary>
            /// The sign-out counterparts of the extra image slots.
            /// </summary>
            public string SignOutImage2 { get; set; }
            public string SignOutImage3 { get; set; }
            /// <summary>
            /// 工作时间ID
            /// </summary>		
            public string TimeID { get; set; }
            /// <summary>
            /// 工作时间名称
            /// </summary>		
            public string TimeName { get; set; }
            /// <summary>
            /// 开始时间
            /// </summary>		
            public string BeginTime { get; set; }
            /// <summary>
            /// 结束时间
            /// </summary>		
            public string EndTime { get; set; }

        }
        #endregion

        /// <summary>
        /// 获得考勤记录列表
        /// </summary>
        public DataTable GetUserKaoQinList(string DbName, string LoginID, string BeginDate, string EndDate, string OneSelf, string UseID, string State, string TeamID, string CountNub)
        {
            // CountNub arrives as text and is converted before the query, so callers may pass it
            // unparsed.
            return dal.GetUserKaoQinList(DbName, LoginID, BeginDate, EndDate, OneSelf, UseID, State, TeamID, System.Convert.ToInt32(CountNub));
        }

        /// <summary>
        /// 提交考勤记录
        /// </summary>
        public List<ReturnList> SubmitUserKaoQin(string DbName, string EditionName, string LoginID, string SignType, string Longitude, string Latitude, string Address, string Distance, List<string> imglist, string SAY, string PhoneNum, string TeamID, string TimeID)
        {
            // This empty list is replaced on the next step, so the caller gets exactly the list
            // the data layer returns.
            List<ReturnList> R1 = new List<ReturnList>();
          
            // imglist is passed on as the same list reference; coordinates, address and distance
            // stay text and are not checked or converted at this layer.
            R1 = dal.SubmitUserKaoQin(DbName, EditionName, LoginID, SignType, Longitude, Latitude, Address, Distance, imglist, SAY, PhoneNum, TeamID, TimeID);

            return R1;
        }

        /// <summary>
        /// 提交考勤备注
        /// </summary>
        public List<ReturnList> SubmitKaoQinSay(string DbName, string LoginID, string SignType, string SignID, string Say, string Date, string TimeID, string TeamID)
        {
            List<ReturnList> R1 = new List<ReturnList>();

            // All eight values go to the data layer unchanged, and its result list is returned as
            // built there.
            R1 = dal.SubmitKaoQinSay(DbName, LoginID, SignType, SignID, Say, Date, TimeID, TeamID);

            return R1;
        }

        /// <summary>
        /// 提交考勤记录（手机端的十四个值）：前八个值和照片、说明、手机号、班组、班次交给 SubmitUserKaoQin；
        /// 第九个值在 SubmitUserKaoQin 中没有位置，不再往下传
        /// </summary>
        public List<ReturnList> AddBelrator_UserKaoQin(string DbName, string EditionName, string LoginID, string SignType, string Longitude, string Latitude, string Address, string Distance, string Other, List<string> imglist, string SAY, string PhoneNum, string TeamID, string TimeID)
        {
            // This resolves to the thirteen-argument SubmitUserKaoQin above, so both entry points
            // share one path to the data layer; Other is the only argument left out, and the rest
            // keep their order.
            return SubmitUserKaoQin(DbName, EditionName, LoginID, SignType, Longitude, Latitude, Address, Distance, imglist, SAY, PhoneNum, TeamID, TimeID);
        }

        /// <summary>
        /// 提交考勤备注（手机端的九个值）：前八个值交给八个值的 SubmitKaoQinSay，第九个值不再往下传
        /// </summary>
        public List<ReturnList> SubmitKaoQinSay(string DbName, string LoginID, string SignType, string SignID, string Say, string Date, string TimeID, string TeamID, string Other)
        {
            // Eight string arguments select the other SubmitKaoQinSay overload, so this call does
            // not recurse; leaving out Other is what makes it resolve there.
            return SubmitKaoQinSay(DbName, LoginID, SignType, SignID, Say, Date, TimeID, TeamID);
        }

        /// <summary>
        /// 获得考勤状态
        /// </summary>
        public DataTable GetUserKaoQinState(string DbName, string LoginID, string TeamID)
        {
            // Returned straight from the data layer for the given login and team.
            return dal.GetUserKaoQinState(DbName, LoginID, TeamID);
        }

         /// <summary>
        /// 提交考勤异常单据
        /// </summary>
        public HashObject SubmitUserKaoQinAuditBill(SubmitUserKaoQinAuditBillObject back)
        {
            // This call sits before the try, so an exception from the data layer reaches the
            // caller rather than turning into a Fail reply.
            bool Result = dal.SubmitUserKaoQinAuditBill(back);
            try
            {
                if (Result)
                {
                    // Success carries code "0" with empty messages and, since no data is given, an
                    // empty string as payload.
                    return DefaultRALMEVELInterface.RALMEVELReturn(Default.Success, "", "");
                }
                else
                {
                    // A false result becomes code "1", with the fixed failure text as both message
                    // and debug message.
                    return DefaultRALMEVELInterface.RALMEVELReturn(Default.Fail, DefaultRALMEVELInterface.FailNubInfo, DefaultRALMEVELInterface.FailNubInfo);
                }
            }
            catch
            {
                return DefaultRALMEVELInterface.RALMEVELReturn(Default.Fail, DefaultRALMEVELInterface.FailNubInfo, DefaultRALMEVELInterface.FailNubInfo);
            }
        }

        /// <summary>
        /// 获取考勤单据列表
        /// </summary>
        public HashObject GetUserKaoQinAuditBillList(GetUserKaoQinAuditBillListObject back)
        {
            //设置默认的页码与页数
            int PageSIZE = BaseInterfaceBLL.NewPageSize;
            // Turns a page number into a row offset: with InitializePageNo of 1 and a page size of
            // 10, page 3 gives (3 - 1) * 10 = 20 rows skipped.
            int PageNo = (System.Convert.ToInt32(back.PageNo) - BaseInterfaceBLL.InitializePageNo) * PageSIZE;

            // A missing or non-numeric PageNo throws here; the offset can go negative if the page
            // is below InitializePageNo.
            DataTable dt = dal.GetUserKaoQinAuditBillList(back, PageSIZE, PageNo);

            try
            {
                // The table becomes the payload; an empty table is still sent as a table, and only
                // a null one would be replaced by "".
                return DefaultRALMEVELInterface.RALMEVELReturn(Default.Success, "", "", dt);
            }
            catch
            {
                return DefaultRALMEVELInterface.RALMEVELReturn(Default.Fail, DefaultRALMEVELInterface.FailNubInfo, DefaultRALMEVELInterface.FailNubInfo);
            }
        }

        /// <summary>
        /// 提交审核考勤单据
        /// </summary>
        public HashObject SubmitAuditUserKaoQinAuditBill(SubmitAuditUserKaoQinAuditBillObject back)
        {
           // As in SubmitUserKaoQinAuditBill, the boolean from the data layer alone picks Success
           // or Fail, and exceptions from this call are outside the try.
           bool Result = dal.SubmitAuditUserKaoQinAuditBill(back);
            try
            {
                if (Result)
                {
                    return DefaultRALMEVELInterface.RALMEVELReturn(Default.Success, "", "");
                }
                else
                {
                    return DefaultRALMEVELInterface.RALMEVELReturn(Default.Fail, DefaultRALMEVELInterface.FailNubInfo, DefaultRALMEVELInterface.FailNubInfo);
                }
            }
            catch
            {
                return DefaultRALMEVELInterface.RALMEVELReturn(Default.Fail, DefaultRALMEVELInterface.FailNubInfo, DefaultRALMEVELInterface.FailNubInfo);
            }
        }

        /// <summary>
        /// 获取考勤单据照片
        /// </summary>
        public HashObject GetUserKaoQinAuditBillImage(GetUserKaoQinAuditBillImageObject back)
        {
            // The images of the bill named in back are returned as Success whatever the row count,
            // zero included.
            DataTable dt = dal.GetUserKaoQinAuditBillImage(back);
            try
            {
                return DefaultRALMEVELInterface.RALMEVELReturn(Default.Success, "", "", dt);
            }
            catch
            {
                return DefaultRALMEVELInterface.RALMEVELReturn(Default.Fail, DefaultRALMEVELInterface.FailNubInfo, DefaultRALMEVELInterface.FailNubInfo);
            }
        }

        /// <summary>
        /// 获取考勤单据审核明细
        /// </summary>
        public HashObject GetUserKaoQinAuditBillAuditDetail(GetUserKaoQinAuditBillImageObject back)
        {
            // The audit detail reuses the image request type, so the same identifying fields
            // select the bill.
            DataTable dt = dal.GetUserKaoQinAuditBillAuditDetail(back);
            try
            {
                return DefaultRALMEVELInterface.RALMEVELReturn(Default.Success, "", "", dt);
            }
            catch
            {
                return DefaultRALMEVELInterface.RALMEVELReturn(Default.Fail, DefaultRALMEVELInterface.FailNubInfo, DefaultRALMEVELInterface.FailNubInfo);
            }
        }





        /// <summary>
        /// 撤销请假登记单
        /// </summary>
        public HashObject SubmitRepealUserKaoQinAuditBill(GetUserKaoQinAuditBillImageObject back)
        {
            // Here the data layer reports by text rather than a boolean: only the exact string "0"
            // counts as repealed.
            string result = dal.SubmitRepealUserKaoQinAuditBill(back);
            try
            {
                if (result == Default.Success)
                {
                    return DefaultRALMEVELInterface.RALMEVELReturn(Default.Success, "", "");
                }
                else
                {
                    // The data layer's own text goes out as both message and debug message, so the
                    // caller sees the specific reason instead of the fixed failure text.
                    return DefaultRALMEVELInterface.RALMEVELReturn(Default.Fail, result, result);
                }
            }
            catch
            {
                return DefaultRALMEVELInterface.RALMEVELReturn(Default.Fail, DefaultRALMEVELInterface.FailNubInfo, DefaultRALMEVELInterface.FailNubInfo);
            }
        }


        /// <summary>
        /// 获取考勤组列表
        /// </summary>
        public HashObject GetAttendanceTeamList(GetAttendanceTeamListModel model)
        {            
                // The lookup lists have no failure branch: the data layer's result is wrapped as
                // Success, and any exception goes to the caller.
                return DefaultRALMEVELInterface.RALMEVELReturn(Default.Success, "", "", dal.GetAttendanceTeamList(model));           

        }

        /// <summary>
        /// 获取考勤组设置与时间列表
        /// </summary>
        public HashObject GetAttendanceTeamSetAndTimeList(GetAttendanceTeamSetAndTimeListModel model)
        {
            // Same pattern as GetAttendanceTeamList: the team settings and times are returned as
            // the Success payload.
            return DefaultRALMEVELInterface.RALMEVELReturn(Default.Success, "", "", dal.GetAttendanceTeamSetAndTimeList(model));

        }

        /// <summary>
        /// 获取考勤审核车辆列表
        /// </summary>
        public HashObject GetAttendanceAuditVehicleList(GetAttendanceAuditVehicleListModel model)
        {
            // The vehicle list for attendance audit is wrapped as Success with no check on its
            // contents.
            return DefaultRALMEVELInterface.RALMEVELReturn(Default.Success, "", "", dal.GetAttendanceAuditVehicleList(model));

        }

        /// <summary>
        /// 获取外出类型列表
        /// </summary>
        public HashObject GetMoneyTypeList(GetMoneyTypeListModel model)
        {
            // The out-of-office types come back as a Success payload; a null result would become
            // "".
            return DefaultRALMEVELInterface.RALMEVELReturn(Default.Success, "", "", dal.GetMoneyTypeList(model));

        }

            
        /// <summary>
        /// 外出（出差/外派）类别对应审批人列表
        /// </summary>
        public HashObject GetMoneyTypeAuditUserList(GetMoneyTypeAuditUserListModel model)
        {
            // The approvers for an out-of-office category are returned as the data layer gives
            // them.
            return DefaultRALMEVELInterface.RALMEVELReturn(Default.Success, "", "", dal.GetMoneyTypeAuditUserList(model));

        }

        /// <summary>
        /// 获取单据种类列表
        /// </summary>
        public HashObject GetAttendanceAuditTypeList(GetAttendanceAuditTypeListModel model)
        {
            // The bill kinds are wrapped as Success without a try, like the other lookups.
            return DefaultRALMEVELInterface.RALMEVELReturn(Default.Success, "", "", dal.GetAttendanceAuditTypeList(model));

        }

        /// <summary>
        /// 获取单据种类设置
        /// </summary>
        public HashObject GetAttendanceAuditTypeSet(GetAttendanceAuditTypeSetModel model)
        {
            // The settings of a bill kind are passed through as the Success payload.
            return DefaultRALMEVELInterface.RALMEVELReturn(Default.Success, "", "", dal.GetAttendanceAuditTypeSet(model));

        }


        /// <summary>
        /// Status codes for every HashObject reply in this class: "0" for success and "1" for
        /// failure. SubmitRepealUserKaoQinAuditBill also compares the data layer's text with
        /// Success.
        /// </summary>
        private static class Default
        {
            public const string Success = "0";
            public const string Fail = "1";
        }

        private static class DefaultRALMEVELInterface
        {
            /// <summary>
            /// The fixed failure text, used as both message and debug message when no specific
            /// reason is at hand.
            /// </summary>
            public const string FailNubInfo = "操作失败";

            /// <summary>
            /// Builds every HashObject reply; a null data argument is replaced by an empty string,
            /// so the payload passed to HashObject is never null.
            /// </summary>
            public static HashObject RALMEVELReturn(string code, string msg, string debugMsg, object data = null)
            {
                return new HashObject(code, msg, debugMsg, data ?? "");
            }
        }
    }
}
