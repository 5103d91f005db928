/*
 * Implements a rotary knob that holds a clamped integer CurrentValue and shows it as a rotated
 * knob image plus a 270-degree arc. Mouse drags, arrow keys, the wheel and the bound INotifyValue
 * all change the value through the CurrentValue setter. That setter clamps to MinValue..MaxValue,
 * calls ChangeLocation to recompute the angle and image, pushes the value back to Value when
 * IsSyncToValue is set, and raises ValueChanged. Optional DividedPoint breakpoints make the
 * value-to-angle mapping piecewise linear, with each segment taking an equal share of the sweep.
 * Input is ignored while Win32.LockControl is set or Win32.IsAdmin is false.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Security.Policy;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Tiger.gui.Lib;
using Tiger.gui.Properties;
using Tiger.bas.NetData;

namespace Tiger.gui.UserControls
{
	/// <summary>
	/// 编码旋钮
	/// </summary>
	public class TurnKnob : UserControlBase
	{
		/// <summary>
		/// 指定值改变
		/// </summary>
		public event EventHandler ValueChanged;

		/// <summary>
		/// 最大值
		/// </summary>
		public int MaxValue = -100;

		/// <summary>
		/// 最小值
		/// </summary>
		public int MinValue = -200;

		/// <summary>
		/// Starts equal to the default MinValue, so the constructor's ChangeLocation draws an empty
		/// arc (turnAngle 0).
		/// </summary>
		private int m_Value = -200;
		private int decimalOffset = 0;

		/// <summary>
		/// 当前值
		/// </summary>
		public override INotifyValue Value
		{
			get
			{
				return base.Value;
			}
			set
			{
				    if(value!=null)
				    {
				        //设置界面滚动旋钮值的改变范围
				        MaxValue = Convert.ToInt32(value.Max);
				        MinValue = Convert.ToInt32(value.Min);
				        
				        // StepValue follows the range only when no explicit step mode is set. It
				        // uses integer division: a range of 100 over 60 steps gives 1, and a range
				        // below StepCount also gives 1.
				        if(!isStepChangeValue)
				        {
				            StepValue = Math.Max(1, (MaxValue - MinValue) / StepCount);
				        }
				    }
				base.Value = value;
			}
		}

		/// <summary>
		/// 当前值
		/// </summary>
		public int CurrentValue
		{
			get
			{
				return m_Value;
			}
			set
			{
				// Clamps before comparing, so out-of-range input settles at the bound, and a
				// repeat of the bound raises nothing; with range -200..-100, -50 becomes -100.
				value = Math.Max(MinValue, Math.Min(MaxValue, value));
				if (m_Value == value)
					return;

				m_Value = value;
				// Redraw and sync to Value happen before ValueChanged handlers run.
				CurrentValue_Changed();
				if (ValueChanged != null)
					ValueChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Lit sweep of the ring in degrees, 0 to 270, computed by ChangeLocation and read by
		/// DrawRing.
		/// </summary>
		private int turnAngle = 0;
		private Rectangle ringRect;

		/// <summary>
		/// 是否按照我们自己的步进设置改变值
		/// </summary>
		private  bool isStepChangeValue = false;

		/// <summary>  
		/// 是否需要按照增减6为一个度
		/// </summary>
		public bool IsCustom = true;  

		/// <summary>
		/// 自定义的大小 
		/// </summary>
		public int CustomVaule = 1;     

        /// <summary>
        /// 设置步进数
        /// </summary>
        private int  stepValue = 10; 

		/// <summary>
		/// 是否按照我们自己的自定义步进设置改变值
		/// </summary>
		private bool isCustChangeValue = false;

		/// <summary>
		/// 我们自定义的步进数
		/// </summary>
		private int myStepValue = 1;

		#region
		/// <summary>
		/// 是否按照我们自己的步进设置改变值
		/// </summary>
		public bool IsStepChangeVale
		{
			get
			{
				return isStepChangeValue;
			}
			set
			{
				isStepChangeValue = value;
			}
		}

		public int StepValue
		{
			get
			{
				return stepValue;
			}
			set
			{
				stepValue = value;
			}
		}


		/// <summary>
		/// 是否按照我们自己的自定义步进设置改变值
		/// </summary>
		public bool IsCustChangeValue
		{
			get
			{
				return isCustChangeValue;
			}
			set
			{
				isCustChangeValue= value;
			}
		}

		/// <summary>
		/// 我们自定义的步进数
		/// </summary>
		public int MyStepValue
		{
			get
			{
				return myStepValue;
			}
			set
			{
				myStepValue = value;
			}
		}

		#endregion


		/// <summary>
		/// 小数点处的偏移 
		/// </summary>
		public int DecimalOffset
		{
			get
			{
				return decimalOffset;
			}
			set
			{
				// A negative offset is ignored and the previous one stays; the offset picks the
				// key and wheel step through StepValueByOffset.
				if (value < 0)
					return;

				decimalOffset = value;
			}
		}

		/// <summary>
		/// Pointer position at the last handled drag step; each move is compared with it to pick a
		/// direction.
		/// </summary>
		int LastX = 0;
		int LastY = 0;

		/// <summary>
		/// TickCount in milliseconds of the last handled move, used to drop moves arriving within 5
		/// ms.
		/// </summary>
		int LastTime = 0;
		/// <summary>
		/// TickCount of the last extra ValueChanged raised by drag or keys, limiting those raises
		/// to one per 30 ms.
		/// </summary>
		int LastTime1 = 0;
		int stepCount = 60;
	    /// <summary>
	    /// Breakpoints copied in by InitTurnKnob; while null, the angle maps linearly over
	    /// MinValue..MaxValue.
	    /// </summary>
	    int[] DividedPoint;


		/// <summary>
		/// 调整的级数
		/// </summary>
		public int StepCount
		{
			get
			{
				return stepCount;
			}
			set
			{
				if (stepCount == value)
					return;

				// Divisor used to derive StepValue from the range and from each breakpoint
				// segment; defaults to 60.
				stepCount = value;
			}
		}

		#region
		Image turnKnobImage = Resources.turn_dot_01;
        Image turnKnobBackGroundImage = Resources.Knob_Big_BG;
		Image realTurnKnobImage = Resources.turn_bg_01;
		/// <summary>
		/// 旋钮外圈
		/// </summary>
		Image turnTransKnobImage = Resources.turn_bg_01;
		Image unEnableKnobImage = Resources.Knob_big_unable;
		Image rTurnKnobImage = Resources.turn_much_01;

		/// <summary>
		/// 滚动的图片
		/// </summary>
		public Image TurnKnobImage
		{
			get
			{
				return turnKnobImage;
			}
			set
			{
				turnKnobImage = value;
				// The knob picture is rebuilt through DrawHelper and shown unrotated until the
				// next ChangeLocation.
				turnTransKnobImage = DrawHelper.GetEllipseImage((Bitmap)TurnKnobImage, 0, 1);
				realTurnKnobImage = turnTransKnobImage;
				Invalidate();
			}
		}

        /// <summary>
        /// 背景图片
        /// </summary>
        public Image TurnKnobBackGroundImage
        {
            get
            {
                return turnKnobBackGroundImage;
            }
            set
            {
                turnKnobBackGroundImage = value;
                Invalidate();
            }
        }

    #endregion

	/// <summary>
	/// 初始化转柄
	/// </summary>
	/// <param name="tDividedPoint"></param>
    public void InitTurnKnob(int[] tDividedPoint)
    {
        // Needs at least three points; shorter or null input leaves range, step and breakpoints
        // unchanged. The angle is not recomputed here. Example: {0,10,100} with StepCount 60 gives
        // MinValue 0, MaxValue 100, StepValue 100/60 = 1.
        if(tDividedPoint != null && tDividedPoint.Length > 2)
        {
            MaxValue = tDividedPoint[tDividedPoint.Length - 1];
            MinValue = tDividedPoint[0];
            
            StepValue = (MaxValue - MinValue) / StepCount;
            
            // The array is copied, so later edits by the caller do not reach the knob.
            DividedPoint = new int[tDividedPoint.Length];
            for (int i = 0; i < tDividedPoint.Length; i++ )
            {
                DividedPoint[i] = tDividedPoint[i];
            }
        }
    }

		/// <summary>
		/// 初始化 根据多个分点
		/// </summary>
		/// <param name="tDividedPoint">分割点</param>
		/// <param name="tStepValue">步进值</param>
		/// <param name="tisStepChangeValue">是否设置步进值改变</param>
		public void InitTurnKnob(int[] tDividedPoint,int tStepValue, bool tisStepChangeValue)
		{
			// Step and step mode are stored even when tDividedPoint is rejected; StepValue is
			// taken as given, not derived from the range.
			StepValue = tStepValue;
			isStepChangeValue = tisStepChangeValue ;

			if (tDividedPoint != null && tDividedPoint.Length > 2)
			{
				MaxValue = tDividedPoint[tDividedPoint.Length - 1];
				MinValue = tDividedPoint[0];
	
				DividedPoint = new int[tDividedPoint.Length];
				for (int i = 0; i < tDividedPoint.Length; i++)
				{
					DividedPoint[i] = tDividedPoint[i];
				}
			}
		}


        #region 构造函数 

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public TurnKnob()
		{
			InitializeComponent();
			// Draws the starting position for the default range -200..-100 and value -200.
			ChangeLocation();
		}


		/// <summary>
        /// 据当前值改变位置
        /// </summary>
        public void ChangeLocation()
        {
            int angle = 0;
            if (DividedPoint != null)
            {
                int pos = 0;
                // Stops at the first segment whose upper bound is at least m_Value.
                for (pos = 0; pos < DividedPoint.Length - 1; pos++)
                {
                    if(m_Value <= DividedPoint[pos+1])
                    {
                        break;
                    }
                }

                // Each segment gets 270/(n-1) degrees. The first term is integer-divided before
                // conversion. Example: points {0,10,100}, value 55 gives pos 1, 135 + 270*45/180 =
                // 135 + 67 = 202.
                float angleTemp = pos * 270 / (DividedPoint.Length - 1) + 270 * (m_Value - DividedPoint[pos]) / ((DividedPoint.Length -1) * (DividedPoint[pos + 1] - DividedPoint[pos]));
                angle = 360 - (int)angleTemp;

            }
            else
            {
                // Linear case: range -200..-100 and value -150 give 50*270/100 = 135, so angle
                // 225.
                angle = 360 - (CurrentValue - MinValue) * 270 / (MaxValue - MinValue); 
            }

            // angle counts back from 360, so turnAngle is the swept part; 225 gives 135.
            turnAngle = 360 - angle;
            // Builds the rotation source on first use if no image was set through TurnKnobImage.
            if (turnTransKnobImage == null)
            {
                turnTransKnobImage = DrawHelper.GetEllipseImage((Bitmap)TurnKnobImage, 0, 1);
                realTurnKnobImage = turnTransKnobImage;
            }
            realTurnKnobImage = DrawHelper.RotateImage(turnTransKnobImage, angle);
            Invalidate();
        }

		/// <summary>
        /// 从默认位置到鼠标点击位置
        /// </summary>
        private void TurnKnob_MouseDown(object sender, MouseEventArgs e)
        {
			Focus();

			// Focus is taken before the lock check, so even a locked knob gains focus on click.
			if (Win32.LockControl || !Win32.IsAdmin)
				return;

			LastX = e.X;
			LastY = e.Y;

		}

		/// <summary>
		/// 滑动变化
		/// </summary>
		private void TurnKnob_MouseMove(object sender, MouseEventArgs e)
		{
			if (Win32.LockControl || !Win32.IsAdmin)
				return;

			// Only left-button drags count, and moves within 5 ms of the last handled one are
			// skipped.
			if (e.Button != MouseButtons.Left || Environment.TickCount - LastTime < 5)
				return;

			int dx = e.X - LastX;
			int dy = e.Y - LastY;

			bool bs = Math.Abs(dx) > Math.Abs(dy);
			// The larger axis wins, with ties going to the vertical axis. Rightward or upward
			// movement adds: dx=5, dy=-2 adds; dx=1, dy=3 subtracts.
			bool isAdd = (bs && dx > 0) || (!bs && dy < 0);

			// With breakpoints, StepValue is recomputed for the segment holding CurrentValue. The
			// loop does not break, so a value on a shared boundary takes the later segment.
			if (DividedPoint != null && DividedPoint.Length >= 2)
			{
				int Max = DividedPoint[DividedPoint.Length - 1];
				int Min = DividedPoint[0];

				for (int pos = 0; pos < DividedPoint.Length - 1; pos++)
				{

					Min = DividedPoint[pos];
					Max = DividedPoint[pos + 1];

					if (CurrentValue >= Min && CurrentValue <= Max)
					{
						// Example: StepCount 60 over 3 points gives 20 steps per segment, so
						// segment 10..100 yields 90/20 = 4.
						StepValue = Math.Max(1, (Max - Min) / (StepCount / DividedPoint.Length));
					}
				}
			}

			// Each handled move changes the value by one StepValue, whatever the pointer distance.
			if (isAdd)
			{
				CurrentValue = m_Value + StepValue;
			}
			else
			{
				CurrentValue = m_Value - StepValue;
			}

			// Besides the raise inside the CurrentValue setter, ValueChanged is raised here at
			// most once per 30 ms, even when the clamp left the value unchanged.
			if (ValueChanged != null && Environment.TickCount - LastTime1 > 30)
			{
				ValueChanged(this, EventArgs.Empty);
				LastTime1 = Environment.TickCount;
			}

            LastX = e.X;
            LastY = e.Y;
            LastTime = Environment.TickCount;
        }

        private void TurnKnob_MouseUp(object sender, MouseEventArgs e)
        {
            if (Cursor != Cursors.Default)
                Cursor = Cursors.Default;
        }

        /// <summary>
        /// 处理按键消息
        /// </summary>
        /// <param name="keyData">按键数据</param>
        /// <returns>成功为True，失败为False</returns>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // While locked, every dialog key, Tab included, is consumed.
            if (Win32.LockControl)
                return true;

            if (keyData == Keys.Up || keyData == Keys.Down ||
                 keyData == Keys.Left || keyData == Keys.Right)
            {
                // As with the mouse, only an admin turns the knob; for others the arrows are consumed.
                if (!Win32.IsAdmin)
                    return true;

                // Up and Down use the pre step and Left and Right the post step for DecimalOffset;
                // isCustChangeValue replaces both with MyStepValue.
                if (keyData == Keys.Up)
                {
				
                   CurrentValue +=(isCustChangeValue? MyStepValue :StepValueByOffset.GetPreStepByOffset(DecimalOffset));
                }
                else if (keyData == Keys.Down)
                {
				    
					CurrentValue -=(isCustChangeValue ? MyStepValue : StepValueByOffset.GetPreStepByOffset(DecimalOffset));
                }
                else if (keyData == Keys.Right)
                {
				
					CurrentValue +=(isCustChangeValue ? MyStepValue : StepValueByOffset.GetPostStepByOffset(DecimalOffset));
                }
			
                else
                {
				
					CurrentValue -=(isCustChangeValue ? MyStepValue : StepValueByOffset.GetPostStepByOffset(DecimalOffset));
                }

                if (ValueChanged != null && Environment.TickCount - LastTime1 > 30)
                {
                    ValueChanged(this, EventArgs.Empty);
                    LastTime1 = Environment.TickCount;
                }

                return true;
            }

            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        ///	当显示被改变时被调用
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            // Redraws the knob when the enabled state flips.
            ChangeLocation();
            base.OnEnabledChanged(e);
        }

        /// <summary>
        ///	绘制
        /// </summary>
        /// <param name="e">参数类</param>
        protected override void OnDraw(PaintEventArgs e)
        {
            Rectangle rect = ClientRectangle;
            // When painted by a parent, drawing shifts to the clip rectangle's origin.
            if (IsExternalPaint)
                rect.Offset(e.ClipRectangle.Location);

            Image image = realTurnKnobImage;
            // A disabled knob draws a greyed copy of the rotated image.
            if (!Enabled)
                image = DrawHelper.GetUnEnableImage((Bitmap)realTurnKnobImage);

			if (turnKnobBackGroundImage != null)
			{
                
				// The background's source rectangle is sized from the knob image, not the
				// background image.
				e.Graphics.DrawImage(turnKnobBackGroundImage, rect, new Rectangle(new Point(), realTurnKnobImage.Size), GraphicsUnit.Pixel);
			}
			
            e.Graphics.DrawImage(image, rect, new Rectangle(new Point(), image.Size), GraphicsUnit.Pixel);

			if (!Enabled)
				e.Graphics.DrawImage(unEnableKnobImage, rect, new Rectangle(new Point(), image.Size), GraphicsUnit.Pixel);

			// The ring is drawn last, over background, knob and disabled overlay.
			DrawRing(e);

        }

        /// <summary>
        /// 绘制圆环
        /// </summary>
        /// <param name="e">参数类</param>
        private void DrawRing(PaintEventArgs e)
        {
            // Insets the ring 2 px from the top and left and 4 px from the right and bottom,
            // leaving room for the 3 px pen.
            ringRect = new Rectangle(2, 2, Width - 6, Height - 6);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            // GDI+ angles run clockwise from the positive x axis, so the arc starts at bottom-left
            // (135°). The gold part covers turnAngle and the dark part covers the rest of 270°, so
            // the ring ends at bottom-right.
            e.Graphics.DrawArc(new Pen(Color.FromArgb(229, 169, 45), 3), ringRect, 135, turnAngle);
            e.Graphics.DrawArc(new Pen(Color.FromArgb(50, 29, 13), 3), ringRect, 135 + turnAngle, 270 - turnAngle);
        }

        /// <summary>
        /// 当前值改变
        /// </summary>
        private void CurrentValue_Changed()
        {
            ChangeLocation();
            // The new value is written back to Value only when the control is bound and syncing is
            // on.
            if (Value != null && IsSyncToValue)
            {
                SetValue(CurrentValue);
            }
        }


		/// <summary>
		/// 值发生改变的处理函数
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void Value_Changed(object sender, PropertyChangedEventArgs e)
		{
			CurrentValue = Convert.ToInt32(Value.Value);
			// Runs again so the knob redraws even when the clamped value equals m_Value and the
			// setter returned early.
			ChangeLocation();
		}


		/// <summary>
        /// 处理鼠标滚轮
        /// </summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (Win32.LockControl || !Win32.IsAdmin)
                return;

            HandledMouseEventArgs handledEvent = e as HandledMouseEventArgs;
            // Marking the wheel event handled keeps it from bubbling to a scrolling parent.
            if (handledEvent != null)
                handledEvent.Handled = true;

            // The wheel acts only while focused; a click gives focus through TurnKnob_MouseDown.
            if (Focused)
            {
				if (e.Delta > 0)
				{
					// In step mode the wheel uses StepValue, which drags over breakpoints may have
					// recomputed; otherwise it uses the pre step for DecimalOffset.
					CurrentValue += (isStepChangeValue ? StepValue : StepValueByOffset.GetPreStepByOffset(DecimalOffset));
                }
                else
                {
					CurrentValue -= (isStepChangeValue ? StepValue : StepValueByOffset.GetPreStepByOffset(DecimalOffset));
				}

                base.OnMouseWheel(e);
			}
            else
            {
                return;
            }
        }
		#endregion

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		/// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base class handles the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();

            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = System.Drawing.Color.Transparent;

            BackgroundImageLayout = ImageLayout.Stretch;
            Name = "TurnKnob";
            Size = new System.Drawing.Size(38, 38);
            MouseMove += new MouseEventHandler(TurnKnob_MouseMove);
            MouseDown += new MouseEventHandler(TurnKnob_MouseDown);
            MouseUp += new MouseEventHandler(TurnKnob_MouseUp);
            ResumeLayout(false);

        }
        #endregion
    }
}
