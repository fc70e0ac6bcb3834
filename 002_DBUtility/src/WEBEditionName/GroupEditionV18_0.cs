/*
 * Declares a group edition that adds nothing to GroupEditionV17_5, which itself adds nothing to
 * WebEditionIntermediate.
 */
namespace DBUtility.WEBEditionName
{
    class GroupEditionV18_0 : GroupEditionV17_5
    {
        public GroupEditionV18_0() { }
    }
}
