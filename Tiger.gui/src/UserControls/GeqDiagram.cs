/*
 * Draws a 31-band graphic equalizer curve that the user edits by dragging band gains, and can lay
 * the high and low corners of a crossover over the same curve. Setting GeqParam or XoverParam
 * removes the handlers from the old object, adds them to the new one and invalidates. Band changes
 * reach GEQ_PropertyChanged, which resets the affected bands through ResetCurrentMidEQ, and
 * crossover changes reach PEQ_PropertyChanged; both end in UpdateControl. When the curve is
 * rebuilt, UpdateLinePoints lets the base class compute it and then bends it with the crossover
 * slopes. A mouse drag writes a new gain into geqParam, and that write fires the same change
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;

using Tiger.bas;
using Tiger.bas.NetData;
using Tiger.bas.DspParams;
using Topo_S = Tiger.bas.Core.Topo_S;
using Tiger.gui.Lib;

namespace Tiger.gui.UserControls
{
    [Serializable]
    public class GeqDiagram : EQDiagram
    {
        /// <summary>
        /// Backing field of GeqParam; assigning it directly skips the handler swap that the
        /// property performs.
        /// </summary>
        public Equalizer_G geqParam;
        /// <summary>
        /// When null, UpdateXoverLinePoints draws no crossover overlay.
        /// </summary>
        XOVER xoverParam;

        public XOVER XoverParam
        {
            get
            {
                return xoverParam;
            }
            set
            {
                // The equality check stops the same object being unbound and bound again, and
                // stops handlers being doubled.
                if (xoverParam != value)
                {
                    // Unbinding has to run while the field still holds the old crossover, or that
                    // crossover would keep redrawing this control.
                    UnBindToxoverParam();
                    xoverParam = value;
                    BindToxoverParam();
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Removes the eight handlers (bypass, frequency, gain and filter type on each corner) that
        /// BindToxoverParam adds. Does nothing when no crossover is set.
        /// </summary>
        void UnBindToxoverParam()
        {
            if (xoverParam != null)
            {
                xoverParam.LowCorner.ByPass.PropertyChanged -= this.PEQ_PropertyChanged;
                xoverParam.LowCorner.Freq.PropertyChanged -= this.PEQ_PropertyChanged;
                xoverParam.LowCorner.Gain.PropertyChanged -= this.PEQ_PropertyChanged;
                xoverParam.LowCorner.SubType.PropertyChanged -= this.PEQ_PropertyChanged;

                xoverParam.HighCorner.ByPass.PropertyChanged -= this.PEQ_PropertyChanged;
                xoverParam.HighCorner.Freq.PropertyChanged -= this.PEQ_PropertyChanged;
                xoverParam.HighCorner.Gain.PropertyChanged -= this.PEQ_PropertyChanged;
                xoverParam.HighCorner.SubType.PropertyChanged -= this.PEQ_PropertyChanged;
            }
        }

        /// <summary>
        /// Must subscribe exactly the set that UnBindToxoverParam removes, so that swapping
        /// crossovers leaves no handlers behind.
        /// </summary>
        void BindToxoverParam()
        {
            if (xoverParam != null)
            {
                xoverParam.LowCorner.ByPass.PropertyChanged += this.PEQ_PropertyChanged;
                xoverParam.LowCorner.Freq.PropertyChanged += this.PEQ_PropertyChanged;
                xoverParam.LowCorner.Gain.PropertyChanged += this.PEQ_PropertyChanged;
                xoverParam.LowCorner.SubType.PropertyChanged += this.PEQ_PropertyChanged;

                xoverParam.HighCorner.ByPass.PropertyChanged += this.PEQ_PropertyChanged;
                xoverParam.HighCorner.Freq.PropertyChanged += this.PEQ_PropertyChanged;
                xoverParam.HighCorner.Gain.PropertyChanged += this.PEQ_PropertyChanged;
                xoverParam.HighCorner.SubType.PropertyChanged += this.PEQ_PropertyChanged;
            }
        }

        /// <summary>
        /// Any crossover corner change redraws the control without changing the selected band.
        /// </summary>
        private void PEQ_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateControl();
        }

        [Browsable(false)]
        protected override Size DefaultSize
        {
            get
            {
                // The default is 650 by 186 pixels, less the margins.
                return new Size(650 - Margin.Left - Margin.Right, 186 - Margin.Top - Margin.Bottom);
            }
        }

        public event EventHandler CurrentEQIndexChanged;

        int currentEQIndex;

        /// <summary>
        /// Stores the index, copies it to GdCurrentEQIndex, raises CurrentEQIndexChanged and then
        /// redraws. The reset and the redraw happen only when qegFilter has entries, and the value
        /// must then be a valid index into it, or the List indexer throws.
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
                if (qegFilter != null && qegFilter.Count > 0)
                {
                    ResetCurrentMidEQ(qegFilter[currentEQIndex], currentEQIndex);
                    UpdateControl();
                }
            }
        }

        /// <summary>
        /// Write-only: any assigned value sets ChangeAll to true.
        /// </summary>
        public bool IsChangeAll { set { ChangeAll = true; } }

        /// <summary>
        /// Hides the width (sub) control points, so only the band centre points take part. Q values
        /// are not scaled.
        /// </summary>
        public GeqDiagram()
        {
            IsShowSubCtrlPoint = false;
            qValueDecimalOffset = 0;
            // Band gains (GEQGain) are hundredths of a dB, as OnLeftMouseMove writes them.
            levelDecimalOffset = 2;
            // Band frequencies (Filter.Freq) are tenths of a hertz.
            freqDecimalOffset = 1;
            SegmentNumber = 31;
        }

        /// <summary>
        /// These band filters are what the base class draws (FilterParamList). CurrentEQIndex and
        /// GEQ_PropertyChanged use positions in this list as band numbers.
        /// </summary>
        public List<Filter> qegFilter = new List<Filter>();

        public Equalizer_G GeqParam
        {
            get
            {
                return geqParam;
            }
            set
            {
                if (geqParam != value)
                {
                    UnBindToParam();
                    geqParam = value;
                    BindToParam();
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// FilterParamList is pointed at qegFilter rather than at geqParam. ByPassAll gets two
        /// handlers: GEQ_PropertyChanged resets every band, and ByPassAll_PropertyChanged sets
        /// BypassAll. The circle points and control points are then rebuilt for the new parameters.
        /// </summary>
        protected void BindToParam()
        {
            if (geqParam != null)
            {
                FilterParamList = qegFilter;
                ParamByPassAll = geqParam.ByPassAll;

                for (int i = 0; i < geqParam.GEQGain.Count; i++)
                {
                    geqParam.GEQGain[i].PropertyChanged += new PropertyChangedEventHandler(GEQ_PropertyChanged);
                }
                geqParam.ByPassAll.PropertyChanged += new PropertyChangedEventHandler(GEQ_PropertyChanged);
                geqParam.ByPassAll.PropertyChanged += new PropertyChangedEventHandler(ByPassAll_PropertyChanged);
                geqParam.Bandwidth.PropertyChanged += new PropertyChangedEventHandler(GEQ_PropertyChanged);
                geqParam.FlattenAll.PropertyChanged += new PropertyChangedEventHandler(Filterall_PropertyChanged);

                InitEQCircularPointList();
                UpdateCtrlPoints();
            }
        }

        /// <summary>
        /// Clears the base class references and removes the same handlers that BindToParam adds,
        /// walking the GEQGain list that is bound at that moment.
        /// </summary>
        protected void UnBindToParam()
        {
            if (geqParam != null)
            {
                FilterParamList = null;
                ParamByPassAll = null;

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

        /// <summary>
        /// Acts only when FlattenAll becomes true. Writing 0 to each gain fires GEQ_PropertyChanged
        /// once per band before ChangeAll is set.
        /// </summary>
        void Filterall_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!geqParam.FlattenAll.Value)
            {
                return;
            }
            for (int i = 0; i < geqParam.GEQGain.Count; i++)
            {
                geqParam.GEQGain[i].Value = 0;
            }
            IsChangeAll = true;
        }

        /// <summary>
        /// A change to Bandwidth or ByPassAll resets every band. Any other sender is matched by
        /// reference against each qegFilter Gain; the first match is reset and made current, which
        /// also redraws. Senders that match nothing only cause the final redraw.
        /// </summary>
        void GEQ_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender is INotifyValue)
            {
                INotifyValue val = sender as INotifyValue;
                if (val == geqParam.Bandwidth || val == geqParam.ByPassAll)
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
                        if (val == qegFilter[i].Gain)
                        {
                            ResetCurrentMidEQ(qegFilter[i], i);
                            CurrentEQIndex = i;
                            break;
                        }
                    }
                }
            }
            UpdateControl();
        }

        /// <summary>
        /// The cast relies on this handler being attached only to geqParam.ByPassAll, a
        /// NotifyValue&lt;bool&gt;.
        /// </summary>
        private void ByPassAll_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            ChangeAll = true;
            BypassAll = ((NotifyValue<bool>)sender).Value;
        }

        /// <summary>
        /// The crossover bends change the points the base class has just computed, so the base call
        /// has to come first.
        /// </summary>
        protected override void UpdateLinePoints()
        {
            base.UpdateLinePoints();
            UpdateXoverLinePoints();
        }

        /// <summary>
        /// Both corners change LinePoints in place: the high corner first, then the low. Each Y is
        /// then clamped between the grid's top and bottom, so a steep slope lies flat along the
        /// bottom edge.
        /// </summary>
        void UpdateXoverLinePoints()
        {
            if (xoverParam != null)
            {
                GetFilterPoints(LinePoints, xoverParam.HighCorner, false);
                GetFilterPoints(LinePoints, xoverParam.LowCorner, true);
                Rectangle rect = GridValueRect;
                for (int i = 0; i < LinePoints.Length; i++)
                {
                    LinePoints[i].Y = Math.Max(Math.Min(LinePoints[i].Y, rect.Bottom), rect.Top);
                }
            }
        }


        /// <summary>
        /// A scales the quadratic drop and B moves its start by that many pixels. The BW types step
        /// A by 0.02 with B 20 (BW_6 0.02 up to BW_24 0.08). HPn and LPn use A = 0.01 times n with
        /// B 40. Any other type keeps 0.01 and 20.
        /// </summary>
        void GetXoverABParam(Topo_S.FilterType_e filterType, out float A, out int B)
        {
            A = 0.01f;
            B = 20;
            switch (filterType)
            {
                case Topo_S.FilterType_e.BW_6:
                    A = 0.02f;
                    B = 20;
                    break;

                case Topo_S.FilterType_e.BW_12:
                    A = 0.04f;
                    B = 20;
                    break;

                case Topo_S.FilterType_e.BW_18:
                    A = 0.06f;
                    B = 20;
                    break;

                case Topo_S.FilterType_e.BW_24:
                    A = 0.08f;
                    B = 20;
                    break;

                case Topo_S.FilterType_e.HP1:
                case Topo_S.FilterType_e.LP1:
                    A = 0.01f;
                    B = 40;
                    break;

                case Topo_S.FilterType_e.HP2:
                case Topo_S.FilterType_e.LP2:
                    A = 0.02f;
                    B = 40;
                    break;

                case Topo_S.FilterType_e.HP3:
                case Topo_S.FilterType_e.LP3:
                    A = 0.03f;
                    B = 40;
                    break;

                case Topo_S.FilterType_e.HP4:
                case Topo_S.FilterType_e.LP4:
                    A = 0.04f;
                    B = 40;
                    break;

                case Topo_S.FilterType_e.HP5:
                case Topo_S.FilterType_e.LP5:
                    A = 0.05f;
                    B = 40;
                    break;

                case Topo_S.FilterType_e.HP6:
                case Topo_S.FilterType_e.LP6:
                    A = 0.06f;
                    B = 40;
                    break;

                case Topo_S.FilterType_e.HP7:
                case Topo_S.FilterType_e.LP7:
                    A = 0.07f;
                    B = 40;
                    break;

                case Topo_S.FilterType_e.HP8:
                case Topo_S.FilterType_e.LP8:
                    A = 0.08f;
                    B = 40;
                    break;
            }
        }

        /// <summary>
        /// A bypassed corner leaves the curve alone. Otherwise the whole curve moves by the
        /// corner's gain, then each column past the start drops by A*d²/2 pixels. The loop index
        /// stands for the column measured from GridValueRect.Left. Example with BW_12 (A 0.04, B
        /// 20) and a corner at column 100 passed with isHighPass true: the drop starts at column
        /// 80, column 90 falls 2 px and column 130 falls 50 px.
        /// </summary>
        void GetFilterPoints(Point[] points, MonoFilter filter, bool isHighPass)
        {
            if (filter.ByPass.Value)
            {
                return;
            }

            float A = 0.01f;
            int B = 20;
            GetXoverABParam(filter.SubType.Value, out A, out B);

            // Only the Y of this 0 dB point is used. yOffset is the corner gain's pixel level
            // minus the 0 dB level.
            Point originalPoint = new Point((int)GetX(1000), (int)GetY(0));
            Point tempPoint = new Point((int)GetX(filter.Freq.Value),
                (int)GetY(filter.Gain.Value / GetMultiple(levelDecimalOffset)));

            int yOffset = tempPoint.Y - originalPoint.Y;
            for (int i = 0; i < points.Length; i++)
            {
                points[i].Y += yOffset;
            }

            if (isHighPass)
            {
                tempPoint.X -= GridValueRect.Left;

                tempPoint.X -= B;

                // If the start falls left of the grid it is clamped to 0; columns from there to
                // the right edge drop.
                for (int i = tempPoint.X > 0 ? tempPoint.X : 0; i < points.Length; i++)
                {
                    float y = A * (float)Math.Pow((i - tempPoint.X), 2) * 0.5f;
                    points[i].Y += (int)y;
                }
            }
            else
            {
                tempPoint.X += (B - GridValueRect.Left);

                // The start is clamped to the last index; columns from there down to 0 drop.
                for (int i = tempPoint.X < points.Length - 1 ? tempPoint.X : points.Length - 1; i >= 0; i--)
                {
                    float y = A * (float)Math.Pow((tempPoint.X - i), 2) * 0.5f;
                    points[i].Y += (int)y;
                }
            }
        }

        /// <summary>
        /// Only centre points (ismidnumber 0) change a gain. The pixel Y is converted to dB and
        /// then to hundredths, so -3.25 dB is stored as -325. Convert.ToInt16 rounds the value and
        /// throws when it falls outside the short range.
        /// </summary>
        protected override bool OnLeftMouseMove(MouseEventArgs e)
        {
            if (MouseEQ != null && MouseEQ.ismidnumber == 0)
            {
                geqParam.GEQGain[MouseEQ.band].Value = Convert.ToInt16((GetD(e.Location.Y)) * 100);
            }
            return true;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // The base handler runs first, then the circle points are hit-tested to pick the band.
            base.OnMouseDown(e);

            for (int i = 0; i < EQCircularPointList.Count(); i++)
            {
                EQCircularPointS point = EQCircularPointList[i];
                if ((point.Location.X <= e.X && point.Location.X + point.diameter >= e.X
               && (point.Location.Y <= e.Y && point.Location.Y + point.diameter >= e.Y)) && point.ismidnumber == 0)
                {
                    // Each band owns three circle points in a row, so dividing the point index by
                    // 3 gives the band. Only centre points count: the width points are hidden and
                    // lie on other bands. Later matches override earlier ones.
                    currentEQIndex = i / 3;
                    CurrentEQIndex = currentEQIndex;
                }
            }
        }

    }
}
