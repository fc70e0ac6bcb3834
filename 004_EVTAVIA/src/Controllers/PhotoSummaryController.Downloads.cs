using System.IO;
using System.Web.Mvc;
using ICSharpCode.SharpZipLib.Zip;

namespace EVTAVIA.Controllers
{
    public partial class PhotoSummaryController
    {
        /// <summary>
        /// The report as an xls download named by its title and the text after it.
        /// </summary>
        private FileResult CreateSuccessFileResult(Stream stream, string title, string suffix)
        {
            return File(stream, "application/vnd.ms-excel", title + suffix + ".xls");
        }

        /// <summary>
        /// An empty download, for a report kind the page does not know.
        /// </summary>
        private FileResult CreateErrorFileResult()
        {
            return File(new byte[0], "application/octet-stream");
        }

        /// <summary>
        /// Puts each file (a site path) into the zip under its own name.
        /// </summary>
        private void BuildZipFiles(string[] files, ZipOutputStream stream)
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
