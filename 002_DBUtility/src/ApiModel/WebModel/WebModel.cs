/*
 * Declares an empty internal class with no members in this namespace.
 */
namespace DBUtility.ApiModel.WebModel
{
    class WebModel
    {
    }
}
