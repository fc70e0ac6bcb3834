using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Text;

namespace DBUtility
{
    internal partial class SevenZipCompressor
    {
        public string ArchiveFormat { get; set; }
        public string CompressionLevel { get; set; }
        public string CompressionMethod { get; set; }
        public string CompressionMode { get; set; }
        public bool FastCompression { get; set; }

        public SevenZipCompressor()
        {
        }

        public void CompressFiles(string zipFilePath, string[] p0)
        {
        }
    }
}
