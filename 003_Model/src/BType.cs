/*
 * Wraps a two-value business-type enum; the class itself holds no state.
 */
namespace Model
{
    public class BType
    {
        public BType()
        {
        }

        public enum BusinessType
        {
            All,
            AllInAll
        }
    }
}
