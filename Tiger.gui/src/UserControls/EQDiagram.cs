using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Tiger.bas.DspParams;
using Tiger.bas.Core.Topo_S;
using Tiger.gui.Lib;
using Tiger.gui.UserControls.Diagram;

namespace Tiger.gui.UserControls
{
    /// <summary>
    /// Base of the PEQ/GEQ charts: the DEQBaseDiagram drawing (one shaded region per band, a
    /// centre point and two width points per band) over a list of Filter bands (Gain instead of
    /// the DEQ level and mode), plus the summed response of all bands as LinePoints, one point per
    /// pixel column of the grid, drawn with LinePen.
    /// </summary>
    [Serializable]
    public class EQDiagram : DEQBaseDiagram
    {
        /// <summary>
        /// A point of a band curve in pixels; x and y are mutable so curves can be shifted.
        /// </summary>
        public class EQLinePoint
        {
            public long x { get; set; }
            public long y { get; set; }

            public EQLinePoint()
            {
            }

            public EQLinePoint(long x, long y)
            {
                this.x = x;
                this.y = y;
            }
        }

        /// <summary>
        /// The bands drawn; null or empty draws only the grid.
        /// </summary>
        protected new List<Filter> FilterParamList = new List<Filter>();

        /// <summary>
        /// Decimal places of Filter.Freq, as levelDecimalOffset is of the gain (1: tenths of a hertz).
        /// </summary>
        protected int freqDecimalOffset = 0;

        public EQDiagram()
        {
        }

        protected void InitEQCircularPointList()
        {
            // Three consecutive slots per band: centre, left width point, right width point.
            EQCircularPointList = new EQCircularPointS[FilterParamList.Count * 3];
            for (int i = 0; i < EQCircularPointList.Length; i++)
            {
                EQCircularPointList[i] = new EQCircularPointS();
            }
        }

        protected override void Draw(Graphics g)
        {
            if (FilterParamList == null || FilterParamList.Count == 0 || EQCircularPointList == null
                || EQCircularPointList.Length < FilterParamList.Count * 3)
            {
                return;
            }
            GetEQLines(g);
            UpdateLinePoints();
            if (LinePoints != null && LinePoints.Length > 1)
            {
                g.Clip = new Region(GridValueRect);
                g.DrawLines(LinePen, LinePoints);
            }
            UpdateCtrlPoints();
            DrawCtrlPoint(g);
        }

        /// <summary>
        /// Band gain in dB as drawn: 0 while the band or all bands are bypassed.
        /// </summary>
        private float GetDrawGain(Filter filter)
        {
            if (BypassAll || filter.ByPass.Value || (ParamByPassAll != null && ParamByPassAll.Value))
            {
                return 0f;
            }
            return TransferValueToRealValue(filter.Gain.Value, levelDecimalOffset);
        }

        /// <summary>
        /// Computes and shades each band's curve; the selected band is drawn last, on top.
        /// </summary>
        private void GetEQLines(Graphics g)
        {
            List<ArrayList> segments = new List<ArrayList>();
            for (int i = 0; i < FilterParamList.Count; i++)
            {
                Filter filter = FilterParamList[i];
                ArrayList pointsCur = new ArrayList();
                float gain = GetDrawGain(filter);
                float q = TransferValueToRealValue(filter.QValue.Value, qValueDecimalOffset);
                EqFilterType type = filter.SubType.Value;
                if (type == EqFilterType.lowShelf || type == EqFilterType.highShelf)
                {
                    GetShelfPoints((int)TransferValueToRealValue((int)filter.Freq.Value, freqDecimalOffset), gain, q, (int)type, filter.ByPass.Value, 0, ref pointsCur);
                }
                else
                {
                    // The peak is computed at the reference frequency and shifted to the band's.
                    SetInitPoints(referenceFre, gain, q, filter.ByPass.Value, ref pointsCur);
                    if (pointsCur.Count > 0)
                    {
                        MoveToTrueFre(TransferValueToRealValue((int)filter.Freq.Value, freqDecimalOffset), ref pointsCur, i);
                    }
                }
                segments.Add(pointsCur);
            }
            ChangeAll = false;
            g.Clip = new Region(GridValueRect);
            int current = GdCurrentEQIndex;
            for (int i = 0; i < segments.Count; i++)
            {
                if (i != current)
                {
                    DrawBand(g, segments[i], i);
                }
            }
            if (current >= 0 && current < segments.Count)
            {
                DrawBand(g, segments[current], current);
            }
        }

        private void DrawBand(Graphics g, ArrayList points, int index)
        {
            Color color = index < EQColorList.Count ? EQColorList[index] : Color.Orange;
            DrawRegion(g, points, color);
            RefreshGraph(g, points, Color.FromArgb(90, color));
        }

        /// <summary>
        /// Summed response of all bands, one point per pixel column of GridValueRect, computed with
        /// one EQ instance holding every band.
        /// </summary>
        protected virtual void UpdateLinePoints()
        {
            Rectangle rect = GridValueRect;
            int count = Math.Max(rect.Width, 1);
            if (EqAdress == 0 || SegmentNumber < FilterParamList.Count)
            {
                SegmentNumber = Math.Max(SegmentNumber, FilterParamList.Count);
            }
            double[] parameter = new double[2];
            for (int i = 0; i < SegmentNumber; i++)
            {
                parameter[0] = i;
                bool on = i < FilterParamList.Count;
                if (on)
                {
                    Filter filter = FilterParamList[i];
                    EqFilterType type = filter.SubType.Value;
                    parameter[1] = (int)type;
                    Win32.eq_control(EqAdress, 5, parameter);
                    parameter[1] = TransferValueToRealValue((int)filter.Freq.Value, freqDecimalOffset);
                    Win32.eq_control(EqAdress, 1, parameter);
                    parameter[1] = GetDrawGain(filter);
                    Win32.eq_control(EqAdress, 2, parameter);
                    parameter[1] = 1.0 / Math.Max(TransferValueToRealValue(filter.QValue.Value, qValueDecimalOffset), 0.01f);
                    Win32.eq_control(EqAdress, 3, parameter);
                }
                parameter[1] = on ? 1 : 0;
                Win32.eq_control(EqAdress, 4, parameter);
            }
            double[] w = new double[count];
            double[] h = new double[count];
            for (int i = 0; i < count; i++)
            {
                w[i] = GetF(rect.Left + i);
            }
            Win32.eq_freqz(EqAdress, count, h, w, 48000 * 2);
            LinePoints = new Point[count];
            for (int i = 0; i < count; i++)
            {
                LinePoints[i] = new Point(rect.Left + i, (int)GetY(h[i]));
            }
        }

        /// <summary>
        /// Moves the band's points to its parameters (centre on the gain, width points 10 px per
        /// unit of Q plus 20 px either side).
        /// </summary>
        protected new void UpdateCtrlPoints()
        {
            if (FilterParamList == null || EQCircularPointList == null)
            {
                return;
            }
            for (int i = 0; i < FilterParamList.Count && i * 3 + 2 < EQCircularPointList.Length; i++)
            {
                Point[] pArray = GetCtrlPoints(FilterParamList[i]);
                Color color = i < EQColorList.Count ? EQColorList[i] : Color.Orange;
                EQCircularPointList[i * 3].SetMainCtrlPoint(centerPointRadius * 2, color, i, 0, pArray[0]);
                EQCircularPointList[i * 3 + 1].SetSubCtrlPoint(sidePointRadius * 2, Color.Orange, i, -1, pArray[1]);
                EQCircularPointList[i * 3 + 2].SetSubCtrlPoint(sidePointRadius * 2, Color.Orange, i, 1, pArray[2]);
            }
        }

        /// <summary>Top-left corners of the centre, left and right points.</summary>
        private Point[] GetCtrlPoints(Filter filterParam)
        {
            int y0 = (int)GetY(0);
            float level = TransferValueToRealValue(filterParam.Gain.Value, levelDecimalOffset);
            float q = TransferValueToRealValue(filterParam.QValue.Value, qValueDecimalOffset);
            Point center = new Point((int)GetX(TransferValueToRealValue((int)filterParam.Freq.Value, freqDecimalOffset)), (int)GetY(level));
            int sideY = filterParam.ByPass.Value ? y0 : center.Y;
            return new Point[]
            {
                new Point(center.X - centerPointRadius, center.Y - centerPointRadius),
                new Point(center.X - (int)(q * 10) - 20 - sidePointRadius, sideY - sidePointRadius),
                new Point(center.X + (int)(q * 10) + 20 - sidePointRadius, sideY - sidePointRadius)
            };
        }

        protected new void UpdateControl()
        {
            UpdateCtrlPoints();
            Invalidate();
        }

        protected void ResetCurrentMidEQ(Filter filterParam, int index)
        {
            if (EQCircularPointList == null || index * 3 >= EQCircularPointList.Length)
            {
                return;
            }
            Point[] pArray = GetCtrlPoints(filterParam);
            EQCircularPointList[index * 3].SetMainCtrlPoint(centerPointRadius * 2, Color.Red, index, 0, pArray[0]);
            UpdateCurrentMidEQAndMouseEQ(pArray[0], true);
        }
    }
}
