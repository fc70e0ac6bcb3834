/*
 * Declares a group edition type that takes all its behavior from WebEditionIntermediate, adding
 * nothing.
 */
namespace DBUtility.WEBEditionName
{
    class GroupEditionV17_5 : WebEditionIntermediate
    {
        public GroupEditionV17_5() { }
    }
}
