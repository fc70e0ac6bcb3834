/*
 * Adds a parameterless subclass of ReportPhoneInterface that inherits all of its behavior
 * unchanged.
 */
using System.Data.SqlClient;
using static Model.ShoppingClassModel;
using Model;
using DBUtility.PhoneInterface;

namespace DBUtility.PhoneInterface
{
    internal class ExtendedShoppingPhoneInterface : ReportPhoneInterface
    {
        public ExtendedShoppingPhoneInterface() { }
    }
}
