/*
 * Static conversion helpers: object-to-type conversion that treats enums separately, packing a
 * bool array into a uint bit mask, setting and reading single bits of a uint, packing a short
 * UTF-8 string into four ints and back, and a C-style byte-range comparison.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;

namespace Tiger.bas
{
   public class MyConvert
   {
       public static T1 ConvertTo<T1>(object value)
       {
           // IConvertible values go through Convert.ChangeType, for example a boxed double 3.0 to
           // int. Enum targets, and values that are not IConvertible, are cast directly and throw
           // if the runtime type does not fit.
           if (value is IConvertible && !typeof(T1).IsEnum)
           {
               return (T1)Convert.ChangeType(value, typeof(T1));
           }
           return (T1)value;
       }

       public static object ConvertTo(object value, Type tType)
       {
           object res;
           if (tType.IsEnum)
           {
               // Parses the value's text, so an enum name such as "GI_MUTE" or a numeric string
               // such as "3" both work.
               res = Enum.Parse(tType, value.ToString());
           }
           else
           {
               res = Convert.ChangeType(value, tType);
           }
           return res;
       }
       /// <summary>
       /// 将bool数组的每个bool值 转换为Uint值， true所对应的位为1
       /// </summary>
       /// <param name="boolArr"></param>
       /// <returns></returns>
       public static uint BoolArrayToUInt(bool[] boolArr)
       {
           // Entries beyond index 31 are ignored. Each bit is set at most once, so the XOR acts as
           // OR: {true, false, true} gives 5.
           int len = Math.Min(boolArr.Length, 32);
           uint result = 0;
           for (int i = 0; i < len; i++)
           {
               if (boolArr[i])
               {
                   result ^= ((uint)1 << i);
               }
           }
           return result;
       }
       /// <summary>
       /// 将最多16个字符的字符串转换为 int[4]数组 主要用于密码字符串转换
       /// </summary>
       /// <param name="str"></param>
       /// <returns></returns>
       public static int[] StrTo4IntArray(string str)
       {
           byte[] strBuffer = Encoding.UTF8.GetBytes(str);
           byte[] buffer = new byte[16];
           // At most 15 bytes are kept, and byte 15 is always forced to zero. "abc" yields
           // result[0] built from 'a','b','c',0, with the other three ints 0.
           Array.Copy(strBuffer, 0, buffer, 0, strBuffer.Length > 16 ? 15 : strBuffer.Length);
           buffer[15] = 0;
           int[] result = new int[4];
           for (int i = 0; i < 4; i++)
           {
               result[i] = BitConverter.ToInt32(buffer, i * 4);
           }
           return result;
       }
       /// <summary>
       /// 将4个int整数转换为字符串
       /// </summary>
       /// <param name="data"></param>
       /// <returns></returns>
       public static string IntArrayToStr(int[] data)
       {
           byte[] result = new byte[data.Length * Marshal.SizeOf(typeof(int))];
           for (int i = 0; i < data.Length; i++)
           {
               byte[] tmp = BitConverter.GetBytes(data[i]);
               Buffer.BlockCopy(tmp, 0, result, i* Marshal.SizeOf(typeof(int)), tmp.Length);
           }
           // Zero padding bytes decode as '\0' characters and are kept in the returned string.
           return Encoding.UTF8.GetString(result);
       }
       /// <summary>
       /// uint 代替 bool数组
       /// </summary>
       /// <param name="value"></param>
       /// <param name="index"></param>
       /// <param name="isTrue"></param>
       /// <returns></returns>
       public static uint UintSetBitValue(uint value, int index, bool isTrue)
       {
           // An index outside 0..31 returns the value unchanged, so it can never throw.
           if (index < 0 || index >= sizeof(uint) *8)
           {
               return value;
           }
           // True sets the bit and false clears it.
           if (!isTrue)
           {
               // Setting bit 3 on 0 gives 8; clearing bit 3 on 15 gives 7.
               value &= (~(uint)(1 << index));
           }
           else
           {
               value |= (uint)(1 << index);
           }
           return value;
       }

       public static bool UintGetBitValue(uint value, int index)
       {
           const int mask = sizeof(uint) * 8 - 1;
           // The index is masked to its low 5 bits, so index 33 reads bit 1 instead of failing.
           return (value & (1 << (index & mask))) != 0;
       }

       public static int Memcmp(byte[] buffer1, byte[] buffer2, int count)
       {
           return Memcmp(buffer1, 0, buffer2, 0, count);
       }
       public static int Memcmp(byte[] buffer1, int startIndex1, byte[] buffer2, int startIndex2, int count)
       {
           // Returns the difference of the first unequal bytes, or 0 when count is zero or
           // negative or when all bytes match. For {1,2,3} and {1,5,3} with count 3, the loop
           // stops at i = 1 and returns 2 - 5 = -3.
           if (count <= 0) return 0;
           byte b1 = buffer1[startIndex1];
           byte b2 = buffer2[startIndex2];
           for (int i = 0; b1 == b2 && i < count - 1; i++, b1 = buffer1[startIndex1 + i], b2 = buffer2[startIndex2 + i])
           {

           }
           return b1 - b2;
       }
   }
}
