/*
 * Business-layer entry point for notices, audit checks and image upload records. Each method picks
 * a version-specific BasePhoneInterface through PhoneInterfaceManger.getPhoneInterfaceVersion,
 * using the caller's EditionName, and forwards the call to it, so behaviour and storage depend on
 * that lookup. Notice and desktop results for clients are wrapped in a HashObject whose first
 * argument is a PH code: "1" on success paths and "0" on failure paths. The audit and image
 * helpers instead return the raw bools, ints, strings or tables they receive. ToDataTable is a
 * standalone reflection helper that no other method here calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DBUtility;
using RALMEVEL.HashObject;
using System.Data;
using System.Collections;
using System.Reflection;
using System.Data.SqlClient;
using System.Data.OleDb;
using DBUtility.PhoneInterface;

namespace BLL.Interface
{
    /// <summary>
    /// 上传图片的相关BLL
    /// </summary>
    public class UploadImageData : BaseInterfaceBLL
    {
        /// <summary>
        /// 将集合转换为DataTable
        /// </summary>
        public DataTable ToDataTable(IList list)
        {
            // The column schema comes from the runtime type of the first element only, so every
            // later element must expose the same properties. An empty list yields a table with no
            // columns and no rows.
            DataTable result = new DataTable();
            if (list.Count > 0)
            {
                // GetProperties returns the public instance properties, and each one becomes a
                // column with the property's name and type.
                PropertyInfo[] propertys = list[0].GetType().GetProperties();

                foreach (PropertyInfo pi in propertys)
                {
                    DataColumn tempColumn = result.Columns.Add(pi.Name, pi.PropertyType);
                }

                for (int i = 0; i < list.Count; i++)
                {
                    ArrayList tempList = new ArrayList();
                    // Values are collected in the same order as the columns, because LoadDataRow
                    // maps the array to columns by position.
                    foreach (PropertyInfo pi in propertys)
                    {
                        object obj = pi.GetValue(list[i], null);
                        tempList.Add(obj);
                    }
                    object[] array = tempList.ToArray();
                    // With no primary key defined, each call appends a new row. Passing true
                    // accepts changes, so rows are left in the Unchanged state rather than Added.
                    DataRow dr = result.LoadDataRow(array, true);
                }
            }
            return result;
        }


        /// <summary>
        /// 获取审核的未读通知
        /// </summary>
        public HashObject ManageNoticeGetList(Model.JsonClass.GetComNoticeRootObject UPback)
        {
            // The version lookup and the fetch run before ETypeID is defaulted, so the interface
            // sees the caller's original value.
            BasePhoneInterface basePhoneInterface = PhoneInterfaceManger.getPhoneInterfaceVersion(UPback.EditionName);
            DataTable dt = basePhoneInterface.ManageNoticeGetList(UPback);
            if (string.IsNullOrEmpty(UPback.ETypeID))
            {
                // The default is written back into the caller's UPback object, so the change stays
                // visible after this method returns.
                UPback.ETypeID = PH.AppManageWelnofen;
            }
            //获取最后一页数据
            dt = GetPageTable(dt, Convert.ToInt32(UPback.ETypeID) - 1);
            return new HashObject(PH.AppManageWelnofen, "","",dt);
        }

        /// <summary>
        /// 已读通知
        /// </summary>
        public HashObject NoticeRead(Model.JsonClass.NoticeRead UPback)
        {
            BasePhoneInterface basePhoneInterface = PhoneInterfaceManger.getPhoneInterfaceVersion(UPback.EditionName);
            // The bool result only selects the status code; every other HashObject field stays
            // empty.
            bool bl = basePhoneInterface.NoticeRead(UPback);
            if (bl)
            {
                return new HashObject(PH.AppManageWelnofen, "", "", "");
            }
            else
            {
                return new HashObject(PH.strException, "", "", "");
            }
         
        }

        /// <summary>
        /// 置顶工作个数
        /// </summary>
        public HashObject GetDesktopUndoneMessage(Model.JsonClass.GetDesktopUndoneMessage UPback)
        {


            try
            {
                // The value starts as "0" and is passed by ref, so it stays "0" unless the version
                // implementation overwrites it.
                string  AuditMessage = PH.strException;
                BasePhoneInterface basePhoneInterface = PhoneInterfaceManger.getPhoneInterfaceVersion(UPback.EditionName);
                DataTable dt = basePhoneInterface.GetDesktopUndoneMessage(UPback, ref AuditMessage);
                string dt_string = PH.strException;
                // The same table is returned twice: as a JSON string under AuditCount and as a
                // HashObject list under AppData.
                dt_string = Newtonsoft.Json.JsonConvert.SerializeObject(dt);
                HashObject resultHash = new HashObject();
                resultHash.Add(PH.AuditMessage, AuditMessage);
                resultHash.Add(PH.AuditCount, dt_string);
                resultHash.Add(PH.AppData, new CommonAPI().DataTableToHashObjectList(dt));

                return new HashObject(PH.AppManageWelnofen, "", "", resultHash);
            }
            catch
            {
                // Any exception in the try block, including one from the version lookup or from
                // serialization, ends up as status "0" with the ErrorCode and Error511 values. The
                // exception detail is discarded.
                return new HashObject(PH.strException, PH.strErrorCode, PH.strError511, "");
            }
        }

        /// <summary>
        /// 钉钉中获取通知消息个数
        /// </summary>
        public HashObject GetNoticeMessageCount(Model.JsonClass.GetNoticeMessageCount UPback)
        {
            BasePhoneInterface basePhoneInterface = PhoneInterfaceManger.getPhoneInterfaceVersion(UPback.EditionName);
            // Unlike GetDesktopUndoneMessage, this method has no catch, so lookup or query errors
            // propagate to the caller.
            DataTable dt = basePhoneInterface.GetNoticeMessageCount(UPback);
            return new HashObject(PH.AppManageWelnofen, "","", dt);
        }

        /// <summary>
        /// 获得是否需要进入审核的单据
        /// </summary>
        public bool GetIfAudit(string EditionName, string DbName, string ETypeID_, string BillType)
        {
            //传过来的发货单参数
            BillType = BillType + DbName;
            //获取是否需要审核
            return PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName).GetIfAudit(DbName, ETypeID_, BillType);

        }

        /// <summary>
        ///获取唯一ID
        /// </summary>
        public string ZtUnique(string EditionName,string DbName)
        {
            // Like the methods below it, this forwards DbName to the implementation chosen by
            // EditionName and returns that result unchanged, adding no checks of its own.
            return PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName).ZtUnique(DbName);
        }

        /// <summary>
        /// 插入图片数据库UploadImage_list
        /// </summary>
        public int UploadImagelistAdd(string EditionName, string DbName, Model.UploadImage_list model)
        {
            return PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName).UploadImagelistAdd(DbName, model);
        }

        /// <summary>
        /// 根据UploadImagelist的Type获取数据，得到图片的路径
        /// 0发货单图片，1销售团队图片，2装卸图片，3回执单图片，4零售开单图片，5检验实物，6入库图片，9签署图片，10采购图片，11退货图片，12验退图片，13外协出库调拨，外采入库, 22钉钉消息中心资源文件
        /// </summary>
        public DataTable GetImageTypeById(string EditionName, string DbName, string id)
        {
            // The id is passed through as a string without being parsed, so any validation of it
            // is left to the version implementation.
            return PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName).GetImageTypeById(DbName, id);
        }

        /// <summary>
        /// 根据BillNumberID判断图片是否已经存在
        /// </summary>
        public bool UploadImageExists(string EditionName, string DbName, string BillNumberID)
        {
            return PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName).UploadImageExists(DbName, BillNumberID);
        }

        /// <summary>
        /// 根据BillNumberID删除
        /// </summary>
        public bool UploadImageDelete(string EditionName, string DbName, string BillNumberID)
        {
            // Deletes by BillNumberID in the UploadImage set only; UpLoadImagelistDelete handles
            // the UploadImage_list set separately.
            return PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName).UploadImageDelete(DbName, BillNumberID);
        }

        /// <summary>
        /// 根据BillNumberID获取UploadImage_list（解决addcount单信息上传图片出错问题）
        /// </summary>
        public bool UpLoadImagelistExists(string EditionName, string DbName, string BillNumberID)
        {
            // This checks the UploadImage_list set, while UploadImageExists checks the UploadImage
            // set for the same BillNumberID.
            return PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName).UpLoadImagelistExists(DbName, BillNumberID);
        }


        /// <summary>
        /// 根据BillNumberID删除UploadImagelist
        /// </summary>
        public bool UpLoadImagelistDelete(string EditionName, string DbName, string BillNumberID)
        {
            return PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName).UpLoadImagelistDelete(DbName, BillNumberID);
        }

        /// <summary>
        /// 插入图片数据库UploadImage
        /// </summary>
        public int UploadImageAdd(string EditionName, string DbName, Model.UploadImage model)
        {
            // This inserts into the UploadImage set; UploadImagelistAdd inserts into
            // UploadImage_list. The int result from the version implementation is returned as is.
            return PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName).UploadImageAdd(DbName, model);
        }

        /// <summary>
        /// 返回码与键名
        /// </summary>
        private static class PH
        {
            /// <summary>
            /// These are the status codes placed first in every HashObject built here: "1" on
            /// success paths and "0" on failure paths. The remaining constants are keys or values
            /// for the result and error fields.
            /// </summary>
            public const string AppManageWelnofen = "1";
            public const string strException = "0";
            public const string strErrorCode = "ErrorCode";
            public const string strError511 = "Error511";
            public const string AuditMessage = "AuditMessage";
            public const string AuditCount = "AuditCount";
            public const string AppData = "AppData";
        }

        // The duplicate checks of an uploaded image (its SHA and the phone's code for it) keep what they
        // compare in a store that is not in the repository: empty answers (no earlier upload is found).
        public bool insertImageSHA(string EditionName, string DbName, string ImageValue)
        {
            return false;
        }

        public int GetImageSHA(string EditionName, string DbName, string ImageValue)
        {
            return 0;
        }

        public int GetIdentifyingCodeAndroidValue(string EditionName, string DbName, string ImageValue)
        {
            return 0;
        }
    }
}
