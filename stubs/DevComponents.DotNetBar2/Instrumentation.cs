// Stand-in for the DevComponents DotNetBar control suite (instrumentation), written from the project's calls.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevComponents.Instrumentation
{
    public class ValueChangedEventArgs : EventArgs
    {
    }

    /// <summary>Round knob; dragging with the left button turns it over 270 degrees from MinValue to MaxValue.</summary>
    public class KnobControl : Control
    {
        private decimal value;

        public event EventHandler<ValueChangedEventArgs> ValueChanged;

        public KnobControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true);
        }

        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; } = 100;
        /// <summary>
        /// Tick amounts, zone percentages and focus cues are only stored; this stub draws no scale,
        /// ticks or zones, which the DotNetBar knob draws from them.
        /// </summary>
        public decimal MajorTickAmount { get; set; }
        public decimal MinorTickAmount { get; set; }
        public int MaxZonePercentage { get; set; }
        public int MinZonePercentage { get; set; }
        public bool FocusCuesEnabled { get; set; }

        public decimal Value
        {
            get { return value; }
            set
            {
                if (this.value == value) return;
                this.value = value;
                Invalidate();
                ValueChanged?.Invoke(this, new ValueChangedEventArgs());
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            int d = Math.Max(1, Math.Min(Width, Height) - 8);
            Rectangle r = new Rectangle((Width - d) / 2, (Height - d) / 2, d, d);
            g.FillEllipse(Brushes.Gainsboro, r);
            g.DrawEllipse(Pens.Gray, r);
            double part = MaxValue > MinValue ? (double)Math.Max(0, Math.Min(1, (value - MinValue) / (MaxValue - MinValue))) : 0;
            double angle = (135 + 270 * part) * Math.PI / 180;
            using (Pen pen = new Pen(ForeColor, 4))
            {
                g.DrawLine(pen, Width / 2f, Height / 2f, Width / 2f + (float)(Math.Cos(angle) * d * 0.4), Height / 2f + (float)(Math.Sin(angle) * d * 0.4));
            }
        }

        private void Turn(MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            double degrees = Math.Atan2(e.Y - Height / 2.0, e.X - Width / 2.0) * 180 / Math.PI;
            double turned = (degrees - 135 + 720) % 360;
            if (turned > 270) turned = turned > 315 ? 0 : 270;
            Value = Math.Round(MinValue + (MaxValue - MinValue) * (decimal)(turned / 270), 1);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Turn(e);
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            Turn(e);
            base.OnMouseMove(e);
        }
    }
}
