namespace EVTAVIA.Controllers
{
    public static class Global
    {
        /// <summary>
        /// Where the tree pickers' icons are served from.
        /// </summary>
        public const string TreeImagesPath = "/images/tree";
    }
}
