/*
 * Declares a public class with only an empty constructor.
 */
using System.Security.Cryptography;
using System.Web;

namespace DBUtility.PhoneInterface
{
    public class GetEtypeArCastReport
    {


        public GetEtypeArCastReport()
        {

        }


    }
}
