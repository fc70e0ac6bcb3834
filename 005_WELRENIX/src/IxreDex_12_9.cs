namespace WELRENIX
{
    /// <summary>
    /// Adds no members; inherits everything from IxreDex_12_8, so IxreDex_13_0 sees all earlier
    /// steps.
    /// </summary>
    internal class IxreDex_12_9 : IxreDex_12_8
    {
        public IxreDex_12_9()
        {
        }
    }
}
