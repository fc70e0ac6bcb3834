// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class DefaultHolder05
    {
        public static string MainOutContractEntry(DBUtility.PhoneInterface.IxreDex_12_0 obj, string key, string id) => obj.MainOutContractEntry(key, id);
    }
}
