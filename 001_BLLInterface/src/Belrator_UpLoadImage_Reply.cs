/*
 * Handles replies and comments on uploaded photos. Submitting a photo reply and listing photo
 * replies go to a data-access object of the same name. Inserting a comment and reading the
 * comments on one image run their own parameterized SQL against the Belrator_UpLoadImage_Reply
 * table through DbHelperSQL. Callers get either a List<ReturnList> status or a DataTable. The only
 * state kept between calls is the data-access object in a field.
 */
using System;
using System.Collections.Generic;
using System.Data;



using RALMEVEL.HashObject;


using Newtonsoft.Json;


using Model.JsonClass;



namespace BLL.Interface
{
    /// <summary>
    /// Belrator_UpLoadImage_Reply
    /// </summary>
    public class Belrator_UpLoadImage_Reply:BaseInterfaceBLL
    {
        /// <summary>
        /// Created with each instance and used by SubmitPhotoReply and GetPhotoReplyList; the two
        /// SQL methods below make their own DbHelperSQL instead.
        /// </summary>
        private readonly DBUtility.PhoneInterface.Belrator_UpLoadImage_Reply dal=new DBUtility.PhoneInterface.Belrator_UpLoadImage_Reply();
        public Belrator_UpLoadImage_Reply()
		{}

        #region
        /// <summary>
        /// Row shape for one photo reply, with every field kept as text.
        /// </summary>
        public class PhotoReply
        {
            /// <summary>
            /// ID
            /// </summary>		
            public string Num { get; set; }
            /// <summary>
            /// LoginID
            /// </summary>		
            public string LoginID { get; set; }
            /// <summary>
            /// LoginName
            /// </summary>		
            public string LoginName { get; set; }
            /// <summary>
            /// DateTime
            /// </summary>		
            public string DateTime { get; set; }
            /// <summary>
            /// Content
            /// </summary>		
            public string Content { get; set; }
            /// <summary>
            /// Comment
            /// </summary>		
            public string Comment { get; set; }
      
        }

      

        #endregion
        /// <summary>
        /// 提交照片回复
        /// </summary>
        public List<ReturnList> SubmitPhotoReply(string DbName, string BillID, string LoginID, string LoginName, string Content, string Comment, string ImageTypeID)
        {

            // The status list built by the data layer is returned unchanged; no argument is
            // checked at this layer.
            List<ReturnList> R1 = dal.SubmitPhotoReply( DbName,  BillID,  LoginID,  LoginName,  Content,  Comment, ImageTypeID);
            return R1;


            
        }

        /// <summary>
        /// 获得照片回复列表
        /// </summary>
        public DataTable GetPhotoReplyList(string DbName, string BillID, string LoginID,string ImageTypeID)
        {

            DataTable dt = new DataTable();

            List<PhotoReply> R = new List<PhotoReply>();



            // Filtering by bill, login and image type is left to the data layer, and its table is
            // returned as it comes.
            return dal.GetPhotoReplyList(DbName, BillID,LoginID,ImageTypeID);

        }

        /// <summary>
        /// 提交照片评论（照片 ImageId 的一条评论）
        /// </summary>
        public List<ReturnList> GetInsertData(string ImageId, string BillIdValue, string IntoBillType, string IntoBillTypeLevel, string Reply_Text, string ReplyTreis, string UserId, string UserName)
        {
            // ReplyTime comes from the server's GETDATE(), so it takes no parameter and records
            // database time, not the caller's clock.
            string sql = "insert into Belrator_UpLoadImage_Reply(ImageId,BillIdValue,IntoBillType,IntoBillTypeLevel,Reply_Text,ReplyTreis,UserId,UserName,ReplyTime)"
                + " values(@ImageId,@BillIdValue,@IntoBillType,@IntoBillTypeLevel,@Reply_Text,@ReplyTreis,@UserId,@UserName,GETDATE())";
            // Each null argument is sent as DBNull.Value so the column stores SQL NULL; ExecuteSql
            // returns the number of affected rows.
            int rows = new DBUtility.DbHelperSQL().ExecuteSql(sql,
                new System.Data.SqlClient.SqlParameter("@ImageId", (object)ImageId ?? DBNull.Value),
                new System.Data.SqlClient.SqlParameter("@BillIdValue", (object)BillIdValue ?? DBNull.Value),
                new System.Data.SqlClient.SqlParameter("@IntoBillType", (object)IntoBillType ?? DBNull.Value),
                new System.Data.SqlClient.SqlParameter("@IntoBillTypeLevel", (object)IntoBillTypeLevel ?? DBNull.Value),
                new System.Data.SqlClient.SqlParameter("@Reply_Text", (object)Reply_Text ?? DBNull.Value),
                new System.Data.SqlClient.SqlParameter("@ReplyTreis", (object)ReplyTreis ?? DBNull.Value),
                new System.Data.SqlClient.SqlParameter("@UserId", (object)UserId ?? DBNull.Value),
                new System.Data.SqlClient.SqlParameter("@UserName", (object)UserName ?? DBNull.Value));
            List<ReturnList> list = new List<ReturnList>();
            // A single entry reports the outcome: ReturnValue is "1" when at least one row was
            // inserted (one insert gives rows = 1, so "1") and "0" otherwise, with both captions
            // left empty.
            list.Add(new ReturnList() { ReturnValue = rows > 0 ? "1" : "0", ErrCaption = "", ValueCaption = "" });
            return list;
        }

        /// <summary>
        /// 照片 ImageId 的评论，按时间先后
        /// </summary>
        public DataTable GetReplyData(string ImageId, string PageIndex, string PageSize)
        {
            // Rows come back oldest first because ORDER BY ReplyTime is ascending by default;
            // every column of the matching rows is returned.
            return new DBUtility.DbHelperSQL().ExecuteDataTable("select * from Belrator_UpLoadImage_Reply where ImageId=@ImageId order by ReplyTime",
                new System.Data.SqlClient.SqlParameter("@ImageId", ImageId));
        }
    }
}
