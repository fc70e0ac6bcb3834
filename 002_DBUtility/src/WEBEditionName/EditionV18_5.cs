/*
 * Declares an edition type that takes all its behavior from WebEditionUserQuery, adding nothing.
 */
namespace DBUtility.WEBEditionName
{
    class EditionV18_5 : WebEditionUserQuery
    {
        public EditionV18_5()
        {

        }
    }
}
