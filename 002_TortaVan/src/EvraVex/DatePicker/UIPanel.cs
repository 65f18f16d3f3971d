/*
 * Paints a picker background as three full-width horizontal bands: top and bottom in
 * ControlBackColor, and a middle band SelectionHeight pixels tall in SelectionBackColor, centred
 * vertically. OnPaint recomputes the bands from the client area on every paint and records the
 * middle one in SelectionLocation. ResizePanel lays out three helper panels with the same
 * arithmetic at construction and on every resize. A derived picker reads pnlMiddle.Top as the row
 * where the chosen item must sit.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;

namespace EvraVex.DatePicker
{
    [Serializable, ToolboxItem(false)]
    public class UIPanel : Panel
    {
        #region Variables
        /// <summary>
        /// Height in pixels of the middle band; a new value is used by the next paint and the next
        /// ResizePanel call.
        /// </summary>
        private int _SelectionHeight = 40;        
        private Color _ControlBackColor = Color.FromArgb(0, 100, 255);        
        private Color _SelectionBackColor = Color.FromArgb(6, 10, 151);        
        /// <summary>
        /// Bounds of the middle band from the last paint; empty until the first OnPaint.
        /// </summary>
        protected Rectangle _SelectionLocation = new Rectangle();        
        protected Rectangle rectDay2 = new Rectangle();                
        /// <summary>
        /// Public so UIPicker can align its items to pnlMiddle.Top; its Top and Height are the
        /// middle band's, as set by ResizePanel.
        /// </summary>
        public Panel pnlMiddle;
        Panel pnlTop;
        Panel pnlLast;
        #endregion

        public int SelectionHeight
        {
            get { return this._SelectionHeight; }
            set { this._SelectionHeight = value; }
        }        

        public Color ControlBackColor
        {
            get { return this._ControlBackColor; }
            set { this._ControlBackColor = value; }            
        }

        public Color SelectionBackColor
        {
            get { return _SelectionBackColor; }
            set { _SelectionBackColor = value; }
        }

        protected Rectangle SelectionLocation
        {
            get { return this._SelectionLocation; }
        }

        public UIPanel()
        {
            // Colors are structs copied from the fields here, so later changes to ControlBackColor
            // or SelectionBackColor do not reach these panels.
            this.pnlTop = new Panel() { BackColor = this._ControlBackColor };
            this.pnlMiddle = new Panel() { BackColor = this._SelectionBackColor };
            this.pnlLast = new Panel() { BackColor = this._ControlBackColor };

            ResizePanel();
        }        

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams param = base.CreateParams;
                // Makes Windows paint this control and its children double-buffered together,
                // which avoids flicker while the picker's items move.
                param.ExStyle |= 0x02000000; // WS_EX_COMPOSITED 
                return param;
            }
        }

        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);

            ResizePanel();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var mainArea = this.ClientRectangle;

            // The top band is half the height minus half the band, using integer division: height
            // 200 and band 40 give 100 - 20 = 80, so the middle band spans 80 to 120 and the
            // bottom band takes the remaining 80.
            Rectangle rectDay1 = new Rectangle(mainArea.X, mainArea.Y, mainArea.Width, mainArea.Height / 2 - this._SelectionHeight / 2);
            this.rectDay2 = new Rectangle(mainArea.X, rectDay1.Height, mainArea.Width, _SelectionHeight);
            // The bottom band absorbs rounding: with height 201, the top is still 80 and the
            // bottom becomes 201 - 80 - 40 = 81.
            Rectangle rectDay3 = new Rectangle(mainArea.X, rectDay1.Height + this.rectDay2.Height, mainArea.Width, mainArea.Height - rectDay1.Height - this.rectDay2.Height);

            Rectangle[] rectangles = new Rectangle[] { rectDay1, rectDay3 };

            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
            e.Graphics.FillRectangles(new SolidBrush(this._ControlBackColor), rectangles);
            e.Graphics.FillRectangle(new SolidBrush(this._SelectionBackColor), rectDay2);

            this._SelectionLocation = this.rectDay2;

            base.OnPaint(e);
        }

        private void ResizePanel()
        {
            this.pnlTop.Location = new Point(0, 0);
            // Same formula as OnPaint, so pnlMiddle.Top matches the painted band's top.
            this.pnlTop.Height = this.Height / 2 - this.SelectionHeight / 2;
                
            this.pnlMiddle.Location = new Point(0, this.pnlTop.Location.Y + this.pnlTop.Height);
            this.pnlMiddle.Height = this.SelectionHeight;

            this.pnlLast.Location = new Point(0, this.pnlMiddle.Location.Y + this.pnlMiddle.Height);
            this.pnlLast.Height = this.Height - this.pnlTop.Height - this.pnlMiddle.Height;

            this.pnlTop.Width = this.Width;            
            this.pnlMiddle.Width = this.Width;            
            this.pnlLast.Width = this.Width;
        }
    }
}
