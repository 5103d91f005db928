using System;

namespace Tiger.gui.Lib
{
    /// <summary>
    /// Static helpers only; they hold no state.
    /// </summary>
    public class CommonHelper
    {
        /// <summary>
        /// 弧度转角度
        /// </summary>
        /// <param name="radian">弧度</param>
        /// <returns>角度</returns>
        public static float ConvertToAngle(float radian)
        {
            const double epsilon = 180 / Math.PI;
            // Multiplies by 180/pi and narrows to float, so pi gives about 180.
            return (float)(radian * epsilon);
        }

        /// <summary>
        /// 角度转弧度
        /// </summary>
        /// <param name="angle">角度</param>
        /// <returns>弧度</returns>
        public static float ConvertToRadian(float angle)
        {
            const double epsilon = Math.PI / 180;
            // Multiplies by pi/180 and narrows to float, so 180 gives about 3.1415927.
            return (float)(angle * epsilon);
        }
    }
}
