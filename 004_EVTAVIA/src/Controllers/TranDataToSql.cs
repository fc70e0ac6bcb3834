namespace EVTAVIA.Controllers
{
    public static class TranDataToSql
    {
        /// <summary>
        /// The SQL text made of its parts, in order.
        /// </summary>
        public static string ReturnSqlStringTran(string[] parts)
        {
            return string.Concat(parts);
        }
    }
}
