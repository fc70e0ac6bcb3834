// Call-forwarding classes the obfuscated files call (group P3).
namespace Helpers
{

    public class SingletonHolder001 : Support.SingletonHolder001 { }
    public class SingletonHolder0033 : Support.SingletonHolder0033 { }
    public class SingletonHolder0104 : Support.SingletonHolder0104 { }
    public class SingletonHolder0116 : Support.SingletonHolder0116 { }
    public class SingletonHolder0142 : Support.SingletonHolder0142 { }
    public class SingletonHolder0173 : Support.SingletonHolder0173 { }
    public class SingletonHolder022 : Support.SingletonHolder022 { }
    public class SingletonHolder0232 : Support.SingletonHolder0232 { }
    public class SingletonHolder0245 : Support.SingletonHolder0245 { }
    public class SingletonHolder025 : Support.SingletonHolder025 { }
    public class SingletonHolder0295 : Support.SingletonHolder0295 { }
    public class SingletonHolder0332 : Support.SingletonHolder0332 { }
    public class SingletonHolder0414 : Support.SingletonHolder0414 { }
    public class SingletonHolder0473 : Support.SingletonHolder0473 { }
    public class SingletonHolder0613 : Support.SingletonHolder0613 { }
    public class SingletonHolder0636 : Support.SingletonHolder0636 { }
    public class SingletonHolder065 : Support.SingletonHolder065 { }
    public class SingletonHolder0832 : Support.SingletonHolder0832 { }
    public class SingletonHolder0992 : Support.SingletonHolder0992 { }
    public class SingletonHolder1032 : Support.SingletonHolder1032 { }
    public class SingletonHolder1065 : Support.SingletonHolder1065 { }
    public class SingletonHolder1272 : Support.SingletonHolder1272 { }
    public class SingletonHolder1358 : Support.SingletonHolder1358 { }
    public class SingletonHolder1367 : Support.SingletonHolder1367 { }
    public class SingletonHolder143 : Support.SingletonHolder143 { }
    public class SingletonHolder18 : Support.SingletonHolder18 { }
    public class SingletonHolder28 : Support.SingletonHolder28 { }
    public class SingletonHolder482 : Support.SingletonHolder482 { }
    public class SingletonHolder512 : Support.SingletonHolder512 { }
}
