
/*
 * Adds no members, so it behaves exactly as SchemaRevision17_5 beneath it.
 */
namespace WELRENIX
{
    class SchemaRevision18_0 : SchemaRevision17_5
    {
        public SchemaRevision18_0()
            : base()
        { }
    }
}
