namespace BLL.Interface
{
    /// <summary>
    /// The sign-in data of the service a request came through.
    /// </summary>
    public class Belrator_LoginBLL
    {
        /// <summary>
        /// The resource id of the signed-in user of the service: where it is kept is not in the repository, empty answer.
        /// </summary>
        public string ResID(object service)
        {
            return "";
        }
    }
}
