/*
 * Saves and loads a Topo_S.topomatStruct_t as a file holding a 4-byte little-endian length
 * followed by zlib data. TopomatToFile serializes with ToBytes and ZWrite deflates behind that
 * header; FiletoTopomatStruct reverses it through ZRead, which inflates, and FromBytes.
 */
using System;
using System.IO;
using Tiger.bas.zlib;

namespace Tiger.bas.Core
{
    public class FileTopoConvert
    {
        #region zip压缩

        private static byte[] ZRead(string filename)
        {
            var memoryStream = new MemoryStream();
            var stream = new ZOutputStream(memoryStream);
            uint length = 0;
            byte[] destinationArray;
            try
            {
                var sourceArray = File.ReadAllBytes(filename);
                // Builds the uncompressed size from the first four bytes, low byte first; header
                // bytes 0x10, 0x27, 0x00, 0x00 give 10000.
                length = sourceArray[0] + ((uint) sourceArray[1] << 8) + ((uint) sourceArray[2] << 0x10) +
                         ((uint) sourceArray[3] << 0x18);
                destinationArray = new byte[(int) length];
                // Skips the 4-byte header; a ZOutputStream built without a level inflates what is
                // written into memoryStream.
                stream.Write(sourceArray, 4, sourceArray.Length - 4);
                stream.Flush();

                for (var i = 0; i < length; i++)
                {
                    // GetBuffer can be longer than the data written, so only the header's length
                    // is copied.
                    destinationArray[i] = memoryStream.GetBuffer()[i];
                }
            }
            finally
            {
                memoryStream.Close();
                stream.Close();
            }
            return destinationArray;
        }

        private static void ZWrite(string filename, byte[] buf)
        {
            var stream = new FileStream(filename, FileMode.Create);
            var stream2 = new ZOutputStream(stream, -1);
            try
            {
                // The length goes out raw, before any compressed bytes, so ZRead can size its
                // output.
                stream.WriteByte((byte) (buf.Length & 0xff));
                stream.WriteByte((byte) ((buf.Length >> 8) & 0xff));
                stream.WriteByte((byte) ((buf.Length >> 0x10) & 0xff));
                stream.WriteByte((byte) ((buf.Length >> 0x18) & 0xff));

                stream2.Write(buf, 0, buf.Length);
                stream2.Flush();
            }
            finally
            {
                // Closing the zlib stream first lets it finish its compressed data before the file
                // closes.
                stream2.Close();
                stream.Close();
            }
        }

        #endregion zip压缩

        #region 转debug使用

        //debug测试使用，读交照数据 二进制
        //filename 要读取的路径名
        public static Topo_S.topomatStruct_t FiletoTopomatStruct(string filename)
        {
            var topomatStruct = new Topo_S.topomatStruct_t();
            try
            {
                var destinationArray = ZRead(filename);
                var iPos = 0;
                topomatStruct.FromBytes(destinationArray, ref iPos);
                //文件二进制数据 转换交照文件数据结构体 才能赋值
            }
            catch (Exception ex)
            {
                // Errors are only printed; the caller gets the freshly constructed struct with no
                // sign of failure.
                Console.WriteLine(ex.Message);
            }

            return topomatStruct;
        }

        public static bool TopomatToFile(string filename, ref Topo_S.topomatStruct_t topomatStruct)
        {
            var destinationArray = topomatStruct.ToBytes();
            Console.WriteLine("bytes.Length========" + destinationArray.Length);
            //如果大小为0  代表没有保存
            if (destinationArray.Length == 0)
            {
                return false;
            }

            ZWrite(filename, destinationArray);

            return true;
        }

        #endregion
    }
}
