/*
 * Custom-drawn WinForms control that paints a horizontal progress track: a shaded bar with
 * StepCount evenly spaced circles, then smaller orange-to-red dots on the first FinishedCount
 * positions. Changing either count invalidates the control, and OnPaint recomputes every position
 * from the current client rectangle, so nothing is kept between paints. Each shape is drawn twice:
 * a shadow copy one pixel higher, then the fill.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Gestor.Controles
{
    public class StepIndicatorOne : Control
    {
        private int _StepCount = 0;
        private int _FinishedCount = 0;

        // Parameterless Constructor
        public StepIndicatorOne()
        {
            // Default Size
            this.Size = new Size(230, 30);

            // Control Styles
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            // Double buffering with all painting in WM_PAINT avoids flicker, and ResizeRedraw
            // repaints on resize so the spacing follows the new width.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.UserPaint, true);

            // Default Step/Finished Count
            this.StepCount = 6;
            // These go through the setters, so the defaults also request a repaint.
            this.FinishedCount = 2;
        }

        // Properties

        public int StepCount
        {
            // Setting this calls Invalidate, so a change shows on the next paint.
            get { return this._StepCount; }
            set { this._StepCount = value; this.Invalidate(); }
        }

        /// <summary>
        /// There is no range check: zero or a negative value simply makes the finished loop draw
        /// nothing.
        /// </summary>
        public int FinishedCount
        {
            get { return this._FinishedCount; }
            set { this._FinishedCount = value; this.Invalidate(); }
        }

        // UIUpdater -- Control's GUI Painter
        protected override void OnPaint(PaintEventArgs e)
        {
            // base.OnPaint raises the Paint event, so any handler output ends up underneath the
            // track drawn afterwards.
            base.OnPaint(e);

            // Painting Canvas
            Graphics UICanvas = e.Graphics;

            // High Quality Smoothing Mode
            UICanvas.SmoothingMode = SmoothingMode.AntiAlias;

            // Positioning Variables
            int circleRadius = 7;
            int finishedRadius = 5;
            int lineHeight = 3;

            // Number of gaps between steps, never zero
            int stepIntervals = this.StepCount > 1 ? this.StepCount - 1 : 1;

            // Gradient Brushes of Steps, Shadow and Finished Steps
            LinearGradientBrush UnreachedBrush, ShadowBrush, ProgressOverlay, ProgressBackground;

            Rectangle rec = this.ClientRectangle;

            // Area of the second step, used by the shadow gradient
            int stepX = rec.Left + (rec.Width - circleRadius * 2) / stepIntervals;
            // Circle tops sit at the vertical middle minus the radius, one pixel higher for the
            // shadow; with height 30 that is 15 - 7 - 1 = 7.
            int stepY = rec.Top + rec.Height / 2 - circleRadius - 1;

            Rectangle stepRec = new Rectangle(stepX, stepY, circleRadius * 2, circleRadius * 2);

            // Step Line/Circle gradient Brush
            UnreachedBrush = new LinearGradientBrush(this.ClientRectangle,
                Color.FromArgb(243, 243, 243),
                Color.White,
                LinearGradientMode.ForwardDiagonal);

            // Shadow gradient Brush
            ShadowBrush = new LinearGradientBrush(stepRec,
                Color.Gainsboro,
                Color.DarkGray,
                LinearGradientMode.Vertical);

            // Finished Step gradient Brush
            ProgressOverlay = new LinearGradientBrush(this.ClientRectangle,
                Color.FromArgb(253, 176, 58),
                Color.FromArgb(253, 62, 53),
                LinearGradientMode.ForwardDiagonal);

            // Finished Step Background gradient Brush
            ProgressBackground = new LinearGradientBrush(this.ClientRectangle,
                Color.White,
                Color.WhiteSmoke,
                LinearGradientMode.ForwardDiagonal);

            // Line Shadow
            UICanvas.FillRectangle(ShadowBrush,
                    rec.Left + circleRadius,
                    rec.Top + rec.Height / 2 - lineHeight / 2 - 1,
                    rec.Width - circleRadius * 2,
                    lineHeight);

            // Steps Line
            UICanvas.FillRectangle(UnreachedBrush,
                    rec.Left + circleRadius,
                    rec.Top + rec.Height / 2 - lineHeight / 2,
                    rec.Width - circleRadius * 2,
                    lineHeight);

            // Each shadow ellipse is drawn first and the fill second, so the fill covers it except
            // a one-pixel rim along the top.
            for (int i = 1; i <= this.StepCount; i += 1)
            {
                // Integer spacing of (width - 2 * radius) / intervals; at width 230 with six steps
                // that is 216 / 5 = 43, giving x = 0, 43, 86, 129, 172, 215, so the last 14-pixel
                // circle ends inside the width. A StepCount of one leaves a single circle at the
                // left edge.
                int circleX = rec.Left
                    + (rec.Width - circleRadius * 2) / stepIntervals * (i - 1);

                // Step Circle Shadow
                UICanvas.FillEllipse(ShadowBrush,
                    circleX,
                    rec.Top + rec.Height / 2 - circleRadius - 1,
                    circleRadius * 2, circleRadius * 2);

                // Step Circle
                UICanvas.FillEllipse(UnreachedBrush,
                    circleX,
                    rec.Top + rec.Height / 2 - circleRadius,
                    circleRadius * 2, circleRadius * 2);
            }

            for (int i = 1; i <= this.FinishedCount; i += 1)
            {
                // Adding the radius difference 7 - 5 = 2 centres the 10-pixel dot in its step
                // circle; at height 30 the dot top is 15 - 5 = 10, its background one pixel above
                // at 9.
                int circleX = rec.Left
                    + (rec.Width - circleRadius * 2) / stepIntervals * (i - 1)
                    + circleRadius - finishedRadius;

                // Finished Step Background
                UICanvas.FillEllipse(ProgressBackground,
                    circleX,
                    rec.Top + rec.Height / 2 - finishedRadius - 1,
                    finishedRadius * 2, finishedRadius * 2);

                // Finished Step Overlay
                UICanvas.FillEllipse(ProgressOverlay,
                    circleX,
                    rec.Top + rec.Height / 2 - finishedRadius,
                    finishedRadius * 2, finishedRadius * 2);
            }
        }
    }
}
