namespace Model
{
    /// <summary>
    /// Hidden-number table that Web_Query's defaults read. The data it stands for is not in the
    /// repository and is not decoded here: every lookup gives zero.
    /// </summary>
    internal static class Binding
    {
        internal static class Literals
        {
            internal static int GetInt32(int offset)
            {
                return 0;
            }
        }
    }
}
