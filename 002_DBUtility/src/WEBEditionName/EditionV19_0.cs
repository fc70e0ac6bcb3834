/*
 * Declares an edition type that adds nothing to WebEditionUserQuery beyond an empty constructor.
 */
namespace DBUtility.WEBEditionName
{
    class EditionV19_0 : WebEditionUserQuery
    {
        public EditionV19_0() { }
    }
}
