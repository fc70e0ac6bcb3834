namespace Model.JsonClass
{
    public class GetCargoPTypeReportObject
    {
        public string _softCode { get; set; }
        public string AccountSetID { get; set; }
        public string BaseDataDate { get; set; }
        public string CargoKWNumber { get; set; }
        public int CargoQtyIsInt { get; set; }
        public string CargoTypeDate { get; set; }
        public string CountNub { get; set; }
        public string DeptID { get; set; }
        public string EditionName { get; set; }
        public string EventID { get; set; }
        public string GFirstDate { get; set; }
        public string GType { get; set; }
        public string IsOrderType { get; set; }
        public string KindType { get; set; }
        public int order { get; set; }
        public string Ownership { get; set; }
        public string PageOrderBy { get; set; }
        public string pct1 { get; set; }
        public string pct2 { get; set; }
        public string pct3 { get; set; }
        public string pct4 { get; set; }
        public string pct5 { get; set; }
        public string pct6 { get; set; }
        public int pType { get; set; }
        public string PType { get; set; }
        public string PTypeNumber { get; set; }
        public string Goods { get; set; }
        public string GoodsIds { get; set; }
        public string PageNo { get; set; }
        public string PageSize { get; set; }
        public string DataLogicUserID { get; set; }
        public string Type { get; set; }

        public static string GetGoods(GetCargoPTypeReportObject back)
        {
            return back.Goods;
        }

        public static string GetGoodsIds(GetCargoPTypeReportObject back)
        {
            return back.GoodsIds;
        }

        public static string GetPageNo(GetCargoPTypeReportObject back)
        {
            return back.PageNo;
        }

        public static string GetPageSize(GetCargoPTypeReportObject back)
        {
            return back.PageSize;
        }

        public static string GetString(GetCargoPTypeReportObject back)
        {
            return back.DataLogicUserID;
        }

        public static string GetType(GetCargoPTypeReportObject back)
        {
            return back.Type;
        }
    }
}
