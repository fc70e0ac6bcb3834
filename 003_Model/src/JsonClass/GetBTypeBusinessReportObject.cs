namespace Model.JsonClass
{
    public class GetBTypeBusinessReportObject
    {
        public string BeginDate { get; set; }
        public string bTypeId { get; set; }
        public string DateType { get; set; }
        public string DbAcct { get; set; }
        public string DBName { get; set; }
        public string E_Time { get; set; }
        public string EditionName { get; set; }
        public string end_consume_date { get; set; }
        public string EndDate { get; set; }
        public string endDate { get => EndDate; set => EndDate = value; }
        public string ETime { get; set; }
        public string HRId { get; set; }
        public string MarketCode { get; set; }
        public string Number { get; set; }
        public string Oper { get; set; }
        public string reportType { get; set; }
        public string S_Time { get; set; }
        public string Schema { get; set; }
        public string SettlementDate { get; set; }
        public string SignTime { get; set; }
        public string start_consume_date { get; set; }
        public string startDate { get; set; }
        public string store_id { get; set; }
        public string Type { get; set; }
        public string User_ID { get; set; }
        public string user_ticket { get; set; }
        public string userName { get; set; }
        public string WhereHouseText { get; set; }
    }
}
