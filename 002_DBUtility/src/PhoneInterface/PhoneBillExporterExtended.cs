/*
 * Subclass that adds nothing and keeps all PhoneBillExporter behaviour unchanged.
 */
namespace DBUtility.PhoneInterface
{
    internal class PhoneBillExporterExtended : PhoneBillExporter
    {

        public PhoneBillExporterExtended()
            : base()
        {
        }
    }

}
