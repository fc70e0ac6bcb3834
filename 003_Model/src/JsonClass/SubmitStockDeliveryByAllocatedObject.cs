using System.Collections.Generic;
namespace Model.JsonClass
{
    public class SubmitStockDeliveryByAllocatedObject
    {
        public string AccountCode { get; set; }
        public string BillCode { get; set; }
        public string connection_str { get; set; }
        public string cPosition { get; set; }
        public string cUser { get; set; }
        public List<DetailsItem> details { get; set; }
        public string EditionName { get; set; }
        public string EmployeeNo { get; set; }
        public string GHID { get; set; }
        public List<ListReceiptItemListItem> ListReceiptItemList { get; set; }
        public string ModelValue { get; set; }
        public string PowerCode { get; set; }
        public List<RowsItem> Rows { get; set; }
        public string SDID { get; set; }
        public string user_name { get; set; }
        public string UserID { get; set; }
        public string vouchertype { get; set; }

        public class DetailsItem
        {
            public string fentryid { get; set; }
            public string voucher_no { get; set; }
        }

        public class ListReceiptItemListItem
        {
            public string cInvCode { get; set; }
            public string cWhCode { get; set; }
        }

        public class RowsItem
        {
            public string CMCommodityID { get; set; }
            public string SalesNumber { get; set; }
        }
    }
}
