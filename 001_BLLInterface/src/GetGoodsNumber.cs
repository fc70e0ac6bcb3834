/*
 * Serves two goods-number queries for the phone, each resolving the edition's data-access object
 * from its edition name first. GetListTrack copies the track table row by row into DTOs of trimmed
 * strings. GetList returns the goods-number table wrapped in a success state, or a failure state
 * if anything throws.
 */
using Model.JsonClass;
using System;
using System.Collections.Generic;
using System.Data;
using RALMEVEL.HashObject;

namespace BLL.Interface
{
    public class GetGoodsNumber : BaseInterfaceBLL
    {
        /// <summary>
        /// One track row, with every column kept as a trimmed string; the property names mirror the
        /// column names read in GetListTrack.
        /// </summary>
        public class GoodsNumbersTrack
        {
            public GoodsNumbersTrack()
            {
            }
            public string KTypeID_ { get; set; }
            public string BTypeID_ { get; set; }
            public string BTypeName { get; set; }
            public string KUserCode { get; set; }
            public string SFullName { get; set; }
            public string PTypeID_ { get; set; }
            public string PUserCode { get; set; }
            public string PFullName { get; set; }
            public string BillDate { get; set; }
            public string BillCode { get; set; }
            public string BillNumberID { get; set; }
            public string JobNumber { get; set; }
            public string BillTypeID { get; set; }
            public string BillTypeName { get; set; }
            public string ProcudeDate { get; set; }
            public string Qty { get; set; }
            public string ValiditEDate { get; set; }
        }        

        public GetGoodsNumber()
        {
        }

        /// <summary>
        /// Any exception, such as a missing column, is not caught here and reaches the caller.
        /// </summary>
        public List<GoodsNumbersTrack> GetListTrack(string DbName, string editionname,
            string KTypeid,string PTypeid, string JobNumber,string BeginDate,string EndDate,string LoginId)
        {
            DBUtility.PhoneInterface.BasePhoneInterface bpi = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(editionname);
            List < GoodsNumbersTrack > back = new List<GoodsNumbersTrack>();
            DataTable dt = bpi.GetListTrack(DbName, KTypeid, PTypeid, JobNumber, BeginDate, EndDate,LoginId);
            // count is read once; an empty table gives an empty list.
            for (int i = 0, count = dt.Rows.Count; i < count; i += 1)
            {
                // ToString turns a DBNull cell into an empty string, so null database values
                // become "" rather than null.
                back.Add(new GoodsNumbersTrack
                {
                    KTypeID_ = dt.Rows[i]["KTypeID_"].ToString().Trim(),
                    BTypeID_ = dt.Rows[i]["BTypeID_"].ToString().Trim(),
                    BTypeName = dt.Rows[i]["BTypeName"].ToString().Trim(),
                    KUserCode = dt.Rows[i]["KUserCode"].ToString().Trim(),
                    SFullName = dt.Rows[i]["SFullName"].ToString().Trim(),
                    PTypeID_ = dt.Rows[i]["PTypeID_"].ToString().Trim(),
                    PUserCode = dt.Rows[i]["PUserCode"].ToString().Trim(),
                    PFullName = dt.Rows[i]["PFullName"].ToString().Trim(),
                    BillDate = dt.Rows[i]["BillDate"].ToString().Trim(),
                    BillCode = dt.Rows[i]["BillCode"].ToString().Trim(),
                    BillNumberID = dt.Rows[i]["BillNumberID"].ToString().Trim(),
                    JobNumber = dt.Rows[i]["JobNumber"].ToString().Trim(),
                    BillTypeID = dt.Rows[i]["BillTypeID"].ToString().Trim(),
                    BillTypeName = dt.Rows[i]["BillTypeName"].ToString().Trim(),
                    ProcudeDate = dt.Rows[i]["ProcudeDate"].ToString().Trim(),
                    Qty = dt.Rows[i]["Qty"].ToString().Trim(),
                    ValiditEDate = dt.Rows[i]["ValiditEDate"].ToString().Trim(),
                });
            }
            // The table is disposed only after every row has been copied, since the list holds
            // strings, not rows.
            dt.Dispose();
            return back;
        }
        /// <summary>
        /// Unlike GetListTrack, the whole request object goes to the data access and the table is
        /// returned unconverted.
        /// </summary>
        public HashObject GetList(GetGoodsNumberRootObject back)
        {
            try
            {
                DBUtility.PhoneInterface.BasePhoneInterface bpi = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(back.EditionName);
                DataTable dt = bpi.GetGoodsNumber(back);
                return ReturnCode.ReturnState(ReturnCode.success, "", "", dt);
            }
            catch (Exception)
            {
                // Any exception from resolving the edition or querying yields the failure state
                // with an empty payload.
                return ReturnCode.ReturnState(ReturnCode.failure, ReturnCode.requestError, ReturnCode.hasError, "");
            }
        }
    }
}
