// Stand-in for the AGauge dial control (aGauge.AGauge) that frmDash.Designer.cs uses: no package
// registry serves it. It has only the properties the designer sets, and draws the dial from them:
// the base arc, the enabled ranges, the major scale lines with their numbers, the captions and the needle.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace aGauge
{
    public class AGauge : Control
    {
        public enum NeedleColorEnum { Gray, Red }

        float _value;

        public AGauge()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public float Value
        {
            get { return _value; }
            set { _value = value; Invalidate(); }
        }

        public float MinValue { get; set; }
        public float MaxValue { get; set; }
        public Point Center { get; set; }

        public Color BaseArcColor { get; set; }
        public int BaseArcRadius { get; set; }
        public int BaseArcStart { get; set; }
        public int BaseArcSweep { get; set; }
        public int BaseArcWidth { get; set; }

        /// <summary>
        /// Cap_Idx, CapText and CapPosition are only stored in this stub and never read. The public
        /// AGauge writes CapText and CapPosition into the caption entry that Cap_Idx selects. Here,
        /// captions are drawn only from CapsText, CapsPosition and CapColors.
        /// </summary>
        public byte Cap_Idx { get; set; }
        public Color[] CapColors { get; set; }
        public Point CapPosition { get; set; }
        public Point[] CapsPosition { get; set; }
        public string[] CapsText { get; set; }
        public string CapText { get; set; }

        public NeedleColorEnum NeedleColor1 { get; set; }
        public Color NeedleColor2 { get; set; }
        public int NeedleRadius { get; set; }
        public int NeedleType { get; set; }
        public int NeedleWidth { get; set; }

        /// <summary>
        /// Range_Idx and the single-range properties below are only stored in this stub. The public
        /// AGauge writes them into the range entry that Range_Idx selects. Here, ranges are drawn
        /// only from the Ranges arrays.
        /// </summary>
        public byte Range_Idx { get; set; }
        public Color RangeColor { get; set; }
        public bool RangeEnabled { get; set; }
        public float RangeEndValue { get; set; }
        public int RangeInnerRadius { get; set; }
        public int RangeOuterRadius { get; set; }
        public float RangeStartValue { get; set; }
        public Color[] RangesColor { get; set; }
        public bool[] RangesEnabled { get; set; }
        public float[] RangesEndValue { get; set; }
        public int[] RangesInnerRadius { get; set; }
        public int[] RangesOuterRadius { get; set; }
        public float[] RangesStartValue { get; set; }

        /// <summary>
        /// The intermediate and minor scale-line settings are never drawn in this stub, unlike in
        /// the public AGauge. ScaleNumbersRotation and the ScaleNumbers start and step settings are
        /// likewise ignored.
        /// </summary>
        public Color ScaleLinesInterColor { get; set; }
        public int ScaleLinesInterInnerRadius { get; set; }
        public int ScaleLinesInterOuterRadius { get; set; }
        public int ScaleLinesInterWidth { get; set; }
        public Color ScaleLinesMajorColor { get; set; }
        public int ScaleLinesMajorInnerRadius { get; set; }
        public int ScaleLinesMajorOuterRadius { get; set; }
        public float ScaleLinesMajorStepValue { get; set; }
        public int ScaleLinesMajorWidth { get; set; }
        public Color ScaleLinesMinorColor { get; set; }
        public int ScaleLinesMinorInnerRadius { get; set; }
        public int ScaleLinesMinorNumOf { get; set; }
        public int ScaleLinesMinorOuterRadius { get; set; }
        public int ScaleLinesMinorWidth { get; set; }

        public Color ScaleNumbersColor { get; set; }
        public string ScaleNumbersFormat { get; set; }
        public int ScaleNumbersRadius { get; set; }
        public int ScaleNumbersRotation { get; set; }
        public int ScaleNumbersStartScaleLine { get; set; }
        public int ScaleNumbersStepScaleLines { get; set; }

        // angle in degrees, clockwise from the x axis, of a value on the dial
        float AngleOf(float value)
        {
            return BaseArcStart + (value - MinValue) / (MaxValue - MinValue) * BaseArcSweep;
        }

        PointF PointAt(float angle, float radius)
        {
            double rad = angle * Math.PI / 180;
            return new PointF(Center.X + (float)(radius * Math.Cos(rad)), Center.Y + (float)(radius * Math.Sin(rad)));
        }

        void DrawArc(Graphics g, Pen pen, float radius, float start, float sweep)
        {
            g.DrawArc(pen, Center.X - radius, Center.Y - radius, 2 * radius, 2 * radius, start, sweep);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.Clear(BackColor);
            if (MaxValue <= MinValue) return;

            if (RangesEnabled != null)
            {
                for (int i = 0; i < RangesEnabled.Length; i++)
                {
                    if (!RangesEnabled[i]) continue;
                    float start = AngleOf(Math.Max(RangesStartValue[i], MinValue));
                    float end = AngleOf(Math.Min(RangesEndValue[i], MaxValue));
                    float width = RangesOuterRadius[i] - RangesInnerRadius[i];
                    using (Pen pen = new Pen(RangesColor[i], width))
                    {
                        DrawArc(g, pen, RangesInnerRadius[i] + width / 2, start, end - start);
                    }
                }
            }

            using (Pen pen = new Pen(BaseArcColor, BaseArcWidth))
            {
                DrawArc(g, pen, BaseArcRadius, BaseArcStart, BaseArcSweep);
            }

            if (ScaleLinesMajorStepValue > 0)
            {
                using (Pen pen = new Pen(ScaleLinesMajorColor, ScaleLinesMajorWidth))
                using (Brush brush = new SolidBrush(ScaleNumbersColor))
                {
                    for (float v = MinValue; v <= MaxValue; v += ScaleLinesMajorStepValue)
                    {
                        float angle = AngleOf(v);
                        g.DrawLine(pen, PointAt(angle, ScaleLinesMajorInnerRadius), PointAt(angle, ScaleLinesMajorOuterRadius));
                        string text = v.ToString(ScaleNumbersFormat);
                        SizeF size = g.MeasureString(text, Font);
                        PointF p = PointAt(angle, ScaleNumbersRadius);
                        g.DrawString(text, Font, brush, p.X - size.Width / 2, p.Y - size.Height / 2);
                    }
                }
            }

            if (CapsText != null)
            {
                for (int i = 0; i < CapsText.Length; i++)
                {
                    using (Brush brush = new SolidBrush(CapColors[i]))
                    {
                        g.DrawString(CapsText[i], Font, brush, CapsPosition[i]);
                    }
                }
            }

            float needle = AngleOf(Math.Max(MinValue, Math.Min(MaxValue, Value)));
            using (Pen pen = new Pen(NeedleColor1 == NeedleColorEnum.Red ? Color.Red : Color.Gray, NeedleWidth))
            {
                g.DrawLine(pen, Center, PointAt(needle, NeedleRadius));
            }
            using (Brush brush = new SolidBrush(NeedleColor2))
            {
                g.FillEllipse(brush, Center.X - 5, Center.Y - 5, 10, 10);
            }
        }
    }
}
