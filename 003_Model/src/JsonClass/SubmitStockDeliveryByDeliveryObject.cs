using System.Collections.Generic;
namespace Model.JsonClass
{
    public class SubmitStockDeliveryByDeliveryObject
    {
        public string BillCode { get; set; }
        public List<string> BillFrame { get; set; }
        public List<BillListItem> BillList { get; set; }
        public string ConnectionString { get; set; }
        public string DatabaseName { get; set; }
        public string DbName { get; set; }
        public List<DeliveryListItem> DeliveryList { get; set; }
        public string EditionName { get; set; }
        public string EmployeeNo { get; set; }
        public List<List_CheckInQtyItem> List_CheckInQty { get; set; }
        public string LocalMachineCode { get; set; }
        public string OwnerId { get; set; }
        public string PowerCode { get; set; }
        public string SalesmanId { get; set; }
        public string UserCode { get; set; }

        public class BillListItem
        {
            public string BillNumber { get; set; }
            public string Id { get; set; }
        }

        public class DeliveryListItem
        {
            public string deliveryCode { get; set; }
            public string deliveryMemo { get; set; }
        }

        public class List_CheckInQtyItem
        {
            public string Barcode { get; set; }
            public string PoDeliveryDetailId { get; set; }
        }
    }
}
