namespace Model.JsonClass
{
    public class GetUserSignLodeList
    {
        public string EditionName { get; set; }
        public GetUserSignLodeList_CommandModel GetUserSignLodeList_Command { get; set; }

        public class GetUserSignLodeList_CommandModel
        {
            public string user_code { get; set; }
            public string user_company_id { get; set; }
        }
    }
}
