using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Text;

namespace DBUtility.WEBEditionName
{
    internal partial class Version
    {
        public static Version GetInstance()
        {
            return new Version();
        }

        /// <summary>The text with the XML special characters escaped.</summary>
        public string Xml_UTF8Encode(string text, bool cdata, string type)
        {
            return System.Security.SecurityElement.Escape(text);
        }
    }
}
