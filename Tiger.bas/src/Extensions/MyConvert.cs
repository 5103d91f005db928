/*
 * Static helpers that convert boxed values to a requested type, pack bools into bits, read or
 * write single bits of a uint, move strings to and from four-int arrays, and compare byte ranges
 * in the style of C memcmp. IntArrayToStr turns the four ints from StrTo4IntArray back into UTF-8
 * text, and no member keeps any state.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Tiger.bas.Extensions
{
    public static class MyConvert
    {
        public static T1 ConvertTo  <T1> (object value)  
        {  
            // IConvertible values go through Convert.ChangeType unless T1 is an enum; enum targets
            // and non-convertible values fall to a plain cast, which throws InvalidCastException
            // when the boxed value cannot be cast to T1.
            if ((value is IConvertible) && (!typeof(T1).IsEnum))
            {
                return (T1)Convert.ChangeType(value, typeof(T1));
            }
            else
            {
                return (T1)value;
            }
         }

        public static object ConvertTo(object value, Type tType)
        {
            object result;

            // Enums are parsed from the value's text, so both a member name and a number such as 2
            // are accepted.
            if (tType.IsEnum)
            {
                result = Enum.Parse(tType, value.ToString());
            }
            else
            {
                result = Convert.ChangeType(value, tType);
            }

            return result;
        }

        public static uint BoolArrayToUInt(this bool[] boolArr)
        {
            // At most 32 entries are read and entry i sets bit i, so {true, false, true} gives 5.
            int length = Math.Min(boolArr.Length, sizeof(int) * 0x08);
            uint result = 0;

            for (int i = 0; i < length; i++)
            {
                if (boolArr[i])
                {
                    result ^= (uint)(1 << i);
                }
            }
            return result;
        }

        public static int[] StrTo4IntArray(string str)
        {
            // Up to 15 UTF-8 bytes are kept because the buffer's last byte is always zeroed, so a
            // 16-byte string also loses its final byte; shorter strings are zero padded.
            byte[] strArray = Encoding.UTF8.GetBytes(str);
            byte[] temp = new byte[4 * 4];
            Array.Copy(strArray, 0, temp, 0, strArray.Length > (4 * 4) ? ((4 * 4) - 1) : strArray.Length);
            temp[(4 * 4) - 1] = 0;
            int[] result = new int[4];
            for (int i = 0; i < 4; i++)
            {
                // Each int takes 4 consecutive bytes in machine byte order, so on a little-endian
                // machine "AB" gives result[0] = 0x4241.
                result[i] = BitConverter.ToInt32(temp, i * 4);
            }
            return result;
        }

        public static string IntArrayToStr(int[] data)
        {
            byte[] buffer1 = new byte[data.Length * Marshal.SizeOf(typeof(int))];
            for (int i = 0; i < data.Length; i++)
            {
                byte[] buffer2 = BitConverter.GetBytes(data[i]);
                Buffer.BlockCopy(buffer2, 0, buffer1, i * Marshal.SizeOf(typeof(int)), buffer2.Length);
            }
            // Zero padding is decoded as NUL characters and stays in the returned string.
            return Encoding.UTF8.GetString(buffer1);
        }

        /// <summary>
        /// 设置位值
        /// </summary>
        /// <param name="value">uint类型值</param>
        /// <param name="index">位索引（0~31）</param>
        /// <param name="isTrue">是否为真</param>
        public static uint UintSetBitValue(uint value, int index, bool isTrue)
        {
            if ((index < 0) || (index >= 32))
            {
                return value;
            }
            else
            {
                if (!isTrue)
                {
                    // A false isTrue clears the bit and true sets it; an index outside 0..31
                    // returns the value unchanged.
                    value &= ~((uint)(1 << index));
                }
                else
                {
                    // For example, value 5 (binary 101) with index 1 becomes 7.
                    value |= (uint)(1 << index);
                }
            }

            return value;
        }

        /// <summary>
        /// 获取uint值的某位值
        /// </summary>
        /// <param name="value">数据</param>
        /// <param name="index">索引</param>
        public static bool UintGetBitValue(this uint value, int index)
        {
            int andValue = 31;


            // Only the low 5 bits of index are used, so index 33 reads bit 1 and index -1 reads
            // bit 31.
            int offset = index & andValue;

            return (value & (1 << offset)) != 0;
        }

        ///   比较一个byte数组的最多前count个字节的大小
        ///   <param name="buffer1">数组一</param>
        ///   <param name="buffer2">数组二</param>
        ///   <param name="count">比较的字节数</param>
        ///   <returns>返回比较结果</returns>
        public static int Memcmp(byte[] buffer1, byte[] buffer2, int count)
        {
            return MyConvert.Memcmp(buffer1, 0, buffer2, 0, count);
        }

        ///   比较一个byte数组的最多<paramref name="startIndex1+count"/>个字节的大小
        ///   <param name="buffer1">数组一</param>
        ///   <param name="startIndex1">数组一的起始比较位置</param>
        ///   <param name="buffer2">数组二</param>
        ///   <param name="startIndex2">数组二的起始比较位置</param>
        ///   <param name="count">比较的字节数</param>
        public static int Memcmp(byte[] buffer1, int startIndex1,  byte[] buffer2, int startIndex2, int count)
        {
            // A non-positive count returns 0 without touching either array; otherwise both arrays
            // must hold count bytes from their start index.
            if (count <= 0)
            {
                return 0;
            }
            byte v1 = buffer1[startIndex1];
            byte v2 = buffer2[startIndex2];
            // The loop stops at the first differing pair or at the last of count bytes and returns
            // their difference, so {1,2,3} and {1,5,0} with count 3 give 2 - 5 = -3.
            for (int i = 0; v1 == v2 && i < count - 1; i++, v1 = buffer1[startIndex1 + i], v2 = buffer2[startIndex2 + i]) ;
            return v1 - v2;
        }
    }
}
