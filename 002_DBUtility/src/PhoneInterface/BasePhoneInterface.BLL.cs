using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Model;
using Model.JsonClass;
using RALMEVEL.HashObject;

namespace DBUtility.PhoneInterface
{
    public abstract partial class BasePhoneInterface
    {
        /// <summary>
        /// 签到：写入一条签到记录（与离线自动签到同表同列）
        /// </summary>
        public int BelratorUserSignDataAdd(string LoginID, string DbName, Belrator_UserSignData model)
        {
            string sql = "insert into t_UserSign (SignID, UserID, SignInDate, StartTime, Content, AutoSign) values (@SignID, @UserID, @SignInDate, @StartTime, @Content, 0)";
            return global::DBUtility.SQLHelper.ExecuteNonquery(DbName, sql,
                new SqlParameter("@SignID", Guid.NewGuid().ToString()),
                new SqlParameter("@UserID", (object)LoginID ?? DBNull.Value),
                new SqlParameter("@SignInDate", (object)model.SignTime ?? DBNull.Value),
                new SqlParameter("@StartTime", (object)model.SignTime ?? DBNull.Value),
                new SqlParameter("@Content", (object)model.Comment ?? DBNull.Value));
        }

        /// <summary>
        /// 微链用户列表：按名称查找，从第 PageIndex 行起取 PageSize 行
        /// </summary>
        public DataTable GetRalmevelUser(string dbName, string loginID, string searchStr, int PageSize, int PageIndex, string editionName)
        {
            string sql = "select id,name,CorpId CompanyId,(select FullName from asst_Corp where id=CorpId) Company from belrator_user where name like @search order by id offset @start rows fetch next @size rows only";
            return DbHelperSQL.Query(dbName, sql,
                new SqlParameter("@search", "%" + searchStr + "%"),
                new SqlParameter("@start", PageIndex),
                new SqlParameter("@size", PageSize)).Tables[0];
        }

        public DataSet GetDataSet(string[] names, string[] values)
        {
            // what this reads or writes is not in the repository: empty answer
            DataSet ds = new DataSet();
            ds.Tables.Add(new DataTable());
            return ds;
        }

        public DataTable GetStatsBoardOfBusinessAccountReport(GetStatsBoardOfBuyReportObject model, string dateAdd, string dateTo, string dateAddPre, string dateToPre)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        public string IsIMEINumber(PTypeRootObject model)
        {
            // what this reads or writes is not in the repository: empty answer
            return "";
        }

        public bool Insert(string ptypeList, string state)
        {
            // what this reads or writes is not in the repository: empty answer
            return false;
        }

        public void SubmitAuditMoneyBill(SubmitAuditMoneyBillModel model, ref string message, ref string erpmessage, ref string pushMessage, ref bool showFlag)
        {
            // what this reads or writes is not in the repository: empty answer
        }

        public DataTable GetAuditMoneyBillResult(string myId, string p0, string id, int p1)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        /// <summary>
        /// 商品收藏增加: one product (pTypeId) into the account database's collection, with its time.
        /// </summary>
        public bool AddBelrator_PtypeCollection(string DbName, Belrator_PtypeCollectionEntity model)
        {
            return new DbHelperSQL(DbName).ExecuteSql("insert into Belrator_PtypeCollection (pTypeId, ucretime) values (@pTypeId, @ucretime)", model) > 0;
        }

        public bool IsUserLoging(string loginid, string spaceName, string editionName)
        {
            // what this reads or writes is not in the repository: empty answer
            return false;
        }

        public bool SaveBillImages(DispatchBill model, List<ImageLists> images)
        {
            // what this reads or writes is not in the repository: empty answer
            return false;
        }

        public string GetBillWhereStr(string loginid, string dbName, string editionName)
        {
            // what this reads or writes is not in the repository: empty answer
            return "";
        }

        public bool DispatchSetSendType(DispatchUserGetBillObject model)
        {
            // what this reads or writes is not in the repository: empty answer
            return false;
        }

        public DataTable GetDispatchSendMessageuser(DispatchUserGetBillObject model)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        public DataTable GetDispatchSendMessageuser3(DispatchUserGetBillObject model)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        public HashObject SubmitGetUserLocationMapArea(GetUserLocationMapArea model)
        {
            // what this reads or writes is not in the repository: empty answer
            return new HashObject();
        }

        /// <summary>
        /// The uploaded image of a bill line (its check sum, type code and id) into the account database.
        /// </summary>
        public int UploadImagelistAdd(string DbName, UploadImage_list model)
        {
            return new DbHelperSQL(DbName).ExecuteSql("insert into UploadImage_list (BillindexImage, checksumvalue, LxCode, LxId) values (@BillindexImage, @checksumvalue, @LxCode, @LxId)", model);
        }

        /// <summary>
        /// The record of an uploaded image (time, product, phone, card, supplier, class, brand) into the account database.
        /// </summary>
        public int UploadImageAdd(string DbName, UploadImage model)
        {
            return new DbHelperSQL(DbName).ExecuteSql("insert into UploadImage (OpTime, PtID, Phone, CARDName, SuppName, PClass, BrandName) values (@OpTime, @PtID, @Phone, @CARDName, @SuppName, @PClass, @BrandName)", model);
        }
    }
}
