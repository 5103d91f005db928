/*
 * Carries a start and end Point for a drag, plus an integer cType. The constructor fills only the
 * two points.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Tiger.gui.Lib
{
    /// <summary>
    /// 拖动数据类
    /// </summary>
    public class SlideData
    {
        /// <summary>
        /// 开始位置
        /// </summary>
        public Point sPoint { get; set; }
        
        /// <summary>
        /// 结束位置
        /// </summary>
        public Point ePoint { get; set; }
        /// <summary>
        /// The constructor does not set this, so it stays 0 until assigned.
        /// </summary>
        public int cType { get; set; }
        
        public SlideData(Point _sPoint, Point _ePoint)
        {
            sPoint = _sPoint;
            ePoint = _ePoint;
        }
    }
}
