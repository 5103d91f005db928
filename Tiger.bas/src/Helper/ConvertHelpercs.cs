/*
 * Parses a colour from a delimited string and compares byte arrays element by element.
 */
using System;
using System.Linq;

namespace Tiger.bas.Helper
{
    using System.Drawing;

    public class ConvertHelpercs
    {
        /// <summary>
        /// 获取颜色（支持Alpha）
        /// </summary>
        /// <param name="colorString">The color string.</param>
        /// <param name="split">The split.</param>
        /// <returns></returns>
        public static Color GetColor(string colorString, char split)
        {
            string[] strColor = colorString.Split(new char[] { split }, StringSplitOptions.RemoveEmptyEntries);
            // Empty entries are dropped before counting, so "255,,0,0" counts as three parts.
            // Three parts give an opaque RGB colour, four parts are read as alpha first, so
            // "128,255,0,0" is half-transparent red, and any other count gives Black. A component
            // outside 0 to 255 makes FromArgb throw.
            switch (strColor.Length)
            {
                case 3:
                    return Color.FromArgb(Convert.ToInt32(strColor[0]), Convert.ToInt32(strColor[1]), Convert.ToInt32(strColor[2]));
                case 4:
                    return Color.FromArgb(Convert.ToInt32(strColor[0]), Convert.ToInt32(strColor[1]), Convert.ToInt32(strColor[2]), Convert.ToInt32(strColor[3]));
                default:
                    return Color.Black;
            }
        }

        /// <summary>
        /// 比较字节数组是否相同
        /// </summary>
        /// <param name="arrayA">The array A.</param>
        /// <param name="arrayB">The array B.</param>
        /// <returns></returns>
        public static bool CompByteArray(byte[] arrayA, byte[] arrayB)
        {
            // A null on either side returns false, even when both are null.
            if (arrayA == null || arrayB == null)
            {
                return false;
            }
            if (arrayA.Length != arrayB.Length)
            {
                return false;
            }
            return !arrayA.Where((t, i) => t != arrayB[i]).Any();
        }
    }
}
