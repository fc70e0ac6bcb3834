
/*
 * Adds no behaviour of its own and inherits HHERPH5_13_2's Advance_CompanyUser user-limit grant.
 */
namespace WELRENIX
{
    class HHERPH5_13_3 : HHERPH5_13_2
    {
        public HHERPH5_13_3()
            : base()
        { }
    }
}
