/*
 * Looks up a data table for a virtual name and holds the static byte buffer behind the integers it
 * reads. getZTInfo takes its query strings from PackedStringReader and its branch flag and table
 * index from PackedDataReader, so both buffers load on first use through their static
 * constructors.
 */
using System;
namespace BLL {
    public class LoginBLL {
        public LoginBLL() {
        }
        /// <summary>
        /// Turns the empty-or-not test into 1 or 0 and compares it with a stored integer. On a
        /// match, virtualname goes to SingletonHolder0622 between two stored strings; otherwise one
        /// fixed stored string is used. Either way, the table is taken from Tables at a stored
        /// index.
        /// </summary>
        public System.Data.DataTable getZTInfo(string virtualname) {
            if ((string.IsNullOrEmpty(virtualname) ? 1 : 0) == Singletons.PackedDataReader.ReadInt32(492)) return Singletons.EmberRef.Execute(Singletons.MapleSlot.Invoke(Singletons.PackedStringReader.ReadString(1709)), Singletons.SingletonHolder0622.Invoke(Singletons.PackedStringReader.ReadString(1722), virtualname, Singletons.PackedStringReader.ReadString(1837))).Tables[Singletons.PackedDataReader.ReadInt32(496)]; else return Singletons.EmberRef.Execute(Singletons.MapleSlot.Invoke(Singletons.PackedStringReader.ReadString(1709)), Singletons.PackedStringReader.ReadString(1842)).Tables[Singletons.PackedDataReader.ReadInt32(500)];
        }
    }
}
namespace Singletons {
    internal class PackedDataReader {
        internal static readonly byte[] packedData;
        internal readonly int dataLength;
        internal readonly int dataVersion;
        /// <summary>
        /// Runs once before the first read. The resource name is kept as Base64 and turned into
        /// UTF-8 text before GetManifestResourceStream looks it up.
        /// </summary>
        static PackedDataReader() {
            if (packedData == null) {
                string resourceName = "QkxMJQ==";
                byte[] nameBytes = System.Convert.FromBase64String(resourceName);
                resourceName = System.Text.Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
                System.IO.Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
                packedData = AssemblyStreamHelper.ReadWithFallback(97L, stream);
            }
        }
        public PackedDataReader() {
        }
        /// <summary>
        /// Offsets are byte positions, so each must point at a value written with the same width
        /// and byte order.
        /// </summary>
        internal static int ReadInt32(int offset) => System.BitConverter.ToInt32(packedData, offset);
        internal static long ReadInt64(int offset) => System.BitConverter.ToInt64(packedData, offset);
        internal static float ReadSingle(int offset) => System.BitConverter.ToSingle(packedData, offset);
        internal static double ReadDouble(int offset) => System.BitConverter.ToDouble(packedData, offset);
        /// <summary>
        /// Reads a length prefix, then copies that many bytes to the start of destination. A clear
        /// top bit means one byte (0–127). Top bits 10 mean two bytes of 14 bits, e.g. 0x81 0x02
        /// gives (1 &lt;&lt; 8) | 2 = 258. Top bits 11 mean four bytes of 30 bits.
        /// </summary>
        internal static void CopyPackedBytes(System.Array destination, int offset) {
            int length = 0;
            if ((packedData[offset] & 128) == 0) {
                length = packedData[offset];
                offset++;
            } else if ((packedData[offset] & 64) == 0) {
                // -129 and -193 are ~128 and ~192, clearing the flag bits before the shift.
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
            // A zero length leaves destination untouched.
            if (length < 1) return;
            System.Buffer.BlockCopy((System.Array)packedData, offset, destination, 0, length);
        }
    }
}
