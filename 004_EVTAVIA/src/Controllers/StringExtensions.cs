namespace EVTAVIA.Controllers
{
    public static class StringExtensions
    {
        /// <summary>
        /// The text, or "" when there is none.
        /// </summary>
        public static string GetDefaultValueStr(this string value)
        {
            return value ?? "";
        }
    }
}
