/*
 * Converts values to and from their byte images and computes checksums. IStruct types serialize
 * themselves and byte arrays are copied. Enums go through their underlying integer type,
 * primitives through a one-element array, and any other struct through unmanaged memory with
 * Marshal. ToStruct reads at a running position, so successive calls walk one buffer, and ToArray
 * repeats it for a run of equal-size items. CalCrc32 looks up a 256-entry table built once when
 * the class is initialised, while CalCRC16 works bit by bit.
 */
using System;
using System.Runtime.InteropServices;
using Tiger.bas.Core.Topo_S;

namespace Tiger.bas.Core
{
    /// <summary>
    /// 结构与字节数组的转换，以及校验。
    /// IStruct types use their own ToBytes/FromBytes; every other struct is packed by Marshal
    /// according to its StructLayout (little-endian, as on the device).
    /// </summary>
    public static class DataPack
    {
        /// <summary>
        /// Each entry is the CRC state after the byte value i has gone through eight shift steps,
        /// so CalCrc32 needs one lookup per data byte.
        /// </summary>
        private static readonly uint[] Crc32Table = MakeCrc32Table();

        public static byte[] ToBytes<T>(T obj)
        {
            // Boxing the value makes the object overload choose its path by the runtime type, not
            // by T.
            return ToBytes((object)obj);
        }

        /// <summary>
        /// 结构数组转成字节数组：各元素依次排列
        /// </summary>
        public static byte[] ToBytes<T>(T[] array)
        {
            // A byte[] is returned as a copy. For other arrays the bytes of each element are
            // appended in order, so an empty array gives an empty result.
            if (array is byte[])
                return (byte[])array.Clone();
            byte[] data = new byte[0];
            foreach (T item in array)
            {
                data = CombineByte(data, ToBytes((object)item));
            }
            return data;
        }

        public static byte[] ToBytes(object obj)
        {
            if (obj is IStruct)
                return ((IStruct)obj).ToBytes();
            if (obj is byte[])
                return (byte[])((byte[])obj).Clone();

            Type type = obj.GetType();
            // An enum becomes its underlying integer, so an enum declared as uint gives 4 bytes.
            if (type.IsEnum)
                return ToBytes(Convert.ChangeType(obj, Enum.GetUnderlyingType(type)));

            // The size comes from the marshalled layout, which has no padding for Pack = 1
            // structs. The unmanaged buffer is freed in finally even when marshalling throws.
            int size = Marshal.SizeOf(type);
            byte[] data = new byte[size];
            IntPtr ptr = Marshal.AllocHGlobal(size);
            try
            {
                if (type.IsPrimitive)
                {
                    // Primitives are copied through a one-element array.
                    Array arr = Array.CreateInstance(type, 1);
                    arr.SetValue(obj, 0);
                    // Raw element memory is copied, so (ushort)0x1234 gives the bytes 34 12 on a
                    // little-endian host.
                    Buffer.BlockCopy(arr, 0, data, 0, size);
                    return data;
                }
                // fDeleteOld is false because the buffer is freshly allocated and holds no earlier
                // structure whose references would need freeing.
                Marshal.StructureToPtr(obj, ptr, false);
                Marshal.Copy(ptr, data, 0, size);
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
            return data;
        }

        public static object ToStruct(byte[] data, Type type)
        {
            int position = 0;
            return ToStruct(data, type, ref position);
        }

        public static T ToStruct<T>(byte[] data)
        {
            int position = 0;
            return (T)ToStruct(data, typeof(T), ref position);
        }

        public static T ToStruct<T>(byte[] data, ref int position)
        {
            return (T)ToStruct(data, typeof(T), ref position);
        }

        private static object ToStruct(byte[] data, Type type, ref int position)
        {
            // IStruct types read their own variable-length format and advance position themselves.
            if (typeof(IStruct).IsAssignableFrom(type))
            {
                IStruct st = (IStruct)Activator.CreateInstance(type);
                st.FromBytes(data, ref position);
                return st;
            }

            Type layoutType = type.IsEnum ? Enum.GetUnderlyingType(type) : type;
            int size = Marshal.SizeOf(layoutType);
            // Bytes missing at the end of data read as zero.
            byte[] buf = new byte[size];
            if (data != null && position < data.Length)
                Array.Copy(data, position, buf, 0, Math.Min(size, data.Length - position));
            // position moves by the full size even when data ran short, so a later read past the
            // end yields zeros rather than an exception.
            position += size;

            object result;
            if (layoutType.IsPrimitive)
            {
                Array arr = Array.CreateInstance(layoutType, 1);
                Buffer.BlockCopy(buf, 0, arr, 0, size);
                result = arr.GetValue(0);
            }
            else
            {
                IntPtr ptr = Marshal.AllocHGlobal(size);
                try
                {
                    Marshal.Copy(buf, 0, ptr, size);
                    result = Marshal.PtrToStructure(ptr, layoutType);
                }
                finally
                {
                    Marshal.FreeHGlobal(ptr);
                }
            }
            // An enum is read as its underlying integer and then converted back to the enum type.
            return type.IsEnum ? Enum.ToObject(type, result) : result;
        }

        /// <summary>
        /// 字节数组转成结构数组；byteLen 字节中不足一个结构的尾部被忽略
        /// </summary>
        public static T[] ToArray<T>(byte[] data, uint byteLen)
        {
            // The element size is the marshalled size, or for an IStruct the byte length of a
            // freshly created instance. The count then assumes that every element has that size.
            int size = typeof(IStruct).IsAssignableFrom(typeof(T)) ? ToBytes(Activator.CreateInstance(typeof(T))).Length : Marshal.SizeOf(typeof(T).IsEnum ? Enum.GetUnderlyingType(typeof(T)) : typeof(T));
            uint len = data == null ? 0 : Math.Min(byteLen, (uint)data.Length);
            // Example: byteLen 10 over 12 bytes of int gives len 10, size 4 and count 2, and the
            // last 2 bytes are skipped. A zero size gives an empty array instead of dividing by
            // zero.
            int count = size == 0 ? 0 : (int)(len / size);
            T[] result = new T[count];
            int position = 0;
            for (int i = 0; i < count; i++)
            {
                result[i] = ToStruct<T>(data, ref position);
            }
            return result;
        }

        public static byte[] CombineByte(byte[] first, byte[] second)
        {
            // Neither input is changed; the result is a new array holding first and then second.
            byte[] result = new byte[first.Length + second.Length];
            Buffer.BlockCopy(first, 0, result, 0, first.Length);
            Buffer.BlockCopy(second, 0, result, first.Length, second.Length);
            return result;
        }

        /// <summary>
        /// CRC-32 (IEEE 802.3: reflected polynomial 0xEDB88320, init and final xor 0xFFFFFFFF)
        /// over the first len bytes
        /// </summary>
        public static uint CalCrc32(byte[] data, uint len)
        {
            uint crc = 0xFFFFFFFF;
            // The loop stops at len or at the end of data, whichever comes first. With no bytes
            // read the result is 0xFFFFFFFF ^ 0xFFFFFFFF = 0.
            for (uint i = 0; i < len && i < data.Length; i++)
            {
                crc = Crc32Table[(crc ^ data[i]) & 0xFF] ^ (crc >> 8);
            }
            return crc ^ 0xFFFFFFFF;
        }

        /// <summary>
        /// CRC-16/MODBUS (reflected polynomial 0xA001, init 0xFFFF) over the first len bytes
        /// </summary>
        public static ushort CalCRC16(byte[] data, ushort len)
        {
            ushort crc = 0xFFFF;
            // With len 0 the initial value 0xFFFF is returned unchanged.
            for (int i = 0; i < len && i < data.Length; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    // Each of the eight steps shifts right and applies the polynomial when the bit
                    // shifted out was 1.
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                }
            }
            return crc;
        }

        /// <summary>
        /// 拓扑图有效：有顶点数组和连接矩阵，每个顶点都有参数，矩阵为空或是 顶点数 x 顶点数
        /// </summary>
        public static bool CheckTopoValid(topoGraph_t topo)
        {
            // Both arrays must exist, and every vertex needs its attribute bytes.
            if (topo.VertexArray == null || topo.TopoMatrix == null)
                return false;
            foreach (AudProcr_t v in topo.VertexArray)
            {
                if (v.ProcrAttr == null)
                    return false;
            }
            int n = topo.VertexArray.Length;
            // An empty matrix passes. Otherwise there must be one byte per vertex pair, so 3
            // vertices need 9 bytes.
            return topo.TopoMatrix.Length == 0 || topo.TopoMatrix.Length == n * n;
        }

        private static uint[] MakeCrc32Table()
        {
            uint[] table = new uint[256];
            for (uint i = 0; i < 256; i++)
            {
                uint c = i;
                for (int k = 0; k < 8; k++)
                {
                    c = (c & 1) != 0 ? 0xEDB88320 ^ (c >> 1) : c >> 1;
                }
                table[i] = c;
            }
            return table;
        }
    }
}
