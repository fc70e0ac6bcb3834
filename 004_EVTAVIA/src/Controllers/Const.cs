namespace EVTAVIA.Controllers
{
    /// <summary>
    /// The pickers' SQL texts (not in the source: empty).
    /// </summary>
    public static class Const
    {
        public static readonly string SQL_Select_WorkBenchTeam = "";
        public static readonly string SQL_Select_CommonUserSelect = "";
        public static readonly string SQL_Select_CommonUserSelect_ZENMEFEN = "";
        public static readonly string SQL_Select_CommonUserCount = "";
        public static readonly string SQL_Select_ListSplit = "";
        public static readonly string SQL_Select_GetZENMEFENUserLimit = "";
    }
}
