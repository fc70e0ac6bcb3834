
namespace DBUtility.PhoneInterface
{
    public partial class LoginIF
    {
        public bool LoginTime(string DbName, string userid, string billDate, out string msg)
        {
            // what this reads or writes is not in the repository: empty answer
            msg = "";
            return false;
        }
    }
}
