/*
 * Draws a parametric EQ curve and edits its bands with the mouse. Dragging a band's centre point
 * sets its gain and frequency, and dragging one of its width points sets its Q. Setting PeqParam
 * hands EQFilter and ByPassAll to the base class and subscribes PEQ_PropertyChanged to each
 * filter's bypass, frequency, gain and Q and to the global bypass. A change finds the band it
 * belongs to, resets that band's curve and makes it current. Both mouse handlers do nothing while
 * Win32.LockControl is set or Win32.IsAdmin is false.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Tiger.bas;
using Tiger.bas.NetData;
using Tiger.bas.DspParams;
using Tiger.gui.Lib;
using System.ComponentModel;

namespace Tiger.gui.UserControls
{
    /// <summary>
    /// 功能参数均衡
    /// </summary>
    [Serializable]
    public class PeqDiagram : EQDiagram
    {
        Equalizer_P peqParam;

        [Browsable(false)]
        protected override Size DefaultSize
        {
            get
            {
                // The default is 650 by 257 pixels, less the margins.
                return new Size(650 - Margin.Left - Margin.Right, 257 - Margin.Top - Margin.Bottom);
            }
        }

        public event EventHandler CurrentEQIndexChanged;

        int currentEQIndex;

        /// <summary>
        /// Raises CurrentEQIndexChanged before redrawing. An index of -1 skips the band reset but
        /// still redraws. Any other value must index EQFilter.
        /// </summary>
        public int CurrentEQIndex
        {
            get { return currentEQIndex; }
            set
            {
                currentEQIndex = value;
                GdCurrentEQIndex = value;

                if (CurrentEQIndexChanged != null)
                {
                    CurrentEQIndexChanged(this, EventArgs.Empty);
                }
                if (PeqParam != null)
                {
                    if (currentEQIndex != -1) {
                        ResetCurrentMidEQ(PeqParam.EQFilter[currentEQIndex], currentEQIndex);
                    }
                    UpdateControl();
                }
            }
        }

        /// <summary>
        /// Passes the assigned value straight through to ChangeAll.
        /// </summary>
        public bool IsChangeAll { set { ChangeAll = value; } }

        public PeqDiagram()
        {
            // Filter.Gain is in tenths of a dB (range -150..150), Filter.Freq in tenths of a hertz.
            levelDecimalOffset = 1;
            freqDecimalOffset = 1;
        }

        public Equalizer_P PeqParam
        {
            get
            {
                return peqParam;
            }
            set
            {
                // The equality check stops handlers being added twice to the same object.
                if (peqParam != value)
                {
                    UnBindToParam();
                    peqParam = value;
                    BindToParam();
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Each -= removes one subscription, so the removals match BindToParam's additions one for
        /// one, including the ByPassAll line that runs once per filter and the repeated ByPass
        /// line.
        /// </summary>
        private void UnBindToParam()
        {
            if (peqParam != null)
            {
                FilterParamList = null;
                ParamByPassAll = null;
                // remove the  event handler 
                for (int i = 0; i < peqParam.EQFilter.Count; i++)
                {
                    peqParam.ByPassAll.PropertyChanged -= this.PEQ_PropertyChanged;
                    peqParam.EQFilter[i].ByPass.PropertyChanged -= this.PEQ_PropertyChanged;
                    peqParam.EQFilter[i].Freq.PropertyChanged -= this.PEQ_PropertyChanged;
                    peqParam.EQFilter[i].Gain.PropertyChanged -= this.PEQ_PropertyChanged;
                    peqParam.EQFilter[i].QValue.PropertyChanged -= this.PEQ_PropertyChanged;
                    peqParam.EQFilter[i].ByPass.PropertyChanged -= this.PEQ_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// The base class draws straight from peqParam.EQFilter. After subscribing, the circle
        /// points and control points are rebuilt for the new filters.
        /// </summary>
        private void BindToParam()
        {
            if (peqParam != null)
            {
                FilterParamList = peqParam.EQFilter;
                ParamByPassAll = peqParam.ByPassAll;
                for (int i = 0; i < peqParam.EQFilter.Count; i++)
                {
                    peqParam.ByPassAll.PropertyChanged += this.PEQ_PropertyChanged;
                    peqParam.EQFilter[i].ByPass.PropertyChanged += this.PEQ_PropertyChanged;
                    peqParam.EQFilter[i].Freq.PropertyChanged += this.PEQ_PropertyChanged;
                    peqParam.EQFilter[i].Gain.PropertyChanged += this.PEQ_PropertyChanged;
                    peqParam.EQFilter[i].QValue.PropertyChanged += this.PEQ_PropertyChanged;
                    peqParam.EQFilter[i].ByPass.PropertyChanged += this.PEQ_PropertyChanged;

                }

                InitEQCircularPointList();
                UpdateCtrlPoints();
            }
        }

        void flattenAll_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!peqParam.FlattenAll.Value)
            {
                return;
            }
            for (int i = 0; i < peqParam.SectionNum.Value; i++)
            {
                peqParam.EQFilter[i].Gain.Value = 0;
            }
            peqParam.FlattenAll.Value = false;
        }

        private void ByPassAll_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            ChangeAll = true;
            BypassAll = ((NotifyValue<bool>)sender).Value;

        }
        // EQ效果控制的主要方法

        private void PEQ_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The sender is matched by reference against each filter's Q, gain, frequency and
            // bypass; the first match is reset and made current. The global ByPassAll matches no
            // filter, so it only causes the final redraw.
            if (sender is INotifyValue)
            {
                INotifyValue val = sender as INotifyValue;

                for (int i = 0; i < peqParam.EQFilter.Count; i++)
                {
                    if (val == peqParam.EQFilter[i].QValue ||
                         val == peqParam.EQFilter[i].Gain ||
                         val == peqParam.EQFilter[i].Freq || 
                         val == peqParam.EQFilter[i].ByPass)
                    {
                        ResetCurrentMidEQ(peqParam.EQFilter[i], i);
                        CurrentEQIndex = i;
                        break;
                    }
                }
            }
            UpdateControl();
        }


        protected override bool OnLeftMouseMove(MouseEventArgs e)
        {
            // Returning false when locked or not admin tells the caller the move was not handled.
            if (Win32.LockControl || !Win32.IsAdmin)
            {
                return false;
            }

            if (MouseEQ == null) { return false; }
            if (MouseEQ.ismidnumber == 0)
            {
                Point point = PointToClient(Control.MousePosition);
                // Converts the mouse position to a frequency and a gain on the grid.
                float f = GetF(e.X);
                float g = GetD(e.Y);
                // The gain is written before the frequency, and each write fires
                // PEQ_PropertyChanged.
                peqParam.EQFilter[MouseEQ.band].Gain.Value = Convert.ToInt16((g) * GetMultiple(levelDecimalOffset));
                // Frequency is capped at 20000 Hz and scaled by freqDecimalOffset; the gain is
                // scaled by levelDecimalOffset and must fit in a short.
                peqParam.EQFilter[MouseEQ.band].Freq.Value = Convert.ToUInt32((f > 20000 ? 20000 : f) * GetMultiple(freqDecimalOffset));
            }
            else if (MouseEQ.ismidnumber == -1 || MouseEQ.ismidnumber == 1)
            {
                // Width points move Q only for the band that is already current; width drags on
                // other bands are ignored.
                if (MouseEQ.band == currentEQIndex)
                {
                    // -100 means the band's centre point was not found, and the check below then
                    // ends the drag.
                    int fx = -100;
                    //找到当前为0的那个点的x坐标
                    foreach (EQCircularPointS p in EQCircularPointList)
                    {
                        if (p.band == MouseEQ.band && p.ismidnumber == 0)
                        {
                            fx = p.Location.X + (p.diameter) / 2;
                            break;
                        }
                    }

                    if (fx < 0)
                    {
                        return false;
                    }

                    // Q comes from the horizontal distance to the band centre: (distance - 20) /
                    // 10, clamped to 0.02..4. So 25 px gives 0.5, 60 px or more gives 4, and
                    // anything within 20 px gives 0.02.
                    float xx = ((float)(Math.Abs(fx - e.X)) - 20) / 10;
                    if (xx > 4)
                    {
                        xx = 4;
                    }
                    if (xx < 0.02f)
                    {
                        xx = 0.02f;
                    }

                    // The result is scaled by qValueDecimalOffset and truncated to int.
                    peqParam.EQFilter[MouseEQ.band].QValue.Value = (int)(xx * GetMultiple(qValueDecimalOffset));
                }
            }
            return true;
        }


        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (Win32.LockControl || !Win32.IsAdmin)
            {
                return;
            }

            // Runs the base handler only when editing is allowed.
            base.OnMouseDown(e);

            for (int i = 0; i < EQCircularPointList.Count(); i++)
            {
                EQCircularPointS point = EQCircularPointList[i];
                // Any point hit counts, including width points, and picks band i / 3. When points
                // overlap, the last match wins.
                if ((point.Location.X <= e.X && point.Location.X + point.diameter >= e.X
               && (point.Location.Y <= e.Y && point.Location.Y + point.diameter >= e.Y)))
                {
                    currentEQIndex = i / 3;
                    CurrentEQIndex = currentEQIndex;
                }
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PeqDiagram
            // 
            this.Name = "PeqDiagram";
            this.Size = new Size(757, 168);
            this.ResumeLayout(false);

        }
    }
}
