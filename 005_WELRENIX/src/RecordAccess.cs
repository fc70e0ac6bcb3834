/*
 * Declares a partial RecordAccess class deriving from DataAccessComponent, adding only a
 * parameterless constructor.
 */
using System.Data.SqlClient;
using DBUtility;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Web;
using Newtonsoft.Json;

namespace WELRENIX
{
    partial class RecordAccess:DataAccessComponent
    {
        /// <summary>
        /// The empty body just runs the base class's parameterless constructor.
        /// </summary>
        public RecordAccess()
        { }
    }
}
