namespace Model
{
    /// <summary>
    /// All members are null strings until set; dates, flags and the card number are carried
    /// unvalidated.
    /// </summary>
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
        /// <summary>
        /// BeginDate and EndDate are strings, so nothing here checks that EndDate is not before
        /// BeginDate.
        /// </summary>
        public string BeginDate { get; set; }
        public string EndDate { get; set; }
        public string IFZhuzhi { get; set; }
        public string Comment { get; set; }
        public string STypeID { get; set; }
        /// <summary>
        /// PWD is stored as given, in a plain public string property.
        /// </summary>
        public string PWD { get; set; }
        public string Email { get; set; }
        public string Company { get; set; }
        public string Graph { get; set; }
    }
}
