/*
 * Declares a part of Belrator_CusCard that holds only an empty public constructor.
 */
using System.Data.SqlClient;
using DBUtility.PhoneInterface;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// Belrator_CusCard
    /// </summary>
    public partial class Belrator_CusCard
    {
        public Belrator_CusCard()
        { }
    }
}
