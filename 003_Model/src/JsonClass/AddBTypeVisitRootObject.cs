using System.Collections.Generic;
namespace Model.JsonClass
{
    public class AddBTypeVisitRootObject
    {
        public string CusId { get; set; }
        public string CusMarketName { get; set; }
        public string OptrId { get; set; }
        public string TjOption1 { get; set; }
        public string TjOption2 { get; set; }
        public List<AddBTypeVisitLisit> TjOption3 { get; set; }
        public string VMark { get; set; }
        public string ZdName { get; set; }
        public string ZhandId { get; set; }
        public string ZhuanTR { get; set; }
        public string Zhuanzhang { get; set; }
    }
}
