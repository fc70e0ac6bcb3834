using System;

namespace EVTAVIA
{
    public static class ConfigHelper
    {
        /// <summary>
        /// The kind a document is filed under, from its extension (".docx": "docx"; none: "file").
        /// </summary>
        public static string GetFileType(string extension)
        {
            string type = (extension ?? "").TrimStart('.').ToLowerInvariant();
            return type.Length == 0 ? "file" : type;
        }
    }
}
