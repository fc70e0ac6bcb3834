using System.Collections.Generic;
namespace Model.JsonClass
{
    public class SubmitPickBillData
    {
        public string DbName { get; set; }
        public List<DetailsItem> Details { get; set; }
        public PickBillIndex Index { get; set; }
        public string UserId { get; set; }
        public string UserName { get; set; }

        public class DetailsItem
        {
            public string BatchNo { get; set; }
            public string EntryId { get; set; }
            public string EquipmentId { get; set; }
            public string ExpiryDate { get; set; }
            public string LocationId { get; set; }
            public string MaterialCode { get; set; }
            public string MaterialId { get; set; }
            public string MaterialName { get; set; }
            public string PlanQuantity { get; set; }
            public string Price { get; set; }
            public string ProcessId { get; set; }
            public string ProductionDate { get; set; }
            public string Quantity { get; set; }
            public string Remark { get; set; }
            public string SourceBillId { get; set; }
            public string SourceBillNo { get; set; }
            public string SourceEntryId { get; set; }
            public string Specification { get; set; }
            public string StationId { get; set; }
            public string SupplierId { get; set; }
            public string Unit { get; set; }
            public string WarehouseId { get; set; }
        }
    }
}
