// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using DBUtility.WEBEditionName;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using DBUtility;
using DBUtility.PhoneInterface;
using Model.JsonClass;

namespace Support
{
    public class SingletonSentinel027
    {
        public static double GetDistance(double lat1, double lng1, double lat2, double lng2) => BasePhoneInterface.GetDistance(lat1, lng1, lat2, lng2);
    }
}
