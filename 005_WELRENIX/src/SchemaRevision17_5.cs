
/*
 * Empty revision that builds through SqlTableInstaller and adds no members of its own.
 */
namespace WELRENIX
{
    class SchemaRevision17_5 : SqlTableInstaller
    {
        public SchemaRevision17_5()
            : base()
        { }
    }
}
