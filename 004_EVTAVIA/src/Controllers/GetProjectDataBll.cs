using System.Collections.Generic;
using ICSharpCode.SharpZipLib.Checksum;
using ICSharpCode.SharpZipLib.Zip;

namespace EVTAVIA.Controllers
{
    /// <summary>
    /// Writes the photos into the zip download, one entry each, named by the download type (param).
    /// </summary>
    public static class GetProjectDataBll
    {
        public static void CompressFile(SelectController controller, List<SelectController.FileInfo> files, ZipOutputStream output, string param)
        {
            SelectController.ZipDownloadContext context = new SelectController.ZipDownloadContext { Controller = controller, downLoadType = param, Checksum = new Crc32(), Output = output };
            foreach (SelectController.FileInfo file in files)
            {
                context.WriteEntry(file);
            }
        }
    }
}
