/*
 * Builds paged photo lists for the phone interface. It picks a data-access implementation by
 * edition name, fetches one page of photo rows, runs a reply lookup for each row, and copies
 * chosen columns into HashObjects. A total amount is queried only when the page number is 1; other
 * pages report "0". The short GetPhotoList overload reorders the phone's arguments onto the long
 * one. GetBTypeHasDataImageType passes its model to the selected implementation and wraps the
 * returned table.
 */
using System;
using RALMEVEL.HashObject;
using Newtonsoft.Json.Linq;
using System.Data;
using Newtonsoft.Json;
using Model;
using System.Web;

namespace BLL.Interface
{
    public class UploadImage : BaseInterfaceBLL
    {
        /// <summary>
        /// 得到拍摄照片列表
        /// </summary>
        public HashObject GetPhotoList(string EditionName, string DbName, string bdate, string edate, string imagetype, string userid, string loginid, string btypeid, string sortid, string CountNub)
        {
            // The edition name decides which BasePhoneInterface implementation serves the
            // GetAmounts and GetPhotoList calls below.
            DBUtility.PhoneInterface.BasePhoneInterface basePhoneInterface = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            int tempPageSize = NewPageSize;
            //表里面索引数量
            int tempRecordCount = ((Convert.ToInt32(CountNub) - PublicConstantParameter.Two) * tempPageSize);
            int tempCount = PublicConstantParameter.One;
            // Pages other than the first keep this "0" as the amount, so only the page-1 response
            // carries the real total.
            string tempAmounts = ConstantParameter.Zero;
            // CountNub is converted again here, so any value that passed the conversion above
            // passes this one too.
            if (Convert.ToInt32(CountNub) == Convert.ToInt32(ConstantParameter.One))
            {
                tempAmounts = BaseUploadImage.GetAmounts(basePhoneInterface, DbName, bdate, edate, userid, loginid);
            }
            // tempCount is passed by ref, so GetPhotoList may overwrite its starting value of
            // one.
            DataTable dt = basePhoneInterface.GetPhotoList(DbName, bdate, edate, imagetype, userid, loginid, btypeid, sortid, ref tempCount, tempPageSize, tempRecordCount);
            DBUtility.PhoneInterface.Belrator_UpLoadImage_Reply UploadImageReply = new DBUtility.PhoneInterface.Belrator_UpLoadImage_Reply();
            HashObject hotel = new HashObject();
            HashObjectList tempList = new HashObjectList();
            // Each row triggers its own GetPhotoReplyList lookup, so the number of queries grows with
            // the page size.
            for (int i = PublicConstantParameter.Zero; i < dt.Rows.Count; i += PublicConstantParameter.One)
            {
                //得到模型的值           
                DataTable tempTable = UploadImageReply.GetPhotoReplyList(DbName, dt.Rows[i][ConstantParameter.Three].ToString(), userid, dt.Rows[i][ConstantParameter.ImageYuanYuanShi].ToString());
                // Each key matches its source column name, so a missing column makes the indexer
                // throw. DBNull values become empty strings through ToString.
                HashObject tempHash = new HashObject();
                tempHash.Add(ConstantParameter.ImageRoomCount, dt.Rows[i][ConstantParameter.ImageRoomCount].ToString());
                tempHash.Add(ConstantParameter.ImageDoorNum, dt.Rows[i][ConstantParameter.ImageDoorNum].ToString());
                tempHash.Add(ConstantParameter.ImageUpLoadTime, dt.Rows[i][ConstantParameter.ImageUpLoadTime].ToString());
                tempHash.Add(ConstantParameter.ImageSource, dt.Rows[i][ConstantParameter.ImageSource].ToString());
                tempHash.Add(ConstantParameter.ImageRealName, dt.Rows[i][ConstantParameter.ImageRealName].ToString());
                tempHash.Add(ConstantParameter.ImageYuanYuanShi, dt.Rows[i][ConstantParameter.ImageYuanYuanShi].ToString());
                tempHash.Add(ConstantParameter.ImageXiaoLvt, dt.Rows[i][ConstantParameter.ImageXiaoLvt].ToString());
                tempHash.Add(ConstantParameter.ImageBig, dt.Rows[i][ConstantParameter.ImageBig].ToString());
                tempHash.Add(ConstantParameter.ImageType, dt.Rows[i][ConstantParameter.ImageType].ToString());
                tempHash.Add(ConstantParameter.Watermark, dt.Rows[i][ConstantParameter.Watermark].ToString());
                tempHash.Add(ConstantParameter.ImageDescription, dt.Rows[i][ConstantParameter.ImageDescription].ToString());
                // The reply table for this row is nested as a list under ImageModelList. A new
                // CommonAPI instance is created for every row.
                tempHash.Add(ConstantParameter.ImageModelList, new CommonAPI().DataTableToHashObjectList(tempTable));
                tempList.Add(tempHash);
            }
            // The amount is added before the list, and both keys are always present even when the
            // page has no rows.
            hotel.Add(ConstantParameter.ImageAmount, tempAmounts);
            hotel.Add(ConstantParameter.ImageList, tempList);
            // Every call returns status "1" with two empty strings around the payload. Failures
            // show up as exceptions rather than as a different status.
            return new HashObject(ConstantParameter.One, "", "", hotel);
        }
        /// <summary>
        /// 通过酒店得到图片类型
        /// </summary>
        public HashObject GetBTypeHasDataImageType(Model.JsonClass.GetBTypeHasDataImageType Model)
        {
            string DbName = Model.DbName;
            // Only DbName and EditionName are read here. The whole model goes on to the
            // implementation, which does the query.
            DBUtility.PhoneInterface.BasePhoneInterface basePhoneInterface = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(Model.EditionName);
            DataTable dt = basePhoneInterface.GetBTypeHasDataImageType(Model);
            return new HashObject(ConstantParameter.One, "", "", dt);
        }

        /// <summary>
        /// Integer literals used for the page arithmetic and the loop bounds.
        /// </summary>
        private static class PublicConstantParameter
        {
            public const int Zero = 0;
            public const int One = 1;
            public const int Two = 2;
        }

        /// <summary>
        /// 照片列表的键名与列名
        /// </summary>
        private static class ConstantParameter
        {
            /// <summary>
            /// Zero and One are strings because they serve as the default amount and the parsed
            /// page comparison.
            /// </summary>
            public const string Zero = "0";
            public const string One = "1";
            /// <summary>
            /// Three is an int, so dt.Rows[i][Three] indexes the fourth column by position rather
            /// than by name.
            /// </summary>
            public const int Three = 3;
            public const string ImageAmount = "ImageAmount";
            public const string ImageBig = "ImageBig";
            public const string ImageDescription = "ImageDescription";
            public const string ImageDoorNum = "ImageDoorNum";
            public const string ImageList = "ImageList";
            public const string ImageModelList = "ImageModelList";
            public const string ImageRealName = "ImageRealName";
            public const string ImageRoomCount = "ImageRoomCount";
            public const string ImageSource = "ImageSource";
            public const string ImageType = "ImageType";
            public const string ImageUpLoadTime = "ImageUpLoadTime";
            public const string ImageXiaoLvt = "ImageXiaoLvt";
            public const string ImageYuanYuanShi = "ImageYuanYuanShi";
            public const string Watermark = "Watermark";
        }

        /// <summary>
        /// 手机端查看业务员拍照情况 as the phone asks: hands on to GetPhotoList (database, edition, dates, image type,
        /// login, customer, order, page); the sign/shelf/pass filters are not passed on.
        /// </summary>
        public HashObject GetPhotoList(string DbName, string EditionName, string LoginId, string LtoH, string CurrentPageIndex, string beginDate, string endDate,
            string ImageType, string ImageCustomerId, string whether, string SignType, string sign, string shelf, string vanpass, string elsepass)
        {
            // The arguments are mapped by position. userid is left empty, ImageCustomerId becomes
            // btypeid, LtoH becomes sortid, and CurrentPageIndex becomes CountNub. Passing page
            // "1" therefore also fetches the amount.
            return GetPhotoList(EditionName, DbName, beginDate, endDate, ImageType, "", LoginId, ImageCustomerId, LtoH, CurrentPageIndex);
        }
    }
}
