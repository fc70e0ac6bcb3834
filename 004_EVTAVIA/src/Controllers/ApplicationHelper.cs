namespace EVTAVIA.Controllers
{
    public static class ApplicationHelper
    {
        public static bool FileExists(string path)
        {
            return System.IO.File.Exists(path);
        }

        public static string Concat(string first, string second)
        {
            return string.Concat(first, second);
        }

        /// <summary>
        /// The parts joined into one text (a file name's dates, for example).
        /// </summary>
        public static string CompileString(params string[] parts)
        {
            return string.Join("_", parts);
        }
    }
}
