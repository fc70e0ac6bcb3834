namespace EVTAVIA.Controllers
{
    /// <summary>
    /// The result codes the workbench pages read (0: done).
    /// </summary>
    public static class ErrorCode
    {
        public const int Code0 = 0;
        public const int Code1304 = 1304;
        public const int Code23003 = 23003;
    }
}
