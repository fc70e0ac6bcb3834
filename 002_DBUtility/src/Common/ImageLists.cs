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
    internal class ImageLists
    {
        public string ImageID { get; set; }
        public string PhotoType { get; set; }
        public string State { get; set; }
        public string image { get; set; }
        public string imgType { get; set; }
        public string photoCode { get; set; }
    }
}
