namespace WELRENIX
{
    /// <summary>
    /// Adds no members; inherits everything from IxreDex_12_5 to keep the version chain unbroken.
    /// </summary>
    internal class IxreDex_12_6 : IxreDex_12_5
    {
        public IxreDex_12_6()
        {
        }
    }
}
