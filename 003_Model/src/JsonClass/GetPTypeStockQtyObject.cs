namespace Model.JsonClass
{
    public class GetPTypeStockQtyObject
    {
        public string _softCode { get; set; }
        public string ChangeFlag { get; set; }
        public string Corresponding { get; set; }
        public int CTid { get; set; }
        public string DbName { get; set; }
        public string EditionName { get; set; }
        public string IFSQL { get; set; }
        public string item_code { get; set; }
        public string KTypeID_ { get; set; }
        public string kuid { get; set; }
        public string LoginID { get; set; }
        public string ObjectTAG { get; set; }
        public string OrgCode { get; set; }
        public string PriceType { get; set; }
        public string ProtectedHolder086 { get; set; }
        public string PtNum { get; set; }
        public string PTypeID_ { get; set; }
        public string shopcode { get; set; }
        public int UserId { get; set; }
        public string vip_sort { get; set; }
        public string Custom { get; set; }
        public string DataLogicUserID { get; set; }
        public string Type { get; set; }

        public const string N_DataLogicUserID = "DataLogicUserID";

        public static string GetCustom(GetPTypeStockQtyObject back)
        {
            return back.Custom;
        }

        public static string GetString(GetPTypeStockQtyObject back)
        {
            return back.DataLogicUserID;
        }

        public static string GetType(GetPTypeStockQtyObject back)
        {
            return back.Type;
        }

        public static string GetString(GetPTypeStockQtyObject back, string name)
        {
            return (string)typeof(GetPTypeStockQtyObject).GetProperty(name).GetValue(back, null);
        }
    }
}
