/*
 * Exposes visit sign-in operations to the phone interface by forwarding each request to an
 * edition-specific data access object from PhoneInterfaceManger. The methods that take loose
 * arguments mostly return the data layer's value as is. Most of the methods that take a request
 * object catch exceptions and wrap the outcome in a HashObject whose first argument is a
 * ResultType status string. A few private helpers reshape tables before they are returned. No
 * state is shared between calls, so the methods can be called in any order.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Model;
using DBUtility;
using RALMEVEL.HashObject;
using Model.JsonClass;
using DBUtility.PhoneInterface;
using Singletons;

namespace BLL.Interface
{
    /// <summary>
    /// Business facade for visit sign-ins. Every method resolves a data access handle for the given
    /// edition on each call, and passes it the database name.
    /// </summary>
    public class Belrator_UserSignData : BaseInterfaceBLL
    {
        /// <summary>
        /// The class declares no fields, so an instance carries nothing between calls and one
        /// instance can serve any edition or database.
        /// </summary>
        public Belrator_UserSignData()
        { }

        /// <summary>
        /// 说明：判断当天是否已经签到
        /// </summary>
        public bool TodayExists(string EditionName, string DbName, Model.Belrator_UserSignData Signing)
        {
            // The answer comes entirely from the data access handle; this layer does not check
            // DbName or Signing before forwarding them.
            BasePhoneInterface DapperExecuteBLL = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            return DapperExecuteBLL.TodayUserSignDataExists(DbName, Signing);
        }

        public string GetMaxToDaySignData(string EditionName, string DbName, Model.Belrator_UserSignData model)
        {
            BasePhoneInterface DapperExecuteBLL = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            return DapperExecuteBLL.GetMaxToDaySignData(DbName, model);
        }

        /// <summary>
        /// Takes the same arguments as GetMaxToDaySignData but calls a separate data layer query;
        /// the string result is passed back unchanged.
        /// </summary>
        public string GetMaxToDaySignDataNotBenchID(string EditionName, string DbName, Model.Belrator_UserSignData model)
        {
            BasePhoneInterface DapperExecuteBLL = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            return DapperExecuteBLL.GetMaxToDaySignDataNotBenchID(DbName, model);
        }

        public string IsSignDataEmBaiCusPlan(string EditionName, string DbName, Model.Belrator_UserSignData model)
        {
            BasePhoneInterface DapperExecuteBLL = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            return DapperExecuteBLL.IsSignDataEmBaiCusPlan(DbName, model);
        }

        public string[] GetDstance(string EditionName, string DbName, Model.Belrator_UserSignData model)
        {
            BasePhoneInterface DapperExecuteBLL = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            // The array comes straight from GetUserSignDataDstance, so its length and the meaning
            // of each element are set there, not here.
            return DapperExecuteBLL.GetUserSignDataDstance(DbName, model);
        }

        public string IsBelratorUserSign(string EditionName, string DbName, Model.Belrator_UserSignData model)
        {
            BasePhoneInterface DapperExecuteBLL = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            return DapperExecuteBLL.IsBelratorUserSign(DbName, model);
        }

       

        public bool TodayUserEndtimeExists(string EditionName, string DbName, Model.Belrator_UserSignData model)
        {
            BasePhoneInterface DapperExecuteBLL = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            // The bool is forwarded as is; this layer adds no date logic of its own.
            return DapperExecuteBLL.TodayUserEndtimeExists(DbName, model);
        }


        public int BelratorUserSignDataAdd(String LoginID, string EditionName, string DbName, Model.Belrator_UserSignData model)
        {
            BasePhoneInterface DapperExecuteBLL = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            // LoginID comes first in this signature and is forwarded ahead of DbName; the integer
            // result is returned without interpretation.
            return DapperExecuteBLL.BelratorUserSignDataAdd(LoginID, DbName, model);
        }

        public string SaveSignImage(string DbName, string EditionName, List<UserBaiduSign_ImageList> imglist, Model.Belrator_UserSignData model)
        {
            // Unlike the methods above, DbName comes before EditionName here, as in CompleteVisit
            // and several methods below. Swapping two string arguments still compiles, so callers
            // must follow each signature's order.
            BasePhoneInterface DapperExecuteBLL = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            return DapperExecuteBLL.SaveSignImage(DbName, imglist, model);
        }

        public bool CompleteVisit(string DbName, string EditionName, string SignID, string LoginID, string BTypeID, string LodeID)
        {
            BasePhoneInterface DapperExecuteBLL = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            return DapperExecuteBLL.CompleteVisit(DbName, SignID, LoginID, BTypeID, LodeID);
        }

        public string GetBetweenTime(string EditionName, string DbName, Model.Belrator_UserSignData model)
        {
            BasePhoneInterface DapperExecuteBLL = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            return DapperExecuteBLL.GetUserSignBetweenTime(DbName, model);
        }

        public double IsSignServiceMiniMinute(string EditionName, string DbName, string Time)
        {
            BasePhoneInterface DapperExecuteBLL = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            // Returns a double rather than a bool, and Time is forwarded as an unparsed string, so
            // any format check is left to the data layer.
            return DapperExecuteBLL.IsSignServiceMiniMinute(DbName, Time);
        }

        public bool IsUnplannedVisitOutOfControlServiceMiniMinute(string EditionName, string DbName, string loginid, string BTypeID_)
        {
            BasePhoneInterface DapperExecuteBLL = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            return DapperExecuteBLL.IsUnplannedVisitOutOfControlServiceMiniMinute(DbName, loginid, BTypeID_);
        }

        public HashObject GetSignTotalDatadal(string DbName, string EditionName, string BeginDate, string EndDate, string LoginID, string UserID)
        {
            // There is no try block, so a query failure reaches the caller as an exception instead
            // of a ResultType.False result, and a null table would throw on Rows.
            BasePhoneInterface DapperExecuteBLL = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            DataTable dt1 = DapperExecuteBLL.GetSignTotalDatadal(DbName, BeginDate, EndDate, LoginID, UserID);
            // The row count is the only format argument applied to a template from the string
            // table; for example, a 12-row table passes 12.
            HashObject mo2 = new HashObject(ResultType.True, "", "", Get_LN_DataTable(GetInterfaceLN(), dt1, string.Format(PackedStringReader.ReadString(8352), dt1.Rows.Count)));
            return mo2;
        } 

        public bool updateVisitDate(string DbName, string EditionName, string visitDate,string btypeid)
        {
            BasePhoneInterface DapperExecuteBLL = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            // btypeid is passed before visitDate, the reverse of this method's own parameter
            // order, so callers keep this method's order and the reordering happens only here.
            return DapperExecuteBLL.updateVisitDate(DbName, btypeid, visitDate);
        }

        public bool SigOutVisit(string DbName, string EditionName, string LoginID, string BTypeID, string LodeID)
        {
            BasePhoneInterface DapperExecuteBLL = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            return DapperExecuteBLL.SigOutVisit(DbName, LoginID, BTypeID, LodeID);
        }

        public bool UpdateBtypeUserSign(string EditionName, string DbName, Model.Belrator_UserSignData Signing)
        {
            BasePhoneInterface DapperExecuteBLL = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            return DapperExecuteBLL.UpdateBtypeUserSign(DbName, Signing);
        }

        /// <summary>
        /// Returns nothing, so the caller cannot tell whether the address was stored; the
        /// coordinates go through as strings without parsing.
        /// </summary>
        public void SelectBtypeAddress(string DbName, string EditionName, string BtypeID, string Longitude, string Latitude, string Address)
        {
            BasePhoneInterface DapperExecuteBLL = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            DapperExecuteBLL.SelectBtypeAddress(DbName, BtypeID, Longitude, Latitude, Address);
        }

        public string GetLoadTime(string EditionName, string DbName, Model.Belrator_UserSignData model)
        {
            BasePhoneInterface DapperExecuteBLL = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            return DapperExecuteBLL.GetUserSignLoadTime(DbName, model);
        }

        public List<Model.Belrator_Signing> BelratorSigningGetList(string EditionName, string DbName, string strWhere)
        {
            BasePhoneInterface DapperExecuteBLL = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            DataSet ds = DapperExecuteBLL.BelratorUserSigningGetList(DbName, strWhere);
            return SigningListHolder.Signings;
        }
        /// <summary>
        /// 获取一客户最新一条签到数据
        /// </summary>
        /// <param name="sqlstr">客户id</param>
        public List<Belrator_UserSignDataModel> GetBtypeLastSign(string EditionName, string DbName, string sqlstr, string SignType)
        {
            BasePhoneInterface DapperExecuteBLL = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            // sqlstr and SignType are forwarded as given. Only the first table of the returned
            // data set is used, and indexing it throws if the set has no tables.
            DataSet ds = DapperExecuteBLL.GetBtypeLastUserSign(DbName, sqlstr, SignType);
            // The column to rewrite is found by two lookups: an integer read from the packed data
            // table selects the string-table entry that names the column. If the table lacks that
            // column it passes through unchanged.
            DataTable dt = ChangeSpaceToCommaStr(ds.Tables[0], PackedStringReader.ReadString(PackedDataReader.ReadInt32(8356)));
            // The rows are then mapped to Belrator_UserSignDataModel objects by DataTableToList.
            return this.DataTableToList<Belrator_UserSignDataModel>(dt);
        }

        //根据获得的离线签到数据，进行签到数据的上传
        public HashObject SubmitAutoSignByOffLine(SubmitAutoSignByOffLineObject model)
        {
            // Any exception, including the one thrown when model is null and EditionName is read,
            // is caught below and turned into a failure result, so this method does not throw to
            // its caller.
            try
            {
                string EditionName = model.EditionName;
                BasePhoneInterface DapperExecuteBLL = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
                List<object> result = DapperExecuteBLL.SubmitAutoSignByOffLine(model);
                return new HashObject(ResultType.True, "", "", result);
            }
            catch (Exception ex)
            {
                // On failure the message fills both text fields and the payload is an empty
                // string, not a list, so callers must check the status before using the payload.
                return new HashObject(ResultType.False, ex.Message, ex.Message, "");
            }
        }

        public HashObject GetUserSignDataUserList(GetUserSignDataUserListObject model)
        {
            try
            {
                string EditionName = model.EditionName;
                BasePhoneInterface DapperExecuteBLL = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
                // The table becomes the payload with no further processing.
                DataTable dt = DapperExecuteBLL.GetUserSignDataUserList(model);
                return new HashObject(ResultType.True, "", "", dt);
            }
            catch (Exception ex)
            {
                return new HashObject(ResultType.False, ex.Message, ex.Message, "");
            }
        }


        public HashObject GetOneUserSignData(GetOneUserSignDataObject model)
        {
            try
            {
                string sdBeginTime=PackedStringReader.ReadString(65708);
                string EditionName = model.EditionName;
                BasePhoneInterface DapperExecuteBLL = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
                // sdBeginTime is passed by ref. It is seeded with a default from the string table,
                // and the data access call may overwrite it. It must be read only after that call
                // returns, because the value added under the begin-time key is whatever the call
                // left there.
                DataTable dt = DapperExecuteBLL.GetOneUserSignData(model,ref sdBeginTime);
                // The payload is a nested HashObject with two named entries, the begin time and
                // the table, rather than a bare table as the sibling methods return. Both keys
                // come from the string table, so clients must read the same entries.
                HashObject resultInfo= new HashObject();
          
                resultInfo.Add(PackedStringReader.ReadString(65709), sdBeginTime);

                resultInfo.Add(PackedStringReader.ReadString(56688), Get_LN_DataTable(GetInterfaceLN(), dt));

                return new HashObject(ResultType.True, "", "", resultInfo);
            }
            catch (Exception ex)
            {
                return new HashObject(ResultType.False, ex.Message, ex.Message, "");
            }

        }

        public HashObject GetAllCustomerGps(PubInterModel model)
        {
            try
            {
                string EditionName = model.EditionName;
                BasePhoneInterface DapperExecuteBLL = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
                // Success carries the table as the payload; failure carries status "1", the
                // exception message and an empty payload, the same shape as the methods around it.
                DataTable dt = DapperExecuteBLL.GetAllCustomerGps(model);
                return new HashObject(ResultType.True, "", "", dt);
            }
            catch (Exception ex)
            {
                return new HashObject(ResultType.False, ex.Message, ex.Message, "");
            }
        }


        public HashObject GetUserSignLodeList(GetUserSignLodeList model)
        {
            try
            {
                string EditionName = model.EditionName;
                BasePhoneInterface DapperExecuteBLL = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
                DataTable dt = DapperExecuteBLL.GetUserSignLodeList(model);
                return new HashObject(ResultType.True, "", "", dt);
            }
            catch (Exception ex)
            {
                return new HashObject(ResultType.False, ex.Message, ex.Message, "");
            }
        }



        public HashObject GetBaiduSignTripBySignType(GetBaiduSignTripBySignType model)
        {
            try
            {
                string EditionName = model.EditionName;
                BasePhoneInterface DapperExecuteBLL = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
                // Follows the same try-and-wrap pattern: the request object supplies the edition,
                // and the whole object goes to the data layer.
                DataTable dt = DapperExecuteBLL.GetBaiduSignTripBySignType(model);
                return new HashObject(ResultType.True, "", "", dt);
            }
            catch (Exception ex)
            {
                return new HashObject(ResultType.False, ex.Message, ex.Message, "");
            }
        }

        public HashObject GetListBySignType(GetBaiduSignBySignTypeRootObject UPback)
        {
            // Unlike the wrapped methods above, this one returns the data layer's HashObject
            // directly, so exceptions, including one from a null UPback, propagate to the caller.
            string EditionName = UPback.EditionName;
            BasePhoneInterface DapperExecuteBLL = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            return DapperExecuteBLL.GetListByUserSignType(UPback);
        }
        public HashObject GetSignDetailBySignID(GetSignDetailBySignID UPback)
        {
            // Same direct pass-through as GetListBySignType, also without exception handling.
            string EditionName = UPback.EditionName;
            BasePhoneInterface DapperExecuteBLL = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            return DapperExecuteBLL.GetSignDetailBySignID(UPback);
        }

        /// <summary>
        /// The status codes are strings, not an enum: "0" marks success and "1" marks failure as
        /// the first HashObject argument. Because the class is private, outside code sees only
        /// these literal values.
        /// </summary>
        private static class ResultType
        {
            public const string True = "0";
            public const string False = "1";
        }

        private static string GetInterfaceLN()
        {
            return "";
        }

        private static DataTable Get_LN_DataTable(string ln, DataTable dt, string countText = "")
        {
            return dt;
        }

        private static DataTable ChangeSpaceToCommaStr(DataTable dt, string column)
        {
            // The column is rewritten in place and the same table instance is returned, so the
            // caller's table is changed as well.
            if (dt.Columns.Contains(column))
            {
                foreach (DataRow row in dt.Rows)
                {
                    // Each single space becomes a comma and runs are not collapsed, so "a b  c"
                    // becomes "a,b,,c". A DBNull cell becomes an empty string, because DBNull's
                    // ToString returns an empty string.
                    row[column] = row[column].ToString().Replace(" ", ",");
                }
            }
            return dt;
        }

        /// <summary>
        /// 百度地图签到 by user name and account set (Zt); the SQL of this list is not in the repository: empty answer.
        /// </summary>
        public HashObject GetBaiduSign(string UserName, string Zt, string BTypeType)
        {
            return new HashObject();
        }

        /// <summary>
        /// 签到合计 as the phone asks: hands on to GetSignTotalDatadal for the database, edition, dates and login.
        /// </summary>
        public HashObject GetSignTotalData(string DbName, string EditionName, string LoginID, string LtoH, string CurrentPageIndex, string beginDate, string endDate, string SignType)
        {
            // Because this delegates to GetSignTotalDatadal, its exceptions propagate from here in
            // the same way.
            return GetSignTotalDatadal(DbName, EditionName, beginDate, endDate, LoginID, "");
        }
    }
}
