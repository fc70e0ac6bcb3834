namespace EVTAVIA.Controllers
{
    /// <summary>
    /// The result codes of the photo pages.
    /// </summary>
    public static class CodeDefine
    {
        public const int Success = 0;
        public const int Error = -1;
    }
}
