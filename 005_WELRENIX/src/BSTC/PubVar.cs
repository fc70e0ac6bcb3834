// The maker's library BSTC is not in the repository: only the flags the installer reads.
namespace BSTC
{
    public class PubVar
    {
        public const string PlatForm_StringFlag_YesOrNo_Y = "Y";
        public const string PlatForm_StringFlag_YesOrNo_N = "N";
    }
}
