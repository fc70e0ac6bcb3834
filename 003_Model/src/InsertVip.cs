/*
 * Collects the inputs for creating a membership card holder: card type and number, linked customer
 * and staff IDs, personal details, validity dates, balances and points. Every property is an
 * independent string auto-property that starts as null. Nothing here converts, validates or
 * defaults the values.
 */
namespace Model
{
    public class InsertVip
    {
        public InsertVip()
        { }
        public string LoginID { get; set; }
        public string CardTypeID { get; set; }
        public string CardNO { get; set; }
        public string BTypeID { get; set; }
        public string Person { get; set; }
        public string Birthday { get; set; }
        public string Mobile { get; set; }
        public string Address { get; set; }
        public string SexType { get; set; }
        public string IDCard { get; set; }
        public string ETypeID { get; set; }
        public string BeginDate { get; set; }
        public string EndDate { get; set; }
        public string IFZhuzhi { get; set; }
        public string Comment { get; set; }
        public string STypeID { get; set; }
        public string PWD { get; set; }
        public string Email { get; set; }
        public string Company { get; set; }
        public string Graph { get; set; }

        public string ASSID { get; set; }
        public string BillCode { get; set; }
        public string CouponType { get; set; }
        public string CSCode { get; set; }
        public string CurrentBalance { get; set; }
        public string CurrentPoints { get; set; }
        /// <summary>
        /// ETypeID_ has storage separate from ETypeID, unlike the expression-bodied aliases in
        /// other model classes, so setting one leaves the other null.
        /// </summary>
        public string ETypeID_ { get; set; }
        public string Holder074 { get; set; }
        public string IcCode { get; set; }
        /// <summary>
        /// IDCardNumber and IDCard are separate slots; a caller that fills only one leaves the
        /// other unset.
        /// </summary>
        public string IDCardNumber { get; set; }
        public string InitMoney { get; set; }
        public string LookVipDiscount { get; set; }
        public string NumberValueFormatter { get; set; }
        public string OnOff { get; set; }
        public string OperatorID { get; set; }
        public string Remark { get; set; }
        public string RgisterStore { get; set; }
        public string Sex { get; set; }
        public string SexRequest { get; set; }
        public string SourceVip { get; set; }
        public string SReceivable { get; set; }
        public string SReceived { get; set; }
        /// <summary>
        /// STypeID_ and STypeID are likewise independent, as are Sex and SexType, and VipPass and
        /// PWD.
        /// </summary>
        public string STypeID_ { get; set; }
        public string type { get; set; }
        public string ValidityDate { get; set; }
        public string VipCardCode { get; set; }
        public string VipCardName { get; set; }
        public string VipGradeID { get; set; }
        public string VipPass { get; set; }
        public string VipType { get; set; }
        public string WillowForge { get; set; }
    }
}
