using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace EVTAVIA.Controllers
{
    public static class ZipHelper
    {
        public static FileStream CreateFileStreamForWrite(string path)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            return new FileStream(path, FileMode.Create, FileAccess.Write);
        }

        public static ZipOutputStream CreateZipOutputStream(Stream stream)
        {
            return new ZipOutputStream(stream);
        }

        public static void SetZipOutputStreamLevel(ZipOutputStream stream, int level)
        {
            stream.SetLevel(level);
        }
    }
}
