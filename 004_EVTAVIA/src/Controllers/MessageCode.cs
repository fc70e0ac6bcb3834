namespace EVTAVIA.Controllers
{
    /// <summary>
    /// The result codes of the task-schedule pages (MSG0: done).
    /// </summary>
    public enum MessageCode
    {
        MSG0 = 0,
        MSG29 = 29,
        MSG32 = 32
    }
}
