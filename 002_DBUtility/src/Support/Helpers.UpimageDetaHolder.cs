// Call-forwarding classes the obfuscated files call (group P1).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Helpers
{
    public class UpimageDetaHolder : Support.UpimageDetaHolder { }
}
