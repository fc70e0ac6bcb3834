/*
 * Derives from HHERPH5_13_1, adding only an empty public constructor.
 */
namespace DBUtility.PhoneInterface
{
    internal class HHERPH5_13_2:HHERPH5_13_1
    {
        public HHERPH5_13_2()
        {

        }
    }
}
