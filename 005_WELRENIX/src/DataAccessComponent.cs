/*
 * Defines a DataAccessBase subclass whose only shown member is an empty constructor.
 */
using System.Data.SqlClient;

namespace WELRENIX
{
    partial class DataAccessComponent:DataAccessBase
    {
        /// <summary>
        /// Runs only the base class's parameterless constructor, which C# calls implicitly.
        /// </summary>
        public DataAccessComponent()
        { 
        }
    }
}
