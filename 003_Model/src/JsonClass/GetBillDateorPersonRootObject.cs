namespace Model.JsonClass
{
    public class GetBillDateorPersonRootObject
    {
        public string BDate { get; set; }
        public string BillBack { get; set; }
        public string BillDateWhere { get; set; }
        public string BillIndexType { get; set; }
        public string BillNumber { get; set; }
        public string CusWhere { get; set; }
        public string DataBaseName { get; set; }
        public string DateStatus { get; set; }
        public string DbName { get; set; }
        public string DBName { get => DbName; set => DbName = value; }
        public string Department { get; set; }
        public string EDate { get; set; }
        public string EditionName { get; set; }
        public string Emergency { get; set; }
        public string OperatorId { get; set; }
        public string PName { get; set; }
        public string SecondFilter { get; set; }
        public string STypeID_ { get; set; }
        public string TypeStatus { get; set; }
        public string UserID { get; set; }
        public string UserId { get => UserID; set => UserID = value; }
        public ValuesModel Values { get; set; }
        public string WhName_Where { get; set; }

        public class ValuesModel
        {
            public string EndDate { get; set; }
            public string LoginFPOSITION { get; set; }
            public string ResponsiblePerson { get; set; }
            public int SalerBill { get; set; }
            public int SalerCreate { get; set; }
            public string StartDate { get; set; }
        }
    }
}
