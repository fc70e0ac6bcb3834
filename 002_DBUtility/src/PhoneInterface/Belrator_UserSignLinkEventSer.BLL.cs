namespace DAL.DalSpace
{
    public class Belrator_UserSignLinkEventSer
    {
        public static string GetEventTypeNameByType(string DbName, string EventID)
        {
            // what this reads or writes is not in the repository: empty answer
            return "";
        }
    }
}
