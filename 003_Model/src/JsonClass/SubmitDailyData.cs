using System.Collections.Generic;
namespace Model.JsonClass
{
    public class SubmitDailyData
    {
        public string colleagues { get; set; }
        public string company { get; set; }
        public string CUSNAME { get; set; }
        public string department { get; set; }
        public List<FileArrayItem> FileArray { get; set; }
        public string IndexState { get; set; }
        public string IsAllDaylog { get; set; }
        public string IsAllMonthlog { get; set; }
        public string IsAllWeeklog { get; set; }
        public string IsSubmitIndex { get; set; }
        public string MyDailycontent { get; set; }
        public string MyDailycooperateman { get; set; }
        public string MyDailyhelp { get; set; }
        public string MyDailyplan { get; set; }
        public string MyDailyrelatedlink { get; set; }
        public string MyDailysummary { get; set; }
        public string p_state { get; set; }
        public string PublisherID { get; set; }
        public string realname { get; set; }
        public string SpecialLabel { get; set; }
        public string unit { get; set; }
        public string UserID { get; set; }
        public string UserPhoto { get; set; }
        public string yearmonthday { get; set; }

        public class FileArrayItem
        {
            public string FileName { get; set; }
            public string ImageData { get; set; }
        }
    }
}
