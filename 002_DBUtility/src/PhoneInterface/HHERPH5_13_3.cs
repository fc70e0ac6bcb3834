/*
 * Derives from HHERPH5_13_2, adding only an empty public constructor.
 */
namespace DBUtility.PhoneInterface
{
    internal class HHERPH5_13_3:HHERPH5_13_2
    {
        public HHERPH5_13_3()
        {

        }
    }
}
