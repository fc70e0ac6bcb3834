using System;
using BaseHash;
using RALMEVEL.HashObject;
using Newtonsoft.Json.Linq;
using System.Data;
using Newtonsoft.Json;
using Model;
using System.Web;

namespace BLL.Interface
{
    /// <summary>
    /// Builds the mobile replies for uploaded photos: paged photo lists and the photo types that
    /// hold data for a hotel.
    /// </summary>
    public class UploadImage : BaseInterfaceBLL
    {
        /// <summary>
        /// 得到拍摄照片列表
        /// </summary>
        public HashObject GetPhotoList(string EditionName, string DbName, string bdate, string edate, string imagetype, string userid, string loginid, string btypeid, string sortid, string CountNub)
        {
            DBUtility.PhoneInterface.BasePhoneInterface basePhoneInterface = new DBUtility.PhoneInterface.BasePhoneInterface();
            // GetDBMessage gets EditionName here but DbName in GetBTypeHasDataImageType, so the
            // two methods resolve their connection from different inputs.
            basePhoneInterface.GetDBMessage(EditionName);
            int tempPageSize = NewPageSize;
            //表里面索引数量
            int tempRecordCount = ((Convert.ToInt32(CountNub) - PublicConstantParameter.Two) * tempPageSize);
            int tempCount = PublicConstantParameter.One;
            string tempAmounts = ConstantParameter.Zero;
            // The total is only counted for the first page; later pages return the initial "0"
            // amount, so the client must keep the count it got from page one.
            if (PublicMethod.EqualsInt(CountNub, ConstantParameter.One))
            {
                tempAmounts = BaseUploadImage.GetAmounts(basePhoneInterface, DbName, bdate, edate, userid, loginid);
            }
            // tempCount is passed by ref, so GetPhotoLists may overwrite its starting value of
            // one.
            DataTable dt = BUploadImage.GetPhotoLists(basePhoneInterface, DbName, bdate, edate, imagetype, userid, loginid, btypeid, sortid, ref tempCount, tempPageSize, tempRecordCount);
            DBUtility.PhoneInterface.Belrator_UpLoadImage_Reply UploadImageReply = BInterfaceUploadImage.GetBaseUploadImageReply();
            HashObject hotel = ObjectCreate.CreateHashObject();
            HashObjectList tempList = ObjectCreate.CreateHashObjectList();
            // Each row triggers its own GetModelValue lookup, so the number of queries grows with
            // the page size.
            for (int i = PublicConstantParameter.Zero; i < dt.Rows.Count; i += PublicConstantParameter.One)
            {
                //得到模型的值           
                DataTable tempTable = BaseUploadImage.GetModelValue(UploadImageReply, DbName, dt.Rows[i][ConstantParameter.Three].ToString(), userid, dt.Rows[i][ConstantParameter.ImageYuanYuanShi].ToString());
                HashObject tempHash = ObjectCreate.CreateHashObject();
                ObjectValue.SetValue(tempHash, ConstantParameter.ImageRoomCount, dt.Rows[i][ConstantParameter.ImageRoomCount].ToString());
                ObjectValue.SetValue(tempHash, ConstantParameter.ImageDoorNum, dt.Rows[i][ConstantParameter.ImageDoorNum].ToString());
                ObjectValue.SetValue(tempHash, ConstantParameter.ImageUpLoadTime, dt.Rows[i][ConstantParameter.ImageUpLoadTime].ToString());
                ObjectValue.SetValue(tempHash, ConstantParameter.ImageSource, dt.Rows[i][ConstantParameter.ImageSource].ToString());
                ObjectValue.SetValue(tempHash, ConstantParameter.ImageRealName, dt.Rows[i][ConstantParameter.ImageRealName].ToString());
                ObjectValue.SetValue(tempHash, ConstantParameter.ImageYuanYuanShi, dt.Rows[i][ConstantParameter.ImageYuanYuanShi].ToString());
                ObjectValue.SetValue(tempHash, ConstantParameter.ImageXiaoLvt, dt.Rows[i][ConstantParameter.ImageXiaoLvt].ToString());
                ObjectValue.SetValue(tempHash, ConstantParameter.ImageBig, dt.Rows[i][ConstantParameter.ImageBig].ToString());
                ObjectValue.SetValue(tempHash, ConstantParameter.ImageType, dt.Rows[i][ConstantParameter.ImageType].ToString());
                ObjectValue.SetValue(tempHash, ConstantParameter.Watermark, dt.Rows[i][ConstantParameter.Watermark].ToString());
                ObjectValue.SetValue(tempHash, ConstantParameter.ImageDescription, dt.Rows[i][ConstantParameter.ImageDescription].ToString());
                ObjectValue.SetValue(tempHash, ConstantParameter.ImageModelList, new DataTableHelper().ToHashObjectList(tempTable));
                tempList.Add(tempHash);
            }
            ObjectValue.SetValue(hotel, ConstantParameter.ImageAmount, tempAmounts);
            ObjectValue.SetValue(hotel, ConstantParameter.ImageList, tempList);
            // Replies use code One with empty message fields; an empty page still returns an empty
            // list, not an error.
            return PackageMessage.GetPackageMessageHashObject(ConstantParameter.One, "", "", hotel);
        }
        /// <summary>
        /// 通过酒店得到图片类型
        /// </summary>
        public HashObject GetBTypeHasDataImageType(Model.JsonClass.GetBTypeHasDataImageType Model)
        {
            string DbName = Model.DbName;
            DBUtility.PhoneInterface.BasePhoneInterface basePhoneInterface = new DBUtility.PhoneInterface.BasePhoneInterface();
            basePhoneInterface.GetDBMessage(DbName);
            DataTable dt = BUploadImage.GetDataImageType(basePhoneInterface,Model);
            return PackageMessage.GetPackageMessageHashObject(ConstantParameter.One, "", "", dt);
        }
    }
}
