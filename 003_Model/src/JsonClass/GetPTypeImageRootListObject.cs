namespace Model.JsonClass
{
    public class GetPTypeImageRootListObject
    {
        public string AccountSetID { get; set; }
        public string BarCode { get; set; }
        public string BillNumber { get; set; }
        public string CheckDate { get; set; }
        public string DataBaseName { get; set; }
        public string Date { get; set; }
        public string DbName { get; set; }
        public string DeptID { get; set; }
        public string EditionName { get; set; }
        public string EventID { get; set; }
        public string GoodsCode { get; set; }
        public string imagetypeid { get; set; }
        public Key_headModel key_head { get; set; }
        public string LoginID { get; set; }
        public string ProjectCode { get; set; }
        public string PTypeID { get; set; }
        public string PTypeIds { get; set; }
        public string PTypeIDs { get => PTypeIds; set => PTypeIds = value; }
        public string SearKeyWord { get; set; }
        public string STID { get; set; }
        public string SupplyID { get; set; }
        public string UserName { get; set; }

        public class Key_headModel
        {
            public string key_value { get; set; }
        }
    }
}
