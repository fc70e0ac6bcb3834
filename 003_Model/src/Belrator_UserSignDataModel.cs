/*
 * Carries one clock-in record for display or transfer as a smaller, string-only set of sign
 * fields. It adds BTypeName beside BTypeID and keeps only the time and address of sign-out.
 */
namespace Model
{
    /// <summary>
    /// 功能动作说明：小驾手打卡数据表业务模型
    /// </summary>
    public class Belrator_UserSignDataModel
    {
        public Belrator_UserSignDataModel()
        { }
        #region Model
        /// <summary>
        /// Every property is an auto-property with no default, so any value left unassigned reads
        /// null.
        /// </summary>
        public string LoginID { get; set; }
        public string SignType { get; set; }
        public string LodeID { get; set; }
        public string BTypeID { get; set; }
        public string BTypeName { get; set; }
        public string DeviceID { get; set; }
        public string SignTime { get; set; }
        public string Longitude { get; set; }
        public string Latitude { get; set; }
        public string Accuracy { get; set; }
        public string Address { get; set; }
        public string SignOutTime { get; set; }
        public string SignOutAddress { get; set; }
        public string Mileage { get; set; }
        public string DayMileage { get; set; }
        public string BetweenTime { get; set; }
        public string LoadTime { get; set; }
        public string Comment { get; set; }
        #endregion Model
    }
}
