/*
 * Parses a comma-separated "R,G,B" string into an opaque Color, and returns a default Color when
 * fewer than three parts remain.
 */
using System;
using System.Drawing;

namespace Tiger.bas.Helper
{
    public class ConfigHelper
    {
        public static Color GetColor(String ss)
        {
            Color colorsec = new Color();

            // Empty entries are dropped, so "255,,0,0" parses as 255,0,0. Parts after the third
            // are ignored.
            string[] argbvalue = ss.Split(new Char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            if (argbvalue.Length >= 3)
            {
                colorsec = Color.FromArgb(Convert.ToInt32(argbvalue[0]), Convert.ToInt32(argbvalue[1]), Convert.ToInt32(argbvalue[2]));
            }

            return colorsec;
        }
    }
}
