/*
 * Declares an empty class, so all its behaviour is inherited unchanged from HHERPH5_13_1.
 */
namespace DBUtility.WEBEditionName
{
    class HHERPH5_13_2:HHERPH5_13_1
    {
    }
}
