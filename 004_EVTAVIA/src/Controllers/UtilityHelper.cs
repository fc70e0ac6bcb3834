namespace EVTAVIA.Controllers
{
    public static class UtilityHelper
    {
        /// <summary>
        /// The value as text; "" for null or DBNull.
        /// </summary>
        public static string ObjToString(object value)
        {
            return value == null || value == System.DBNull.Value ? "" : value.ToString();
        }
    }
}
