using System.Collections.Generic;

namespace DBUtility
{
    public partial class ImageQueryService
    {
        /// <summary>
        /// Saves a dispatch bill's file as DispatchImage does, in the folder named by the third argument.
        /// </summary>
        public List<object> GetBillFileStr(string image, string ptypeName, string dbName)
        {
            return DispatchImage(image, ptypeName, dbName);
        }
    }
}
