namespace WELRENIX
{
    /// <summary>
    /// Adds no members; inherits everything from IxreDex_12_7 to keep the version chain unbroken.
    /// </summary>
    internal class IxreDex_12_8 : IxreDex_12_7
    {
        public IxreDex_12_8()
        {
        }
    }
}
