namespace EVTAVIA.Controllers
{
    /// <summary>
    /// The status the mobile pages read: 1 done, 0 failed, 2 done with nothing to tell.
    /// </summary>
    public static class StatusCode
    {
        public const int Error = 0;
        public const int Success = 1;
        public const int NoTip = 2;
        public const int SystemError = Error;
    }
}
