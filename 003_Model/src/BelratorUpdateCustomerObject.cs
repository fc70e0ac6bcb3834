/*
 * Carries the fields of one customer record change as a serializable set of string properties plus
 * one list of image objects. Nothing is validated or defaulted, so each property stays null until
 * a caller sets it. Two properties whose names differ from others only in case are aliases that
 * read and write the same storage as those counterparts.
 */
using System;
using System.Collections.Generic;
using Model.JsonClass;
namespace Model
{
    [Serializable]
    public class BelratorUpdateCustomerObject
    {
        #region 方法
        public BelratorUpdateCustomerObject()
        { }

        #endregion
        #region

        public string EditionName
        {
            get;
            set;
        }
        public string DbName
        {
            get;
            set;
        }
        //客户信息
        public String BTypeID { get; set; }
        public String BTypeCode { get; set; }
        public String ETypeID { get; set; }
        public String OldAddress { get; set; }
        public String NewAddress { get; set; }
        /// <summary>
        /// 变更原因
        /// </summary>
        public String UpdateReason { get; set; }
        public String Person { get; set; }
        public String Mobile { get; set; }
        /// <summary>
        /// The empty constructor leaves this null, so reading it before assignment yields null, not
        /// an empty list.
        /// </summary>
        public List<AddNewBtypeRootImageObject> Lils { get; set; }
        public String Longitude { get; set; }
        public String Latitude { get; set; }
        public String Distance { get; set; }
        public String LineID { get; set; }
        public String LineName { get; set; }
        public String BTypeName { get; set; }
        public String Tel { get; set; }
        public String PriceType { get; set; }
        public String ClassID { get; set; }
        public String AreaID { get; set; }
        public String VisitDay { get; set; }
        public String LoginID { get; set; }
        public String ARCredit { get; set; }
        public String Checkzt { get; set; }
        public String Uploadzt { get; set; }
        public String LevelID { get; set; }
        public String DataType { get; set; }
        public String BillID { get; set; }
        public String GatherBTypeID { get; set; }
        public String Comment { get; set; }
        public String ParID { get; set; }
        public String UserID { get; set; }
        public String OldBankName { get; set; }
        public String BankName { get; set; }
        #endregion

        public string bookmark { get; set; }
        public string btypeno { get; set; }
        public string DbKey { get; set; }
        /// <summary>
        /// Alias of DbName with no storage of its own, so whichever of the two names is set last
        /// holds the value for both.
        /// </summary>
        public string DBName { get => DbName; set => DbName = value; }
        public string liaisonsid { get; set; }
        public string lockname { get; set; }
        public string RealName { get; set; }
        /// <summary>
        /// Alias of Tel, differing only in case; both names read and write one value.
        /// </summary>
        public string tel { get => Tel; set => Tel = value; }
        public string WAYBILL_NO { get; set; }
        public string wherecondition { get; set; }
        public string workid { get; set; }
    }
}
