/*
 * Shows a 31-band graphic EQ on top of EQDiagram and writes dragged band gains back to a bound
 * Equalizer_G. Binding the equalizer hands the qegFilter list and the bypass-all value to the
 * base. It then subscribes to every band gain and to bandwidth, bypass-all and flatten-all, and
 * builds the circular band points. Gain, bandwidth and bypass changes reset the affected filters
 * and redraw, and CurrentEQIndex follows the band last changed or clicked. An optional XOVER bends
 * the curve after the base computes it: each unbypassed corner shifts the whole line by its gain
 * and drops it along a parabola beyond its frequency.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Tiger.bas.Core.Topo_S;
using System.Linq;
using Tiger.bas;
using Tiger.bas.DspParams;
using Tiger.bas.NetData;
using Tiger.gui;

namespace Tiger.gui.UserControls.Diagram
{
    [Serializable]
    public class GeqDiagram : EQDiagram
    {
        #region 属性
        /// <summary>
        /// Optional crossover whose corners only reshape the drawn line; mouse input never writes
        /// to it.
        /// </summary>
        Tiger.bas.DspParams.XOVER xoverParam;
        public Tiger.bas.DspParams.Equalizer_G geqParam;

        /// <summary>
        /// 当前EQ索引
        /// </summary>
        private int currentEQIndex = 0;

        /// <summary>
        /// 当前EQ索引改变触发的事件
        /// </summary>
        public event EventHandler CurrentEQIndexChanged;
        /// <summary>
        /// Handed to the base as FilterParamList. CurrentEQIndex and band indexes are used as
        /// indexes into this list, so it must hold an entry for each band that can be selected.
        /// </summary>
        public List<Filter> qegFilter = new List<Filter>();
        #endregion
        #region 构造函数
        public GeqDiagram()
            : base()
        {
            // Bands are shown without sub control points, and Q values are taken as whole numbers.
            IsShowSubCtrlPoint = false;
            this.qValueDecimalOffset = 0;
            // Band gains (GEQGain) are hundredths of a dB, as OnLeftMouseMove writes them.
            this.levelDecimalOffset = 2;
            // One segment for each band of the 31-band graphic EQ.
            this.SegmentNumber = 31;
        }
        #endregion
        #region 属性
        public Equalizer_G GeqParam
        {
            get { return geqParam; }
            set
            {
                if (!ReferenceEquals(geqParam, value))
                {
                    UnBindToParam();
                    geqParam = value;
                    BindToParam();

                    this.Invalidate();
                }
            }
        }

        public XOVER XoverParam
        {
            get { return xoverParam; }
            set
            {
                // The reference check keeps the crossover handlers from being added twice to the
                // same object.
                if (!ReferenceEquals(xoverParam, value))
                {
                    UnBindToxoverParam();
                    xoverParam = value;
                    BindToxoverParam();

                    this.Invalidate();
                }
            }
        }

        private void UnBindToxoverParam()
        {
            if (xoverParam != null)
            {
                // Every handler added in BindToxoverParam is removed here, so a replaced crossover
                // no longer updates this control.
                xoverParam.LowCorner.ByPass.PropertyChanged -= PEQ_PropertyChanged;
                xoverParam.LowCorner.Freq.PropertyChanged -= PEQ_PropertyChanged;
                xoverParam.LowCorner.Gain.PropertyChanged -= PEQ_PropertyChanged;
                xoverParam.LowCorner.SubType.PropertyChanged -= PEQ_PropertyChanged;

                xoverParam.HighCorner.ByPass.PropertyChanged -= PEQ_PropertyChanged;
                xoverParam.HighCorner.Freq.PropertyChanged -= PEQ_PropertyChanged;
                xoverParam.HighCorner.Gain.PropertyChanged -= PEQ_PropertyChanged;
                xoverParam.HighCorner.SubType.PropertyChanged -= PEQ_PropertyChanged;
            }
        }
        private void BindToxoverParam()
        {
            if (xoverParam != null)
            {
                xoverParam.LowCorner.ByPass.PropertyChanged += PEQ_PropertyChanged;
                xoverParam.LowCorner.Freq.PropertyChanged += PEQ_PropertyChanged;
                xoverParam.LowCorner.Gain.PropertyChanged += PEQ_PropertyChanged;
                xoverParam.LowCorner.SubType.PropertyChanged += PEQ_PropertyChanged;

                xoverParam.HighCorner.ByPass.PropertyChanged += PEQ_PropertyChanged;
                xoverParam.HighCorner.Freq.PropertyChanged += PEQ_PropertyChanged;
                xoverParam.HighCorner.Gain.PropertyChanged += PEQ_PropertyChanged;
                xoverParam.HighCorner.SubType.PropertyChanged += PEQ_PropertyChanged;
            }
        }

        private void PEQ_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Crossover changes need the line recomputed and not just repainted, so UpdateControl
            // is called instead of Invalidate.
            this.UpdateControl();
        }

        [Browsable(false)]
        protected override Size DefaultSize
        {
            get
            {
                return new Size(650 - this.Margin.Left - this.Margin.Right, 186 - this.Margin.Top - this.Margin.Bottom);
            }
        }
        public int CurrentEQIndex
        {
            get
            {
                return currentEQIndex;
            }
            set
            {

                // There is no range check: when qegFilter is not empty, the value must be a valid
                // index into it or the list access throws. The event fires on every set, even when
                // the index is unchanged, and before the filter is reset.
                currentEQIndex = value;
                this.GdCurrentEQIndex = value;
                if (CurrentEQIndexChanged != null)
                {
                    CurrentEQIndexChanged(this, EventArgs.Empty);
                }
                if (qegFilter != null && qegFilter.Count > 0)
                {
                    this.ResetCurrentMidEQ(qegFilter[currentEQIndex], currentEQIndex);
                    this.UpdateControl();
                }
             
            }
        }

        public bool IsChangeAll
        {
            set
            {
                // Any assigned value, true or false, sets ChangeAll to true.
                ChangeAll = true;
            }
        }
        #endregion
        #region 函数处理

        protected void BindToParam()
        {
            if (geqParam != null)
            {
                // The base references are set before subscribing, and before
                // InitEQCircularPointList and UpdateCtrlPoints run against the newly bound
                // equalizer.
                this.FilterParamList = qegFilter;
                this.ParamByPassAll = geqParam.ByPassAll;
                for (int i = 0; i < geqParam.GEQGain.Count; i++)
                {
                    geqParam.GEQGain[i].PropertyChanged += GEQ_PropertyChanged;
                }
                geqParam.ByPassAll.PropertyChanged += GEQ_PropertyChanged;
                // ByPassAll has two handlers. One resets all filters and redraws; the other marks
                // a full change and passes the bypass state to the base.
                geqParam.ByPassAll.PropertyChanged += ByPassAll_PropertyChanged;
                geqParam.Bandwidth.PropertyChanged += GEQ_PropertyChanged;
                geqParam.FlattenAll.PropertyChanged += Filterall_PropertyChanged;
                this.InitEQCircularPointList();
                this.UpdateCtrlPoints();
            }
        }
        protected void UnBindToParam()
        {
            if (geqParam != null)
            {
                // The base references are cleared so the base stops reading the old equalizer's
                // filters and bypass state.
                this.FilterParamList = null;
                this.ParamByPassAll = null;
                for (int i = 0; i < geqParam.GEQGain.Count; i++)
                {
                    geqParam.GEQGain[i].PropertyChanged -= GEQ_PropertyChanged;
                }
                geqParam.ByPassAll.PropertyChanged -= GEQ_PropertyChanged;
                geqParam.ByPassAll.PropertyChanged -= ByPassAll_PropertyChanged;
                geqParam.Bandwidth.PropertyChanged -= GEQ_PropertyChanged;
                geqParam.FlattenAll.PropertyChanged -= Filterall_PropertyChanged;
            }
        }
        private void Filterall_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            bool falg = geqParam.FlattenAll.Value;
            // Acts only when flatten-all is true. Each band gain is set to 0 through the same
            // value objects a drag writes to, and then the whole curve is marked as changed.
            if (!falg) return;
            for (int i = 0; i < geqParam.GEQGain.Count; i++)
            {
               geqParam.GEQGain[i].Value = 0;
            }
            IsChangeAll = true;
        }
        private void GEQ_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender is INotifyValue)
            {
                INotifyValue noValue = sender as INotifyValue;
         


                // Bandwidth and bypass-all affect every band, so each filter is reset with its own
                // index.
                if (noValue == geqParam.Bandwidth || noValue == geqParam.ByPassAll)
                {

                    for (int i = 0; i < qegFilter.Count; i++)
                    {
                        ResetCurrentMidEQ(qegFilter[i], i);
                    }
                }
                else
                {
                    for (int i = 0; i < qegFilter.Count; i++)
                    {
                        // The sender is matched by reference against each filter's Gain, and the
                        // matching band is reset and made current. If nothing matches, only the
                        // redraw below runs.
                        if (noValue == qegFilter[i].Gain)
                        {
                            ResetCurrentMidEQ(qegFilter[i], i);
                            CurrentEQIndex = i;
                            break;
                        }
                    }
                }
            }
            this.UpdateControl();
        }

        private void ByPassAll_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.ChangeAll = true;
            // The sender is cast to NotifyValue<bool>, so this handler must only be attached to a
            // boolean value such as ByPassAll.
            this.BypassAll = ((NotifyValue<bool>)sender).Value;
        }
        protected override void UpdateLinePoints()
        {
            base.UpdateLinePoints();
            // Crossover shaping runs after the base has laid out the EQ curve, so it bends the
            // finished line.
            UpdateXoverLinePoints();
        }
        private void UpdateXoverLinePoints()
        {
            if (xoverParam != null)
            {
                // HighCorner bends the line at and to the left of its frequency, and LowCorner
                // bends it at and to the right of its frequency.
                GetFilterPoints(LinePoints, xoverParam.HighCorner, false);
                GetFilterPoints(LinePoints, xoverParam.LowCorner, true);
                Rectangle r = GridValueRect;
                for (int i = 0; i < LinePoints.Length; i++)
                {
                    // Each point is clamped into the grid; for example, a Y of 300 with a grid
                    // from 10 to 180 becomes 180.
                    LinePoints[i].Y = Math.Max(Math.Min(LinePoints[i].Y, r.Bottom), r.Top);
                }
            }
        }
        private void GetXoverABParam(FilterType_e filterType, out float A, out int B)
        {
            // Types not listed keep A at 0.01 and B at 20. A grows by 0.01 for each 6 dB step of
            // the type, so a 24 dB type uses 0.04. B is 20 for the LK types and 40 for the Bessel
            // and Butterworth types.
            A = 0.01f;
            B = 20;
            switch (filterType)
            {
                case Tiger.bas.Core.Topo_S.FilterType_e.FLT_TYPE_LK_12dB:
                    A = 0.02f;
                    B = 20;
                    break;
                case Tiger.bas.Core.Topo_S.FilterType_e.FLT_TYPE_LK_24dB:
                    A = 0.04f;
                    B = 20;
                    break;
                case Tiger.bas.Core.Topo_S.FilterType_e.FLT_TYPE_LK_36dB:
                    A = 0.06f;
                    B = 20;
                    break;
                case Tiger.bas.Core.Topo_S.FilterType_e.FLT_TYPE_LK_48dB:
                    A = 0.08f;
                    B = 20;
                    break;


                case Tiger.bas.Core.Topo_S.FilterType_e.FLT_TYPE_BESSEL_6dB:
                    A = 0.01f;
                    B = 40;
                    break;
                case Tiger.bas.Core.Topo_S.FilterType_e.FLT_TYPE_BESSEL_12dB:
                    A = 0.02f;
                    B = 40;
                    break;
                case Tiger.bas.Core.Topo_S.FilterType_e.FLT_TYPE_BESSEL_18dB:
                    A = 0.03f;
                    B = 40;
                    break;
                case Tiger.bas.Core.Topo_S.FilterType_e.FLT_TYPE_BESSEL_24dB:
                    A = 0.04f;
                    B = 40;
                    break;
                case Tiger.bas.Core.Topo_S.FilterType_e.FLT_TYPE_BESSEL_30dB:
                    A = 0.05f;
                    B = 40;
                    break;
                case Tiger.bas.Core.Topo_S.FilterType_e.FLT_TYPE_BESSEL_36dB:
                    A = 0.06f;
                    B = 40;
                    break;
                case Tiger.bas.Core.Topo_S.FilterType_e.FLT_TYPE_BESSEL_42dB:
                    A = 0.07f;
                    B = 40;
                    break;
                case Tiger.bas.Core.Topo_S.FilterType_e.FLT_TYPE_BESSEL_48dB:
                    A = 0.08f;
                    B = 40;
                    break;


                case Tiger.bas.Core.Topo_S.FilterType_e.FLT_TYPE_BUTTERTWORTH_6dB:
                    A = 0.01f;
                    B = 40;
                    break;
                case Tiger.bas.Core.Topo_S.FilterType_e.FLT_TYPE_BUTTERTWORTH_12dB:
                    A = 0.02f;
                    B = 40;
                    break;
                case Tiger.bas.Core.Topo_S.FilterType_e.FLT_TYPE_BUTTERTWORTH_18dB:
                    A = 0.03f;
                    B = 40;
                    break;
                case Tiger.bas.Core.Topo_S.FilterType_e.FLT_TYPE_BUTTERTWORTH_24dB:
                    A = 0.04f;
                    B = 40;
                    break;
                case Tiger.bas.Core.Topo_S.FilterType_e.FLT_TYPE_BUTTERTWORTH_30dB:
                    A = 0.05f;
                    B = 40;
                    break;
                case Tiger.bas.Core.Topo_S.FilterType_e.FLT_TYPE_BUTTERTWORTH_36dB:
                    A = 0.06f;
                    B = 40;
                    break;
                case Tiger.bas.Core.Topo_S.FilterType_e.FLT_TYPE_BUTTERTWORTH_42dB:
                    A = 0.07f;
                    B = 40;
                    break;
                case Tiger.bas.Core.Topo_S.FilterType_e.FLT_TYPE_BUTTERTWORTH_48dB:
                    A = 0.08f;
                    B = 40;
                    break;
            }

        }
        private void GetFilterPoints(Point[] points, MonoFilter filter, bool isHighPass)
        {
            // A bypassed corner leaves the line untouched, including its vertical shift.
            if (filter.ByPass.Value)
            {
                return;
            }
            float A;
            int B;
            GetXoverABParam(filter.SubType.Value, out A, out B);

            // The origin is the pixel of 1000 Hz at 0 dB. Only its Y is used, as the reference for
            // the gain shift.
            Point origin = new Point((int)GetX(1000), (int)GetY(0));
            Point current = new Point((int)GetX(filter.Freq.Value), (int)GetY(filter.Gain.Value / GetMultiple(this.levelDecimalOffset)));
            int offsetY = current.Y - origin.Y;
            // The whole line moves by the corner's gain relative to 0 dB; when both corners are
            // active, both shifts add up.
            for (int i = 0; i < points.Length; i++)
            {
                points[i].Y += offsetY;
            }

            if (isHighPass)
            {
                // The corner's pixel X becomes a column offset from the grid's left edge, which
                // treats each line point index as one pixel column. It is then moved B columns to
                // the left.
                current.X = current.X - GridValueRect.Left;
                current.X = current.X - B;
                // The starting index never goes below 0, and if it lies past the last point the
                // loop does nothing.
                int x = current.X > 0 ? current.X : 0;
                for (int i = x; i < points.Length; i++)
                {
                    // The drop is A times the squared distance from the moved start, halved. With
                    // A 0.04, B 40 and the corner at column 200, the start is 160; column 180
                    // drops 8 px and column 260 drops 200 px before clamping.
                    float ratio = A * (float)Math.Pow((i - current.X), 2) * 0.5f;
                    points[i].Y = points[i].Y + (int)ratio;
                }
            }
            else
            {
                // Mirror case: the start moves B columns to the right of the corner and is capped
                // at the last index, and the drop grows toward index 0. A start below 0 leaves the
                // line unchanged.
                current.X = current.X + (B - GridValueRect.Left);
                int x = current.X < points.Length - 1 ? current.X : points.Length - 1;

                for (int i = x; i >= 0; i--)
                {
                    float ratio = A * (float)Math.Pow((current.X - i), 2) * 0.5f;
                    points[i].Y = points[i].Y + (int)ratio;
                }

            }
        }
        protected override bool OnLeftMouseMove(MouseEventArgs e)
        {
            // Only a grabbed band point whose ismidnumber is 0 changes a gain. GetD at the
            // pointer's Y is multiplied by 100 and written as a short into that band's gain. The
            // method returns true in every case.
            if (MouseEQ != null && MouseEQ.ismidnumber == 0)
            {
                geqParam.GEQGain[MouseEQ.band].Value = Convert.ToInt16(GetD(e.Location.Y) * 100);
                
            }
            return true;
        }
        /// <summary>
        /// 委托处理鼠标按下事件
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Base handling runs before the hit test.
            base.OnMouseDown(e);
            // Each band owns three consecutive circular points, so point index 7 selects band 2.
            // If several points cover the click, the last one wins.
            for (int i = 0; i < EQCircularPointList.Count(); i++)
            {
                EQCircularPointS curEQPaintPoint = EQCircularPointList[i];
                if (curEQPaintPoint.Location.X <= e.X && curEQPaintPoint.Location.X + curEQPaintPoint.diameter >= e.X //判断坐标X是否为控制点的某一处
                   && curEQPaintPoint.Location.Y <= e.Y && curEQPaintPoint.Location.Y + curEQPaintPoint.diameter >= e.Y)//判断坐标Y是否为控制点的某一处
                {
                    this.CurrentEQIndex = i / 3;
                }
            }
        }
        #endregion
    }
}
