#pragma warning disable 1591

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// Adds no members, so it behaves exactly as IxreDex_12_5 and IxreDex_12_0.
    /// </summary>
    public class IxreDex_12_6 : IxreDex_12_5
    {
    }
}
