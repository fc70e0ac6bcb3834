/*
 * Overrides the adapter's table-install hook, handing this instance and the shared install data to
 * a helper.
 */
using Support;

namespace WELRENIX
{
    internal partial class SqlTableInstaller : PhoneInterfaceSqlAdapter
    {
        public SqlTableInstaller()
        {
        }

        override public bool Initial_SQLTableInstallData()
        {
            // Passes an empty string as the second argument and returns the helper's boolean
            // result unchanged.
            return SingletonHolder0362.ToSQLExeTableInstallData(this, "", SqlTableInstallDataHolder.InstallData);
        }
    }
}
