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
    internal partial class StreamCopy
    {
        public StreamCopy()
        {
        }

        public bool ZIP7Pressed(object p0, object toolTheSavePhysicalDBName, string physicsPath)
        {
            return false;
        }
    }
}
