using System.Data;
using System.Data.SqlClient;
using DBUtility;
using EVTAVIA.Controllers;

namespace EVTAVIA
{
    public partial class btype
    {
        /// <summary>
        /// The customer pictures (BType_Picture) in their order; img is the picture's file.
        /// </summary>
        public static DataTable queryBtypeOrderImages(WebLoginUser user)
        {
            return new DbHelperSQL(user.DBName).Query("select BTypeID, Name, OrderID, ImgURL as img from BType_Picture order by OrderID").Tables[0];
        }

        /// <summary>
        /// The customers under a class with their addresses.
        /// </summary>
        public static DataTable getCustomerAdds(string parid, WebLoginUser user)
        {
            return new DbHelperSQL(user.DBName).Query("select typeId, UserCode, FullName, TelAndAddress, ConsigneeAddress from btype where parid=@parid and deleted=0",
                new SqlParameter("@parid", parid ?? "")).Tables[0];
        }
    }
}
