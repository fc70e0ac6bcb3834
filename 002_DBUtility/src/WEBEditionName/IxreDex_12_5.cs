#pragma warning disable 1591

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// Adds no members; must stay public because the public IxreDex_12_6 derives from it.
    /// </summary>
    public class IxreDex_12_5 : IxreDex_12_0
    {
    }
}
