/*
 * Gives the partial class a public parameterless constructor that initializes nothing.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DBUtility.PhoneInterface
{
    public partial class SendMessageXG
    {
        public SendMessageXG()
        {
        }
    }
}
