namespace Model.JsonClass
{
    public class GetStockHasQtyCargoList
    {
        public string BaseAcc { get; set; }
        public string cAisleCode { get; set; }
        public string cPosition { get; set; }
        public string cWhCode { get; set; }
        public string depart { get; set; }
        public string EditionName { get; set; }
        public string emp { get; set; }
        public string left_right { get; set; }
        public string pandiandanhao { get; set; }
        public string ActivityId { get; set; }
        public string CargoAreaCode { get; set; }
        public string CargoAreaName { get; set; }
        public string CargoCode { get; set; }
        public string CargoName { get; set; }
        public string OderBy { get; set; }
        public string Type { get; set; }

        public static string GetActivityId(GetStockHasQtyCargoList back)
        {
            return back.ActivityId;
        }

        public static string GetCargoAreaCode(GetStockHasQtyCargoList back)
        {
            return back.CargoAreaCode;
        }

        public static string GetCargoAreaName(GetStockHasQtyCargoList back)
        {
            return back.CargoAreaName;
        }

        public static string GetCargoCode(GetStockHasQtyCargoList back)
        {
            return back.CargoCode;
        }

        public static string GetCargoName(GetStockHasQtyCargoList back)
        {
            return back.CargoName;
        }

        public static string GetOderBy(GetStockHasQtyCargoList back)
        {
            return back.OderBy;
        }

        public static string GetType(GetStockHasQtyCargoList back)
        {
            return back.Type;
        }
    }
}
