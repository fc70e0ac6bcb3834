namespace EVTAVIA.Controllers
{
    public static class ValConfig
    {
        /// <summary>
        /// The value as text; "" when it is missing.
        /// </summary>
        public static string IsWebStr(object value)
        {
            return value == null ? "" : value.ToString();
        }
    }
}
