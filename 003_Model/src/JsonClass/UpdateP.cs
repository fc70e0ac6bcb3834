using System.Collections.Generic;
namespace Model.JsonClass
{
    public class UpdateP
    {
        public List<BarCodeDataListItem> BarCodeDataList { get; set; }
        public string DbName { get; set; }

        public class BarCodeDataListItem
        {
            public string BarCode { get; set; }
        }
    }
}
