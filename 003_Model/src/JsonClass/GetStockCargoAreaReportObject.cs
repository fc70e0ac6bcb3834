namespace Model.JsonClass
{
    public class GetStockCargoAreaReportObject
    {
        public string _softCode { get; set; }
        public string BeginPeriod { get; set; }
        public string CountNub { get; set; }
        public string Dis_Operator { get; set; }
        public string Dis_Status { get; set; }
        public string Dis_Type { get; set; }
        public string Display { get; set; }
        public string EditionName { get; set; }
        public string EndPeriod { get; set; }
        public string GFirstDate { get; set; }
        public string GType { get; set; }
        public string OrganizeId { get; set; }
        public string PCode { get; set; }
        public string PriceType { get; set; }
        public string QueryCondition { get; set; }
        public string Wh { get; set; }
        public string Goods { get; set; }
        public string GoodsIds { get; set; }
        public string PageNo { get; set; }
        public string PageSize { get; set; }
        public string DataLogicUserID { get; set; }
        public string Type { get; set; }

        public static string GetGoods(GetStockCargoAreaReportObject back)
        {
            return back.Goods;
        }

        public static string GetGoodsIds(GetStockCargoAreaReportObject back)
        {
            return back.GoodsIds;
        }

        public static string GetPageNo(GetStockCargoAreaReportObject back)
        {
            return back.PageNo;
        }

        public static string GetPageSize(GetStockCargoAreaReportObject back)
        {
            return back.PageSize;
        }

        public static string GetString(GetStockCargoAreaReportObject back)
        {
            return back.DataLogicUserID;
        }

        public static string GetType(GetStockCargoAreaReportObject back)
        {
            return back.Type;
        }
    }
}
