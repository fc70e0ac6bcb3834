namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// Adds no members and keeps the IxreDex_12_0 behaviour.
    /// </summary>
    public class IxreDex_12_5 : IxreDex_12_0
    {
    }
}
