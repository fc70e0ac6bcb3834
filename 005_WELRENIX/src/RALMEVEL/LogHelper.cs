namespace RALMEVEL
{
    public class LogHelper
    {
        public static void WriteFile(string Type, string[] Txts)
        {
            WELRENIX.SaveLOG.WriteErrorLog(Type, Txts);
        }
    }
}
