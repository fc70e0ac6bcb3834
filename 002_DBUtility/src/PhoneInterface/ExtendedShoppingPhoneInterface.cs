using System.Data.SqlClient;
using Model.ShoppingClassModel;
using Model;
using DBUtility.PhoneInterface;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// Adds no members and inherits all query methods from ReportPhoneInterface.
    /// </summary>
    internal class ExtendedShoppingPhoneInterface : ReportPhoneInterface
    {
        public ExtendedShoppingPhoneInterface() { }
    }
}
