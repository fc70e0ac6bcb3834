namespace BRITEVEL
{
    /// <summary>
    /// What the payment pages compare the gateway's account-data reply with.
    /// </summary>
    public class GraspPayActionBLL
    {
        public const bool Failure = false;

        /// <summary>
        /// No merchant: the account data of every merchant.
        /// </summary>
        public const string business_id = "";

        /// <summary>
        /// The reply code of a successful account-data call (as ExportPayAccountData reads the same reply).
        /// </summary>
        public const string SUCCESS = "OK";
    }

    /// <summary>
    /// One transaction of the gateway's account data.
    /// </summary>
    public class ResultPayGetAccountData
    {
        public string Tradebillid { get; set; }
        public string Executetime { get; set; }
        public string Recevier { get; set; }
        public string Payer { get; set; }
        public string Incomeaccountbal { get; set; }
        public string Outcomeaccountbal { get; set; }
        public string Amount { get; set; }
        public string Ywtfee { get; set; }
        public string Paytypename { get; set; }
        public string Tradestatus { get; set; }
        public string Remark { get; set; }
    }
}
