/*
 * Declares a group edition type that takes all its behavior unchanged from WebEditionDataAccess.
 */
namespace DBUtility.WEBEditionName
{
    class GroupEditionV17_0 : WebEditionDataAccess
    {
        public GroupEditionV17_0() { }
    }
}
