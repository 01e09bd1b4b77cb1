// Stand-in for the LoadingCircle spinner control of the MRG.Controls.UI library, which no package
// registry serves. Written from its only caller (DeviceSelectionForm.Designer.cs): a control that
// draws NumberSpoke spokes between InnerCircleRadius and OuterCircleRadius and turns them every
// RotationSpeed milliseconds while Active.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MRG.Controls.UI {

    public class LoadingCircle : Control {

        public enum StylePresets {
            MacOSX
        }

        private readonly Timer timer = new Timer();
        private int position;
        private int numberSpoke = 12;

        public LoadingCircle() {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            timer.Interval = 100;
            timer.Tick += (sender, e) => {
                position = (position + 1) % numberSpoke;
                Invalidate();
            };
        }

        public bool Active {
            get { return timer.Enabled; }
            set {
                timer.Enabled = value;
                Invalidate();
            }
        }

        public Color Color { get; set; } = Color.DarkGray;

        public int InnerCircleRadius { get; set; } = 5;

        public int OuterCircleRadius { get; set; } = 11;

        public int NumberSpoke {
            get { return numberSpoke; }
            set {
                numberSpoke = Math.Max(1, value);
                position %= numberSpoke;
                Invalidate();
            }
        }

        /// <summary>Milliseconds between two steps of the rotation.</summary>
        public int RotationSpeed {
            get { return timer.Interval; }
            set { timer.Interval = Math.Max(1, value); }
        }

        public int SpokeThickness { get; set; } = 2;

        /// <summary>MacOSX: thin round-capped spokes fading behind the leading one.</summary>
        public StylePresets StylePreset { get; set; } = StylePresets.MacOSX;

        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            var center = new PointF(ClientSize.Width / 2f, ClientSize.Height / 2f);
            for (int i = 0; i < numberSpoke; i++) {
                // The spoke at position is the leading one; the others fade with their distance behind it.
                int behind = (position - i + numberSpoke) % numberSpoke;
                int alpha = Active ? 255 - behind * 200 / numberSpoke : 80;
                double angle = 2 * Math.PI * i / numberSpoke;
                float cos = (float)Math.Cos(angle);
                float sin = (float)Math.Sin(angle);
                using (var pen = new Pen(Color.FromArgb(alpha, Color), SpokeThickness)) {
                    pen.StartCap = pen.EndCap = LineCap.Round;
                    e.Graphics.DrawLine(pen,
                        center.X + InnerCircleRadius * cos, center.Y + InnerCircleRadius * sin,
                        center.X + OuterCircleRadius * cos, center.Y + OuterCircleRadius * sin);
                }
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
