/*
 * Draws a progress indicator inside a tool strip. It first paints a background image over the
 * whole item, then paints the left part of a foreground image whose width follows Value. Setting
 * Value clamps it between MinValue and MaxValue, requests a repaint through Invalidate and raises
 * ValueChanged. That repaint runs OnPaint, which passes the paint arguments to DrawDisplay. Both
 * images default to application resources, and replacing either one repaints the item.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Tiger.gui.Properties;


namespace Tiger.gui.UserControls
{
    /// <summary>
    /// 自定义的ToolStrip的进度条(专用与Tiger.exe)
    /// </summary>
    public class UToolStripProgressBar : ToolStripItem
    {
        #region Properties and Fields

        /// <summary>
        /// Value变化的触发事件
        /// </summary>
        public event EventHandler ValueChanged;

        float m_Value = 0; 
        /// <summary>
        /// 返回或设置进度条当前进度值
        /// </summary>
        public float Value
        {
            get { return m_Value; }
            set
            {
                if (m_Value != value)
                {
                    // Clamping example: with the default range of 0 to 100, setting 130 stores 100
                    // and setting -5 stores 0.
                    m_Value = Math.Min(this.MaxValue, Math.Max(this.MinValue, value));
                    this.Invalidate();
                    // Raised after the repaint is requested, and only when the incoming value
                    // differs from the stored one.
                    if (this.ValueChanged != null)
                    {
                        this.ValueChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// The bounds are applied only when Value is assigned, so changing either bound does not
        /// re-clamp the stored Value or call Invalidate.
        /// </summary>
        float maxValue = 100;
        /// <summary>
        /// 返回或设置进度条最大值
        /// </summary>
        public float MaxValue
        {
            get { return maxValue; }
            set { maxValue = value; }
        }

        float minValue = 0;
        /// <summary>
        /// 返回或设置进度条最小值
        /// </summary>
        public float MinValue
        {
            get { return minValue; }
            set { minValue = value; }
        }

        Image processImage = Resources.Progress_ForeImage;
        /// <summary>
        /// 进度
        /// </summary>
        public Image ProcessImage
        {
            get { return processImage; }
            set { processImage = value; this.Invalidate(); }
        }

        Image backGround = Resources.Progress_BackImage;
        /// <summary>
        /// 背景
        /// </summary>
        public Image BackImage
        {
            get { return backGround; }
            set { backGround = value; this.Invalidate(); }
        }

        #endregion

        #region 方法

        /// <summary>
        /// 取得显示的矩形
        /// </summary>
        private Rectangle GetDisplayRect()
        {
            Rectangle rectangle = new Rectangle();
            rectangle = new Rectangle(0, 0, Width, Height);
            return rectangle;
        }

        /// <summary>
        /// 绘制
        /// </summary>
        /// <param name="e">绘图对象</param>
        private void DrawDisplay( PaintEventArgs e )
        {
            Rectangle displayRect = GetDisplayRect();
            // A negative height draws nothing. Otherwise the background fills the whole rectangle
            // first, so the foreground slice is drawn on top of it.
            if (displayRect.Height < 0)
            {
                return;
            }
            else
            {
                e.Graphics.DrawImage(BackImage, displayRect);      // 先绘制背景
                //计算出进度
                float pos = Value * ProcessImage.Width / (MaxValue - MinValue) ;

                // pos scales Value to the foreground image's pixel width: Value 50 in a 0 to 100
                // range with a 200-pixel-wide image gives 50 * 200 / 100 = 100. The leftmost pos
                // columns of the image are copied into a rectangle that is pos pixels wide and as
                // tall as the item.
                e.Graphics.DrawImage(ProcessImage, new Rectangle(displayRect.X,displayRect.Y,(int)pos,displayRect.Height),new Rectangle(0,0,(int)pos,ProcessImage.Height),GraphicsUnit.Pixel);
            }
        }

        #endregion

        private IContainer components = null;

        public UToolStripProgressBar()
        {
            InitializeComponent();

            this.Anchor = AnchorStyles.None;
            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        /// <summary>
        /// Replaces the base painting with DrawDisplay alone.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            DrawDisplay(e);
        }
    }
}
