/*
 * Holds one attendance sign record with sign-in and sign-out location, distance and timing values,
 * all as strings. LoginID and Loginid differ only in case but share one backing value, so data
 * bound by either spelling lands in the same place.
 */
namespace Model
{
    /// <summary>
    /// 功能动作说明：企业通数据平台整改原程序为后台解析在我的考勤添加数据信息
    /// </summary>
    public class Belrator_UserSignData
    {
        public Belrator_UserSignData()
        { }
        #region Model
        public string SignType { get; set; }
        public string OffLine { get; set; }
        public string LoginID { get; set; }
        public string LodeID { get; set; }
        public string BTypeID { get; set; }
        public string DeviceID { get; set; }
        /// <summary>
        /// Times, coordinates, accuracy and mileage are strings, so any parsing or range check
        /// happens in the code that consumes them.
        /// </summary>
        public string SignTime { get; set; }
        public string Longitude { get; set; }
        public string Latitude { get; set; }
        public string Accuracy { get; set; }
        public string Address { get; set; }
        public string Comment { get; set; }
        public string SignOutTime { get; set; }
        public string SignOutLongitude { get; set; }
        public string SignOutLatitude { get; set; }
        public string SignOutAccuracy { get; set; }
        public string SignOutAddress { get; set; }
        public string SignOutComment { get; set; }
        public string Mileage { get; set; }
        public string DayMileage { get; set; }
        public string BetweenTime { get; set; }
        public string LoadTime { get; set; }
        public string SignByWorkBenchID { get; set; }
        public string SignByWorkBenchIn { get; set; }
        public string SignByTempVisit { get; set; }
        public string StayTime { get; set; }
        #endregion Model

        public string BelongPlatForm { get; set; }
        public string BType { get; set; }
        public string BusinessID { get; set; }
        public string Creator { get; set; }
        public string Description { get; set; }
        public string ID { get; set; }
        public string InDate { get; set; }
        /// <summary>
        /// Loginid has no storage of its own and reads and writes through LoginID, so setting
        /// LoginID to "a" and then Loginid to "b" leaves both reading "b".
        /// </summary>
        public string Loginid { get => LoginID; set => LoginID = value; }
        public string MakeDate { get; set; }
        public string Modifier { get; set; }
        public string ModifyDate { get; set; }
        public string signindateonly { get; set; }
        /// <summary>
        /// signuserid and UserID are stored separately, and nothing here keeps them in step.
        /// </summary>
        public string signuserid { get; set; }
        public string UserID { get; set; }
    }
}
