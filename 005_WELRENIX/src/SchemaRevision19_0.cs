
/*
 * Adds no members, so it behaves exactly as SchemaRevision18_5 beneath it.
 */
namespace WELRENIX
{
    class SchemaRevision19_0 : SchemaRevision18_5
    {
        public SchemaRevision19_0()
            : base()
        { }
    }
}
