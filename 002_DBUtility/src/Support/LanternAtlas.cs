// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class LanternAtlas
    {
        public static RALMEVEL.HashObject.HashObject Create() => new RALMEVEL.HashObject.HashObject();
        public static RALMEVEL.HashObject.HashObject CreateHashObject() => new RALMEVEL.HashObject.HashObject();
    }
}
