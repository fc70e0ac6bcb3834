/*
 * Declares an empty class that inherits from HHERPH5_13_2, which itself adds nothing over
 * HHERPH5_13_1.
 */
namespace DBUtility.WEBEditionName
{
    class HHERPH5_13_3:HHERPH5_13_2
    {
    }
}
