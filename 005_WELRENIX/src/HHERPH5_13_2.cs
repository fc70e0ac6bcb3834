/*
 * Adds no behaviour of its own, so it keeps HHERPH5_13_1's Advance_CompanyUser grant.
 */
namespace WELRENIX
{
    class HHERPH5_13_2:HHERPH5_13_1
    {
        public HHERPH5_13_2()
            : base()
        { }
    }
}
