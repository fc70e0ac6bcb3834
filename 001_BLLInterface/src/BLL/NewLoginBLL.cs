/*
 * Fetches data tables by virtual name or by ZT code and holds the static buffer of length-prefixed
 * strings those calls use. Both methods pass the stored string at 2004 to MapleSlot, where
 * LoginBLL passes a different one.
 */
using System;
using System.Text;
namespace BLL {
    public class NewLoginBLL {
        public NewLoginBLL() {
        }
        public System.Data.DataTable getZTInfo(string virtualname) {
            // Same branch as LoginBLL.getZTInfo, with its own flag and table-index offsets; the
            // strings placed around virtualname are the ones LoginBLL uses.
            if ((string.IsNullOrEmpty(virtualname) ? 1 : 0) == Singletons.PackedDataReader.ReadInt32(504)) return Singletons.EmberRef.Execute(Singletons.MapleSlot.Invoke(Singletons.PackedStringReader.ReadString(2004)), Singletons.SingletonHolder0622.Invoke(Singletons.PackedStringReader.ReadString(1722), virtualname, Singletons.PackedStringReader.ReadString(1837))).Tables[Singletons.PackedDataReader.ReadInt32(508)]; else return Singletons.EmberRef.Execute(Singletons.MapleSlot.Invoke(Singletons.PackedStringReader.ReadString(2004)), Singletons.PackedStringReader.ReadString(1842)).Tables[Singletons.PackedDataReader.ReadInt32(512)];
        }
        public System.Data.DataTable getZTInfoWithZTCode(string ZTCode) {
            // There is no branch here, so ZTCode is always placed between the two stored strings,
            // even when it is null or empty.
            return Singletons.EmberRef.Execute(Singletons.MapleSlot.Invoke(Singletons.PackedStringReader.ReadString(2004)), Singletons.SingletonHolder0622.Invoke(Singletons.PackedStringReader.ReadString(2031), ZTCode, Singletons.PackedStringReader.ReadString(1837))).Tables[Singletons.PackedDataReader.ReadInt32(516)];
        }
    }
}
namespace Singletons {
    internal class PackedStringReader {
        internal static readonly byte[] packedData;
        internal readonly int dataLength;
        static PackedStringReader() {
            if (packedData == null) {
                string resourceName = "QkxMJA==";
                byte[] nameBytes = System.Convert.FromBase64String(resourceName);
                resourceName = System.Text.Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
                System.IO.Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
                packedData = AssemblyStreamHelper.ReadWithFallback(97L, stream);
            }
        }
        public PackedStringReader() {
        }
        /// <summary>
        /// Uses the same prefix format as CopyPackedBytes. The length counts bytes decoded as
        /// UTF-16 little-endian, so 10 bytes give 5 chars. Interning makes repeated reads of one
        /// offset return one instance.
        /// </summary>
        internal static string ReadString(int offset) {
            int length = 0;
            if ((packedData[offset] & 128) == 0) {
                length = packedData[offset];
                offset++;
            } else if ((packedData[offset] & 64) == 0) {
                length = (packedData[offset] & -129) << 8;
                length |= packedData[offset + 1];
                offset += 2;
            } else {
                length = (packedData[offset] & -193) << 24;
                length |= packedData[offset + 1] << 16;
                length |= packedData[offset + 2] << 8;
                length |= packedData[offset + 3];
                offset += 4;
            }
            if (length < 1) return string.Empty;
            string text = System.Text.Encoding.Unicode.GetString(packedData, offset, length);
            return string.Intern(text);
        }
    }
}
