namespace RALMEVEL.Json
{
    using RALMEVEL.HashObject;

    /// <summary>
    /// Makes the answer objects of the mobile service.
    /// </summary>
    public class Common
    {
        private static readonly Common instance = new Common();

        public static Common getInstence()
        {
            return instance;
        }

        public HashObject NewHashObject()
        {
            return new HashObject();
        }

        public HashObjectList NewHashObjectList()
        {
            return new HashObjectList();
        }

        public HashObject NewInterfaceReturnObj(string returnFlag, string errCode, string errInfo, object dataInfo)
        {
            return new HashObject(returnFlag, errCode, errInfo, dataInfo);
        }
    }
}
