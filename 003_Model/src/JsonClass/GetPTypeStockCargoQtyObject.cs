namespace Model.JsonClass
{
    public class GetPTypeStockCargoQtyObject
    {
        public string BaseAcc { get; set; }
        public string cInvClass { get; set; }
        public string cInvCode { get; set; }
        public string cPosition { get; set; }
        public string cWhCode { get; set; }
        public string EditionName { get; set; }
        public string BillID { get; set; }
        public string CargoCode { get; set; }
        public string GoodsCode { get; set; }
        public string DataLogicUserID { get; set; }
        public string Where { get; set; }

        public static string GetBillID(GetPTypeStockCargoQtyObject back)
        {
            return back.BillID;
        }

        public static string GetCargoCode(GetPTypeStockCargoQtyObject back)
        {
            return back.CargoCode;
        }

        public static string GetGoodsCode(GetPTypeStockCargoQtyObject back)
        {
            return back.GoodsCode;
        }

        public static string GetString(GetPTypeStockCargoQtyObject back)
        {
            return back.DataLogicUserID;
        }

        public static string GetWhere(GetPTypeStockCargoQtyObject back)
        {
            return back.Where;
        }
    }
}
