namespace Model.JsonClass
{
    public class GetStockKWTypeAreaReport
    {
        public string _softCode { get; set; }
        public string EditionName { get; set; }
        public string KWTypeID { get; set; }
        public string PageNumber { get; set; }
        public string RequestFrom { get; set; }
        public string Token009 { get; set; }
        public string DbName { get; set; }
        public string Goods { get; set; }
        public string GoodsIds { get; set; }
        public string GoodsTypeStyleId { get; set; }
        public string PageNo { get; set; }
        public string PageSize { get; set; }
        public string DataLogicUserID { get; set; }
        public string Type { get; set; }

        public static string GetGoods(GetStockKWTypeAreaReport back)
        {
            return back.Goods;
        }

        public static string GetGoodsIds(GetStockKWTypeAreaReport back)
        {
            return back.GoodsIds;
        }

        public static string GetGoodsTypeStyleId(GetStockKWTypeAreaReport back)
        {
            return back.GoodsTypeStyleId;
        }

        public static string GetPageNo(GetStockKWTypeAreaReport back)
        {
            return back.PageNo;
        }

        public static string GetPageSize(GetStockKWTypeAreaReport back)
        {
            return back.PageSize;
        }

        public static string GetString(GetStockKWTypeAreaReport back)
        {
            return back.DataLogicUserID;
        }

        public static string GetType(GetStockKWTypeAreaReport back)
        {
            return back.Type;
        }
    }
}
