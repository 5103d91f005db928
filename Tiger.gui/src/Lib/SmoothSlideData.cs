/*
 * Holds the settings for one slide movement: a start and end coordinate on a single axis, a
 * completion time, a speed, start and end Points, and the direction in slideOrient. All values are
 * plain settable properties with no checks, and nothing here computes the motion.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Tiger.gui.Lib
{
    /// <summary>
    /// 拖动数据类
    /// </summary>
    public class SmoothSlideData
    {
        /// <summary>
        /// 需要移动的坐标起点
        /// </summary>
        public int sPotisionXY { get; set; }
        /// <summary>
        /// 需要移动的坐标终点
        /// </summary>
        public int ePotisionXY { get; set; }
        /// <summary>
        /// 移动完成时间
        /// </summary>
        public int sildeTime { get; set; }
        /// <summary>
        /// 移动速度
        /// </summary>
        public double sildeSpeed { get; set; }
        /// <summary>
        /// 结束位置
        /// </summary>
        public Point ePoint { get; set; }
        /// <summary>
        /// 开始位置
        /// </summary>
        public Point sPoint { get; set; }
        /// <summary>
        /// The constructor does not set this, so it is 0 until assigned.
        /// </summary>
        public int cType { get; set; }
        /// <summary>
        /// 移动方向。垂直、水平
        /// </summary>
        public EnumSlideOrient slideOrient { get; set; }

        /// <summary>
        /// The end Point comes before the start Point, the reverse of SlideData's constructor, so
        /// passing them in that class's order swaps the stored positions.
        /// </summary>
        public SmoothSlideData(int _sPotisionXY,int _ePotisionXY,int _sildeTime,double _sildeSpeed,Point _ePoint,Point _sPoint, EnumSlideOrient _slideOrient)
        {
            sPotisionXY = _sPotisionXY;
            ePotisionXY = _ePotisionXY;
            sildeTime = _sildeTime;
            sildeSpeed = _sildeSpeed;
            ePoint = _ePoint;
            sPoint = _sPoint;
            slideOrient = _slideOrient;
        }
    }
}
