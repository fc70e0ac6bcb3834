using System.Collections.Generic;
namespace Model.JsonClass
{
    public class UpdateRalmevelCYDatabaseRootObject
    {
        public string DbName { get; set; }
        public string EditionName { get; set; }
        public Key_headModel key_head { get; set; }
        public string LoginID { get; set; }
        public List<ReqDataObject> ReqData { get; set; }

        public class Key_headModel
        {
            public string key_value { get; set; }
        }
    }
}
