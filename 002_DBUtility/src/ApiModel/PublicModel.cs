/*
 * Carries edition name, database name, login id and code word as settable strings.
 */
namespace DBUtility.ApiModel
{
    public class PublicModel
    {
        public string EditionName { get; set; }
        public string DbName { get; set; }
        public string LoginId { get; set; }
        public string CodeWord { get; set; }
    }
}
