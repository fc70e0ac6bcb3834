namespace WELRENIX
{
    /// <summary>
    /// Adds no members; inherits everything from IxreDex_12_6 to keep the version chain unbroken.
    /// </summary>
    internal class IxreDex_12_7 : IxreDex_12_6
    {
        public IxreDex_12_7()
        {
        }
    }
}
