// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class UserSignTypeReader
    {
        public static string Read(Model.JsonClass.GetUserSignDataUserListObject model) => model.UserSignType;
    }
}
