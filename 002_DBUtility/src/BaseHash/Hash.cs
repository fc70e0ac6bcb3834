namespace BaseHash
{
    /// <summary>
    /// Reading of the coded request values the approval list filters by.
    /// </summary>
    public static class Hash
    {
        public static class Type
        {
            /// <summary>
            /// The code as the statement compares it: the value trimmed, "" for none.
            /// </summary>
            public static string GetTypeValue(string value)
            {
                return value == null ? "" : value.Trim();
            }
        }
    }
}
