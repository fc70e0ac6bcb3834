// The hidden tables' data is not in the repository and nothing is decoded: the packed readers get the raw bytes,
// or, with no resource, zeros: every packed text then reads as empty and every packed number as zero.
namespace Singletons
{
    public class AssemblyStreamHelper
    {
        public static byte[] ReadWithFallback(long key, System.IO.Stream stream)
        {
            if (stream == null)
            {
                return new byte[1 << 17];
            }
            using (var ms = new System.IO.MemoryStream())
            {
                stream.CopyTo(ms);
                return ms.ToArray();
            }
        }
    }

    public class StringTable : Support.StringTable { }
    public class IntConstants : Support.IntConstants { }
}
