// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace DBUtility.WEBEditionName
{
    public class LanguageHandle
    {
        public static string GetWord(string key) => string.Empty;
    }
}
