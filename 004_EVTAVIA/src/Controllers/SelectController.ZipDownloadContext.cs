/*
 * Packs stored files into a zip archive and turns data rows into file records. ZipDownloadContext
 * reads one whole file into memory, builds an entry name from the download type, computes its CRC
 * and appends it to the shared Output stream. The caller must set Controller, downLoadType,
 * Checksum and Output before calling WriteEntry, and keep Output open across calls so that every
 * entry lands in the same archive. FileInfoRowMapper builds the FileInfo records that WriteEntry
 * takes.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using ICSharpCode.SharpZipLib.Checksum;
using ICSharpCode.SharpZipLib.Zip;
using Singletons;
namespace EVTAVIA.Controllers
{
    public partial class SelectController : BaseController
    {
        /// <summary>
        /// Checksum and Output are shared by every entry. SourceStream and entry are replaced on
        /// each WriteEntry call.
        /// </summary>
        internal sealed class ZipDownloadContext
        {
            public FileStream SourceStream;
            public SelectController Controller;
            public string downLoadType;
            public ZipEntry entry;
            public Crc32 Checksum;
            public ZipOutputStream Output;

            internal void WriteEntry(FileInfo file)
            {
                string fullPath = Path.Combine(Controller.GetFileRootPath(), file.FilePath);
                SourceStream = System.IO.File.OpenRead(fullPath);
                // The whole file is buffered at once, so its length must fit in a single byte
                // array.
                byte[] buffer = new byte[SourceStream.Length];
                SourceStream.Read(buffer, 0, buffer.Length);

                string separator = StringTable.GetString(40204);
                string folder;
                string corporationName;
                // The first three download types name the entry from the sanitized corporation
                // name and pick a folder from the record. Any other type strips the separator from
                // the raw name and uses SubId as the folder.
                if (downLoadType == StringTable.GetString(546727))
                {
                    corporationName = Controller.GetValidFileName(file.CorporationName);
                    folder = corporationName;
                }
                else if (downLoadType == StringTable.GetString(546738))
                {
                    corporationName = Controller.GetValidFileName(file.CorporationName);
                    folder = file.CorporationType;
                }
                else if (downLoadType == StringTable.GetString(546749))
                {
                    corporationName = Controller.GetValidFileName(file.CorporationName);
                    folder = file.FileStorageType;
                }
                else
                {
                    corporationName = file.CorporationName.Replace(separator, "");
                    folder = file.SubId;
                }

                // The parts are joined with no extra delimiters. For example, folder F, separator
                // S, name N, id I, types T and U, and extension ".x" give "FSNITU.x".
                string[] nameParts = new string[7];
                nameParts[0] = folder;
                nameParts[1] = separator;
                nameParts[2] = corporationName;
                nameParts[3] = file.Id;
                nameParts[4] = file.CorporationType;
                nameParts[5] = file.FileStorageType;
                nameParts[6] = Path.GetExtension(fullPath);
                entry = new ZipEntry(string.Concat(nameParts));

                entry.DateTime = DateTime.Now;
                entry.Size = SourceStream.Length;
                SourceStream.Close();
                // Checksum is reused across entries, so without this reset each CRC would carry
                // over data from earlier files.
                Checksum.Reset();
                Checksum.Update(buffer);
                entry.Crc = Checksum.Value;
                // Size and Crc are set first so that the entry header written here already holds
                // them.
                Output.PutNextEntry(entry);
                Output.Write(buffer, 0, buffer.Length);
            }
        }

        internal sealed class FileInfoRowMapper
        {
            public static Func<DataRow, FileInfo> RowConverter;
            public static readonly FileInfoRowMapper Instance = new FileInfoRowMapper();

            internal FileInfo CreateFileInfo(DataRow row)
            {
                FileInfo info = new FileInfo();
                // Id is the column value with a fixed table prefix in front of it.
                info.Id = string.Concat(StringTable.GetString(63063), row.Field<string>(StringTable.GetString(155241)));
                info.SubId = row.Field<string>(StringTable.GetString(78541));
                info.CorporationType = row.Field<string>(StringTable.GetString(546768));
                info.CorporationName = row.Field<string>(StringTable.GetString(546787));
                info.FileStorageType = row.Field<string>(StringTable.GetString(77380));
                info.FilePath = row.Field<string>(StringTable.GetString(187800));
                return info;
            }
        }
    }
}
