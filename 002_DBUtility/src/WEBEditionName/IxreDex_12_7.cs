/*
 * Declares an internal subclass of IxreDex_12_6 that adds no members, usable only inside this
 * assembly.
 */
#pragma warning disable 1591

namespace DBUtility.WEBEditionName
{

    internal class IxreDex_12_7 : IxreDex_12_6
    {
    }
}
