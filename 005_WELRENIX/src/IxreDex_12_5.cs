namespace WELRENIX
{
    /// <summary>
    /// Adds no members; a link in the version chain that inherits all behaviour of IxreDex_12_0.
    /// </summary>
    internal class IxreDex_12_5 : IxreDex_12_0
    {
        public IxreDex_12_5()
        {
        }
    }
}
