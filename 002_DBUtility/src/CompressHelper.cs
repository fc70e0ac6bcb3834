/*
 * Compresses and decompresses data with Ionic.Zlib at its best compression level. For byte arrays,
 * CompressBytes wraps the input in a MemoryStream, runs it through CompressStream, and prefixes a
 * 4-byte header that records the original length. DecompressBytes strips those four bytes and
 * inflates the rest through DecompressStream. Both stream methods write the entire input into a
 * ZlibStream layered over a MemoryStream and return a new MemoryStream holding the result. Each
 * public method catches any exception and returns null instead.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DBUtility
{
    /// <summary>
    /// 压缩与解压的助手类
    /// </summary>
    public static class CompressHelper
    {
        /// <summary>
        /// 将流进行复制到另一个流
        /// </summary>
        /// <param name="input"></param>
        /// <param name="output"></param>
        private static void CopyStream(Stream input, Stream output)
        {
            // The buffer is sized to the whole input, so one Read normally copies everything; the
            // input must support Length, and a zero-length input writes nothing and only flushes.
            byte[] buffer = new byte[input.Length];
            int bufferSize;
            while ((bufferSize = input.Read(buffer, 0, buffer.Length)) > 0)
            {
                output.Write(buffer, 0, bufferSize);
            }
            output.Flush();
        }

        /// <summary>
        /// 给流对应的数据添加文件头
        /// </summary>
        /// <param name="bytes"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        private static byte[] AddFileHeader(byte[] bytes, int length)
        {
            // Splits the length into base-255 digits M, L, H, S; e.g. 70000 gives M=0, L=1
            // (65025), H=19 (4845), S=130, since 65025+4845+130=70000.
            int M = length / (255 * 255 * 255);
            int L = (length - (M * 255 * 255 * 255)) / (255 * 255);
            int H = (length - (M * 255 * 255 * 255) - (L * 255 * 255)) / 255;
            int S = length - (M * 255 * 255 * 255) - (L * 255 * 255) - (H * 255);
            byte[] bytesLength = new byte[4];
            // Digits are stored lowest first (S, H, L, M); each is below 255, and for any int
            // length M is at most 129, so every ToByte call fits.
            bytesLength[0] = System.Convert.ToByte(S.ToString());
            bytesLength[1] = System.Convert.ToByte(H.ToString());
            bytesLength[2] = System.Convert.ToByte(L.ToString());
            bytesLength[3] = System.Convert.ToByte(M.ToString());
            // Concat builds a new array with the four header bytes placed ahead of the compressed
            // data.
            byte[] newBytes = bytesLength.Concat(bytes).ToArray();
            bytes = null;
            return newBytes;
        }

        /// <summary>
        /// 将压缩后的字节数组的文件头去掉
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        private static byte[] RemoveFileHeader(byte[] bytes)
        {
            List<byte> list = bytes.ToList<byte>();
            // The four header bytes are dropped without being decoded; input shorter than four
            // bytes makes RemoveRange throw, and DecompressBytes turns that into null.
            list.RemoveRange(0, 4);
            bytes = list.ToArray();
            return bytes;
        }

        /// <summary>
        /// 将传入的流进行压缩，返回压缩后的流
        /// </summary>
        /// <param name="SourceStream"></param>
        /// <returns></returns>
        public static Stream CompressStream(Stream SourceStream)
        {
            try
            {
                MemoryStream ms = new MemoryStream();
                Ionic.Zlib.ZlibStream zos = new Ionic.Zlib.ZlibStream(ms, Ionic.Zlib.CompressionMode.Compress, Ionic.Zlib.CompressionLevel.BestCompression);//指定采用最大方式进行压缩
                CopyStream(SourceStream, zos);
                // Closing the ZlibStream writes the final compressed block and checksum; ToArray
                // still works on the closed MemoryStream, so its bytes are copied into a fresh
                // readable stream.
                zos.Close();
                ms.Close();
                return new MemoryStream(ms.ToArray());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 将传入的流进行解压，返回解压后的流
        /// </summary>
        /// <param name="SourceStream"></param>
        /// <returns></returns>
        public static Stream DecompressStream(Stream SourceStream)
        {
            try
            {
                MemoryStream ms = new MemoryStream();
                // In Decompress mode, ZlibStream inflates what is written to it.
                Ionic.Zlib.ZlibStream zos = new Ionic.Zlib.ZlibStream(ms, Ionic.Zlib.CompressionMode.Decompress);
                // In this mode, compressed bytes written to zos come out inflated into ms.
                CopyStream(SourceStream, zos);
                zos.Close();
                ms.Close();
                return new MemoryStream(ms.ToArray());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 二进制压缩算法
        /// </summary>
        /// <param name="SourceBytes"></param>
        /// <returns></returns>
        public static byte[] CompressBytes(byte[] SourceBytes)
        {
            try
            {
                MemoryStream ms = new MemoryStream(SourceBytes);
                Stream SourceStream = CompressStream(ms);
                // If CompressStream returned null, reading Length throws here and the catch
                // returns null.
                byte[] OutBytes = new byte[(int)SourceStream.Length];
                // The stream starts at position 0; seeking makes sure Read begins at the first
                // byte.
                SourceStream.Seek(0, SeekOrigin.Begin);
                int ReadCount = SourceStream.Read(OutBytes, 0, OutBytes.Length);
                SourceStream.Close();
                // The header records SourceBytes.Length, the uncompressed size, not the size of
                // the compressed data.
                return AddFileHeader(OutBytes, SourceBytes.Length);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 二进制解压算法
        /// </summary>
        /// <param name="SourceBytes"></param>
        /// <returns></returns>
        public static byte[] DecompressBytes(byte[] SourceBytes)
        {
            try
            {
                byte[] newBytes = RemoveFileHeader(SourceBytes);
                MemoryStream ms = new MemoryStream(newBytes);
                Stream SourceStream = DecompressStream(ms);
                // The output size comes from the inflated stream itself, not from the removed
                // header.
                byte[] OutBytes = new byte[(int)SourceStream.Length];
                SourceStream.Seek(0, SeekOrigin.Begin);
                int ReadCount = SourceStream.Read(OutBytes, 0, OutBytes.Length);
                SourceStream.Close();
                return OutBytes;
            }
            catch
            {
                return null;
            }
        }
    }
}
