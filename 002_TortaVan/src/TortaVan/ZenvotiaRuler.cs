/*
 * A user control that paints a white millimetre scale, horizontally along its bottom edge or
 * vertically along its right edge. Each paint scans pixel positions and turns each into a
 * millimetre number using the start position and the pixels-per-millimetre resolution. It draws a
 * tick at the first pixel of every new millimetre: longer every 5, and longest with a number label
 * every 10. Setting the resolution or a start position through its property repaints at once,
 * while orientation and offsets take effect at the next paint.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TortaVan
{
    public class ZenvotiaRuler : UserControl
    {
        /// <summary>
        /// Values for RulerOrientation; any value other than 0 is drawn vertically.
        /// </summary>
        public const int HorizontalOrientation = 0;
        public const int VerticalOrientation = 1;
       
        /// <summary>
        /// Pixel position of millimetre 0, and ticks before it get negative numbers. Writing these
        /// fields directly skips the repaint that XStartPos and YStartPos trigger.
        /// </summary>
        public  int StartXPos;
        public  int StartYPos;

        /// <summary>
        /// Pixels per millimetre, 10 by default.
        /// </summary>
        private double resolution;
        private int orientation;
        /// <summary>
        /// The offsets shift where ticks and labels are drawn without changing which pixel each
        /// millimetre falls on.
        /// </summary>
        private int offsetX;
        private int offsetY;


        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// resolution is set before InitializeComponent hooks Paint, so a default exists before any
        /// paint.
        /// </summary>
        public ZenvotiaRuler()
        {
            resolution = 10.0;
            InitializeComponent();
        }

        public double RulerResolution
        {
            get
            {
                return resolution;
            }
            set
            {
                resolution = value;
                Invalidate();
            }
        }

        public int RulerOrientation
        {
            get
            {
                return orientation;
            }
            set
            {
                orientation = value;
            }
        }

        public int XOffset
        {
            get
            {
                return offsetX;
            }
            set
            {
                offsetX = value;
            }
        }

        public int YOffset
        {
            get
            {
                return offsetY;
            }
            set
            {
                offsetY = value;
            }
        }


           public int XStartPos
        {
            get
            {
                return StartXPos;
            }
            set
            {
                StartXPos = value;
                Invalidate();
            }
        }
        public int YStartPos
        {
            get
            {
                return StartYPos;
            }
            set
            {
                StartYPos = value;
                Invalidate();
            }
        }


        private void DrawRuler(Graphics g)
        {
            int mm;
            // A zero or negative resolution draws nothing, not even the mm caption.
            if (resolution <= 0.0)
                return;

            if (orientation == HorizontalOrientation)
            {
                using (Brush theBrush = new SolidBrush(Color.White))
                {
                    SizeF size = g.MeasureString("mm", Font);
                    g.DrawString("mm", Font,
                                     theBrush, 8,
                                     Height / 2 - size.Height / 2);
                }
            }
            int theWidth;
            int theHeight;
            
            // In vertical mode the scan runs down the height and the tick length comes from the
            // width, so the tick helpers get the same arguments either way.
            if (orientation == HorizontalOrientation)
            {
                theWidth = Width - StartXPos;
                theHeight = Height;
            }
            else
            {
                theWidth = Height - StartYPos;
                theHeight = Width;
            }

            int currentMark;
            currentMark = -1;
            // With resolution 10 and start 20, pixels 0 to 9 fall in millimetre -2. Pixel 20
            // starts 0 with a labelled long tick, pixel 70 starts 5 with a medium tick, and pixel
            // 120 starts 10.
            for (int x = 0; x < theWidth; x++)
            {
                // Flooring keeps every millimetre, including mm 0, the same width on both sides
                // of the start position of the current orientation.
                mm = (int)System.Math.Floor((x - (orientation == HorizontalOrientation ? StartXPos : StartYPos)) / resolution);
                if (mm != currentMark)
                {
                    currentMark = mm;
                    int tickHeight;
                    // C# remainder keeps the sign, but -10 % 10 and -5 % 5 are still 0, so
                    // negative multiples get the same long and medium ticks.
                    if (mm % 10 == 0)
                    {
                        tickHeight = theHeight / 2;
                        DrawTickLabel(g, mm.ToString(), x,
                                      theHeight, tickHeight);
                        DrawTick(g, x, theHeight, tickHeight);
                    }
                    else if (mm % 5 == 0)
                    {
                        tickHeight = theHeight / 3;
                        DrawTick(g, x, theHeight, tickHeight);
                    }
                    else
                    {
                        tickHeight = theHeight / 5;
                        DrawTick(g, x, theHeight, tickHeight);
                    }
                }
            }
        }

        /// <summary>
        /// Draws upward from the bottom edge in horizontal mode and leftward from the right edge in
        /// vertical mode; formHeight is not used.
        /// </summary>
        private void DrawTick(Graphics g, int xPos,
                             int formHeight, int tickHeight)
        {
            using (Pen theWhitePen = new Pen(Color.White, 1))
            {
                if (orientation == HorizontalOrientation)
                {
                    g.DrawLine(theWhitePen, xPos + offsetX, Height,
                                    xPos + offsetX, Height - tickHeight);
                }
                else
                {
                    g.DrawLine(theWhitePen, Width,
                               xPos + offsetY, Width - tickHeight,
                               xPos + offsetY);
                }
            }
        }

        /// <summary>
        /// Horizontal labels are centred on the tick and sit 2 pixels above its tip when offsetY is
        /// 0; vertical labels are drawn at x 4, centred on the tick's y.
        /// </summary>
        private void DrawTickLabel(Graphics g, string text,
                                     int xPos, int formHeight,
                                     int height)
        {
            using (Brush theBrush = new SolidBrush(Color.White))
            {
                SizeF textSize = g.MeasureString(text, Font);
                if (orientation == HorizontalOrientation)
                {
                    g.DrawString(text, Font, theBrush,
                                 offsetX + xPos - textSize.Width / 2,
                                 formHeight + offsetY - height -
                                 textSize.Height - 2);
                }
                else
                {
                    int pos;
                    pos = (int)(xPos - textSize.Height / 2);
                    if (pos < 1) pos = 1; //make sure duplicate marks at x=0 are grouped
                    g.DrawString(text, Font, theBrush, 4,
                                 pos + offsetY);
                }
            }
        }

        private void ZenvotiaRuler_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            DrawRuler(g);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the Tahoma 7 font used for the labels and the mm caption, and hooks Paint so each
        /// repaint runs DrawRuler.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Font = new System.Drawing.Font("Tahoma", 7F,
                                                System.Drawing.FontStyle.Regular);
            this.Name = "ZenvotiaRuler";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ZenvotiaRuler_Paint);
            this.ResumeLayout(false);
        }
    }
}
