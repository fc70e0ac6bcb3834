
/*
 * Adds no members, so it behaves exactly as SchemaRevision18_0 beneath it.
 */
namespace WELRENIX
{
    class SchemaRevision18_5 : SchemaRevision18_0
    {
        public SchemaRevision18_5()
            : base()
        { }
    }
}
