using System.Collections.Generic;
namespace Model.JsonClass
{
    public class UploadImageRootObject
    {
        public List<UploadImageBillindexList> billindex_list { get; set; }
        public Key_headModel key_head { get; set; }
        public List_nokeyModel list_nokey { get; set; }

        public class Key_headModel
        {
            public string key_value { get; set; }
        }

        public class List_nokeyModel
        {
            public string BrandName { get; set; }
            public string CARDName { get; set; }
            public string ImageValue { get; set; }
            public string PClass { get; set; }
            public string phone { get; set; }
            public string ptid { get; set; }
            public string SuppName { get; set; }
        }
    }
}
