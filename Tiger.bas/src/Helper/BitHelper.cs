/*
 * Reads and writes single bits of a 32-bit int, where index 0 is the least significant bit.
 */
using System;
using System.Collections.Generic;

namespace Tiger.bas.Helper
{
    public static class BitHelper
    {
        public static IEnumerable<bool> GetBitList(int value)
        {
            // Returns bits from bit 0 upward; for example, 5 gives true, false, true followed by
            // 29 false entries.
            List<bool> arrayList = new List<bool>(32);
            for (int i = 0; i <= 31; i++)
            {
                int pos = 1 << i;
                // Comparing with pos instead of checking for nonzero still works for bit 31, where
                // pos is negative (int.MinValue).
                arrayList.Add((value & pos) == pos);
            }
            return arrayList;
        }

        /// <summary>
        /// 获取位的值
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="index">The index.</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentOutOfRangeException">index</exception>
        /// 1.0 
        public static bool GetBitValue(int value, ushort index)
        {
            // Indexes above 31 would shift past the width of an int, so they are rejected before
            // any shift.
            if (index > 31)
                throw new ArgumentOutOfRangeException("index");

            int pos = 1 << index;
            return (value & pos) == pos;
        }

        /// <summary>
        /// 设置位的值
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="index">The index.</param>
        /// <param name="bitValue">if set to <c>true</c> [bit value].</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentOutOfRangeException">index</exception>
        /// 1.0 
        public static int SetBitValue(int value, ushort index, bool bitValue)
        {
            if (index > 31)
                throw new ArgumentOutOfRangeException("index");

            int pos = 1 << index;
            if (!bitValue)
            {
                // Clears the bit by ANDing with the inverted mask; for example, SetBitValue(5, 0,
                // false) gives 4, and SetBitValue(4, 0, true) gives 5.
                return value & ~pos;
            }
            return value | pos;
        }

        /// <summary>
        /// Extension overloads for ushort and byte widen the value to int and return an int, so
        /// callers must cast the result back down.
        /// </summary>
        public static int SetBitValue(this ushort value, ushort index, bool bitValue)
        {
            return SetBitValue((int)value, index, bitValue);
        }

        public static int SetBitValue(this byte value, ushort index, bool bitValue)
        {
            return SetBitValue((int)value, index, bitValue);
        }
    }
}
