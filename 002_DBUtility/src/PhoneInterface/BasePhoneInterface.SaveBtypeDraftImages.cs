/*
 * Saves image rows for a Btype and checks or records staff sign-ins by building SQL text by hand
 * and running it through _Opera. The two image methods first delete existing image rows for a key.
 * They then fold every image into one command text and run it once. TodayUserSignDataExists and
 * TodayUserEndtimeExists only test whether rows exist for a user and day. SubmitAutoSignByOffLine
 * inserts sign-in rows and reports a state per item, and GetUserSignLoadTime turns the earliest
 * sign-in of a day into hours past that day's midnight. String values go through SqlText and the
 * auto-sign flag through SqlNumber before being placed in the text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Globalization;
using Newtonsoft.Json.Linq;
using System.Data.SQLite;
using System.Web;
using Model;
using ClassLibraryMD;
using Newtonsoft.Json;
using Model.JsonClass;
using ICSharpCode.SharpZipLib.Zip;

namespace DBUtility.PhoneInterface
{
    public abstract partial class BasePhoneInterface
    {
        #region 保存客户草稿图片信息
        //保存客户草稿图片信息
        public bool SaveBtypeDraftImages(string DbName, string BillID, string OldBillID, string BtypeID, List<AddNewBtypeRootImageObject> ImageList)
        {
            // Holds the growing command text; it starts empty and each loop pass feeds it back in
            // as slot 0.
            string NewImageIDS = "";
            if (ImageList.Count() > 0)
            {
                // Old rows are removed by OldBillID while new rows get BillID, so a draft that
                // moves to a new bill ID drops its old images. An empty list returns false before
                // this point and leaves existing images untouched.
                string del_sql = SQL_Condition_For_Delete(_Table.t_Image, Table_Columns.billId, OldBillID);
                int professionalism = _Opera.SignleObjInt(DbName, del_sql);

                for (int i = 0; i < ImageList.Count(); i++)
                {
                    // Slots 1 to 11 hold one image's values: a new GUID, the bill ID, the Btype
                    // ID, the content run through StringToBase64, a time, the MD5 of the raw
                    // content and values from _GUID.
                    string[] New_Image = _GetArray.GetArray(12);
                    New_Image[0] = NewImageIDS;
                    New_Image[1] = _GUID.GetGUIDString();
                    New_Image[2] = SqlText(BillID);
                    New_Image[3] = _GUID.no_guid_string();
                    New_Image[4] = SqlText(BtypeID);
                    New_Image[5] = _GUID.no_guid_string();
                    New_Image[6] = _ImageBase64.StringToBase64(ImageList[i].imageContent);
                    New_Image[7] = _GUID.GetTime();
                    New_Image[8] = _BaseHashHelper.MD5(ImageList[i].imageContent);

                    New_Image[9] = _GUID.no_guid_string();
                    New_Image[10] = "1"; //是否已经扫描解析

                    New_Image[11] = _GUID.Instart_time();
                    // Conver joins the slots, as it joins the query fragments in
                    // GetUserSignLoadTime, so with the previous text in slot 0 each pass extends
                    // it; after three images the text carries all three images' values.
                    string cmd = _ConvertionHelper.Conver(New_Image);
                    NewImageIDS = @cmd;
                }
                // All images go out in one execution, and any non-negative result counts as
                // success, so a result of zero still returns true.
                int f = _Opera.SignleObjInt(DbName, NewImageIDS);

                if (f >= 0)
                {
                    return true;
                }
                else
                    return false;

            }
            else
            {
                return false;
            }
        }
        #endregion

        #region 商品上传的图片处理
        /// <summary>
        /// 商品上传处理的图片
        /// </summary>
        public bool SaveBtypeImages(string DbName, string btypeid, string billid, List<AddNewBtypeRootImageObject> ImageList)
        {
            string BtypeAllPaths = "";
            if (ImageList.Count() > 0)
            {
                // Deletes by btypeid in the billId column, and slot 2 below also holds btypeid
                // with billid in slot 4, the reverse of the draft method, so rows saved here are
                // keyed by the Btype ID.
                string del_sql = SQL_Condition_For_Delete(_Table.t_Image, Table_Columns.billId, btypeid);
                int f = _Opera.SignleObjInt(DbName, del_sql);

                for (int i = 0; i < ImageList.Count(); i++)
                {
                    string[] New_Image = _GetArray.GetArray(12);
                    New_Image[0] = BtypeAllPaths;
                    New_Image[1] = _GUID.GetGUIDString();
                    New_Image[2] = SqlText(btypeid);
                    New_Image[3] = _GUID.no_guid_string();
                    New_Image[4] = SqlText(billid);
                    New_Image[5] = _GUID.no_guid_string();
                    New_Image[6] = _ImageBase64.StringToBase64(ImageList[i].imageContent);
                    New_Image[7] = _GUID.GetTime();
                    New_Image[8] = _BaseHashHelper.MD5(ImageList[i].imageContent);

                    New_Image[9] = _GUID.no_guid_string();
                    New_Image[10] = "1"; //是否已经扫描解析

                    New_Image[11] = _GUID.Instart_time();

                    string cmd = _ConvertionHelper.Conver(New_Image);

                    BtypeAllPaths = @cmd;

                }
                // As in the draft method, only a negative result from the single combined command
                // gives false.
                int d = _Opera.SignleObjInt(DbName, BtypeAllPaths);

                if (d >= 0)
                {
                    return true;
                }
                else
                    return false;

            }
            else
            {
                return false;
            }
        }
        #endregion

        #region 验证当天是否有此人签到
        //签到前先验证，当前登录人的当天签到记录是否已经存在，如果存在就必须检测是否有签退时间，如果没有就更新只带签退的签到记录，如果已经存在签退，添加新的签到记录 覆盖老的签到
        public bool TodayUserSignDataExists(string DbName, Belrator_UserSignData Signing)
        {
            // 得到当前登录人，当天签到的数据记录
            string sql = new StringBuilder().Append("select ")
               .Append(" * from ")
               .AppendFormat(" {0} ", Table_Columns.Belrator_UserSignData)
               .Append(" where ")
               .AppendFormat(" signindateonly='{0}' ", SqlText(Signing.signindateonly))
               .Append(" and ")
               .AppendFormat("signuserid='{0}'", SqlText(Signing.signuserid))
               .Append(" ")
               .ToString();

            // True when the query returns data for this user on this date; both values are
            // quote-escaped by SqlText.
            return _Opera.DatasetIsNotNull(DbName, sql);
        }
        #endregion

        //自动签到前插入数据
        public List<object> SubmitAutoSignByOffLine(SubmitAutoSignByOffLineObject model)
        {
            string bill_sql = "";
            string status = "";
            List<object> list = new List<object>();
            // Only items whose formType is sign_in are inserted and reported; others add nothing
            // to the result, so it can be shorter than signDataList.
            foreach (SignDataListObject item in model.signDataList)
            {
                switch (item.formType)
                {
                    case "sign_in":        //考勤签到类型 
                        // signinDateTime fills both SignInDate and StartTime, and AutoSign goes
                        // unquoted through SqlNumber, so a bool becomes 1 or 0.
                        bill_sql = string.Format(@"insert into t_UserSign
                     (SignID, UserID,SignInDate, 
                      StartTime, Content,AutoSign)
                        values('{0}','{1}','{2}','{3}','{4}',{5})",
                                                SqlText(item.signPrimKey), SqlText(item.signByUserPrimKey),
                                                SqlText(item.signinDateTime), SqlText(item.signinDateTime),
                                                SqlText(item.signinContent), SqlNumber(item.autoSign));
                        // The state is "1" only when the insert reports more than zero rows; the
                        // caller pairs each state with its sign key through id.
                        status = _Opera.SignleObjInt(model.databaseName, bill_sql) > 0 ? "1" : "0";

                        list.Add(new { id = item.signPrimKey, state = status });

                        break;
                    default:
                        break;
                }
            }
            return list;
        }
        #region 验证当天是否有此人签退
        //验证当天是否有此人签退,此处判断签退时间不为空就代表已经签退
        public bool TodayUserEndtimeExists(string DbName, Belrator_UserSignData model)
        {
            //得到当前登录人，当天签入的数据记录
            string sql = new StringBuilder().Append("select ")
               .Append(" * from ")
               .AppendFormat(" {0} ", Table_Columns.Belrator_UserSignData)
               .Append(" where ")
               .AppendFormat(" signindateonly='{0}'", SqlText(model.signindateonly))
               .Append(" and ")
               .AppendFormat("signuserid='{0}'", SqlText(model.signuserid))
               .Append(" and ")
               .Append("signouttimeonly!=''")
               .Append(" ")
               .ToString();

            // Same user and day filter as TodayUserSignDataExists plus signouttimeonly!='', so
            // rows with an empty sign-out are excluded, and under SQL comparison rules a NULL
            // sign-out is excluded as well.
            return _Opera.DatasetIsNotNull(DbName, sql);

        }
        #endregion

        #region 获取人员当天签到时间
        //获取人员当天签到时间
        public string GetUserSignLoadTime(string DbName, Belrator_UserSignData model)
        {
            string dt = "";

            //得到当前登录人，当天签到的数据记录
            string[] sql = _GetArray.GetArray(14);
            // The 14 fragments are joined by Conver below; order by signtimeinnum limit 1 picks
            // the earliest sign-in of the day.
            sql[0] = "select "
                ;
            sql[1] = " signtimeinnum ";
            sql[2] = " from ";
            sql[3] = Table_Columns.Belrator_UserSignData;
            sql[4] = " where "
                ;
            sql[5] = " signindateonly='";
            sql[6] = SqlText(model.signindateonly);
            sql[7] = "'";
            sql[8] = " and "
                ;
            sql[9] = "signuserid='";
            sql[10] = SqlText(model.signuserid);
            sql[11] = "'";
            sql[12] = " order by signtimeinnum limit 1 ";
            sql[13] = " "
                ;


            string cmdstr = _ConvertionHelper.Conver(sql);

            DataTable tab2 = _Opera.SignleObjTable(_DBoperator.OpenDB(DbName), cmdstr);

            if ((tab2.Rows.Count > 0))
            {
                // Goes on only when the stored time is not before 1900-01-01 and more than 2000
                // days after 1753-01-01; otherwise dt stays empty, as when no row is found.
                if (!(_ConvertionHelper.ObjectToDate(tab2.Rows[0][0]) < Convert.ToDateTime("1900-01-01") ? true : (_ConvertionHelper.ObjectToDate(tab2.Rows[0][0]) - Convert.ToDateTime("1753-01-01")).TotalDays < 2000))
                {
                    //得到当天签到24小时制
                    TimeSpan signall;
                    var Gettodate = _ConvertionHelper.ObjectToDate(model.signindateonly).Date;
                    DateTime gettodate = _ConvertionHelper.ObjectToDate(Gettodate);
                    // Subtracts midnight of signindateonly from the sign-in time, so 08:30 that
                    // day gives 8.5 hours and a sign-in on the following day gives more than 24.
                    signall = _ConvertionHelper.ObjectToDate(tab2.Rows[0][0]) - gettodate;
                    //时间转化成小时
                    double timeHours = signall.TotalHours;
                    // With 08:20 the raw value is 8.333…, which is passed to FourToFive with 3
                    // before being turned into the returned string.
                    double timeDays = _GetDataHelper.FourToFive(timeHours, 3);

                    dt = _ConvertionHelper.ObjectToString(timeDays);

                }
            }

            return dt;
        }
        #endregion

        //SQL文本值转义
        private static string SqlText(object value)
        {
            // Doubles single quotes, so O'Neil becomes O''Neil; the result is meant to sit between
            // quotes, as every caller here places it, and null gives an empty string.
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        //SQL数值写入：数字原样写入，其他值按文本写入
        private static string SqlNumber(object value)
        {
            // Null is written as an unquoted NULL, and a bool as 1 or 0.
            if (value == null) return "NULL";
            if (value is bool) return (bool)value ? "1" : "0";
            string text = value.ToString();
            decimal number;
            // Only an optional leading sign and a decimal point are allowed under the invariant
            // culture, so "-1.5" is written as is while "1,000", "1e3" or " 7" are quoted as text.
            if (decimal.TryParse(text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out number))
                return text;
            return "'" + SqlText(text) + "'";
        }

    }
}
