/*
 * Declares one part of a partial class, with a constructor that does no setup.
 */
using System.Xml.Serialization;
using System.Resources;

namespace DBUtility.PhoneInterface
{
    public partial class UpdateWltCYDatabase
    {
        public UpdateWltCYDatabase()
        {

        }

    }
}
