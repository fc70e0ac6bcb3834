using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace EVTAVIA.Controllers
{
    public partial class WltCustomerVisitReportController
    {
        /// <summary>
        /// Puts each file (a site path) into the zip under its own name.
        /// </summary>
        private void DownFile(string[] files, ZipOutputStream stream)
        {
            foreach (string file in files)
            {
                byte[] buffer = System.IO.File.ReadAllBytes(Server.MapPath(file));
                stream.PutNextEntry(new ZipEntry(Path.GetFileName(file)));
                stream.Write(buffer, 0, buffer.Length);
            }
        }
    }
}
