/*
 * Turns the banded panel into a vertical scroll picker: each item is a Label stacked ItemHeight
 * apart inside pnlContainer, and the selected item is the one whose label lines up with the middle
 * band at pnlMiddle.Top. Dragging with the left button moves the whole container with the cursor,
 * and releasing snaps it to the nearest item, or back inside the list ends, in one-pixel animated
 * steps. Clicking a label jumps straight to it. Both paths store the label's text in
 * SelectedItemText and raise SelectedIndexChanged. Each label's position in pnlContainer.Controls,
 * its Tag and its Y offset share one index, which the position arithmetic relies on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace EvraVex.DatePicker
{
    [Serializable, ToolboxItem(false)]
    public class UIPicker : UIPanel
    {
        # region Variables
        /// <summary>
        /// Set once a left-button drag starts on a label and cleared on mouse up; while it is set,
        /// OnMouseMove drags the container.
        /// </summary>
        private bool IsMouseMove;
        /// <summary>
        /// Mouse-down point in the pressed label's coordinates, so its Y is the grab offset within
        /// that item.
        /// </summary>
        private Point _MouseLastDownLocation = new Point();
        private int CurrentCtrlY = 0;
        private Color _ItemForeColor = Color.White;
        private List<string> _Items = new List<string>();
        private EventHandler onSelectedIndexChanged;
        Panel pnlContainer = new Panel();
        /// <summary>
        /// Index of the label being dragged; -1 until the first drag.
        /// </summary>
        int ItemIndex = -1;
        private int _ItemHeight = 40;
        private string _SelectedItemText = "";
        # endregion

        public UIPicker()
        {
            this._Items = new List<string>();

            // Starts one item tall; setting Height triggers the resize layout of bands and
            // container.
            this.Height = this._ItemHeight;

            //Add Container Panel                        
            this.Controls.Add(this.pnlContainer);
            this.pnlContainer.BackColor = Color.Transparent;
            this.pnlContainer.Location = new Point(0, 0);
            this.pnlContainer.Width = this.Width;            
        }

        protected override void OnResize(EventArgs eventargs)
        {
            // The base call must run first because it moves pnlMiddle, whose new Top is used
            // below.
            base.OnResize(eventargs);

            this.pnlContainer.Width = this.Width;

            this.pnlContainer.Height = this.TotalItems * this._ItemHeight;
            this.pnlContainer.BringToFront();

            // With items present, a resize puts the first item back in the middle band and drops
            // any scroll position.
            if (this.pnlContainer.Controls.Count > 0)
            {
                this.pnlContainer.Location = new Point(0, this.pnlMiddle.Top);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            if (this.IsMouseMove)
            {
                // A label's top inside the container is ItemIndex * ItemHeight, so subtracting it
                // and the grab offset keeps the grabbed point under the cursor: item 2, height 40,
                // grab 15 and cursor Y 100 give a top of 100 - 80 - 15 = 5.
                this.pnlContainer.Location = new Point(0,
                       e.Location.Y - (this.ItemIndex * this.ItemHeight) - this.CurrentCtrlY);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            this.IsMouseMove = false;

            this.ResetItemLocation();
        }

        public int TotalItems
        {
            get { return this._Items.Count; }
        }

        /// <summary>
        /// Existing labels keep the height and position they got when added; a new value only
        /// enters later additions and later position arithmetic.
        /// </summary>
        public int ItemHeight
        {
            get { return this._ItemHeight; }
            set
            {
                this._ItemHeight = value;                
            }
        }

        public Color ItemForeColor
        {
            get { return this._ItemForeColor; }
            set { this._ItemForeColor = value; }            
        }

        public string SelectedItemText
        {
            get { return this._SelectedItemText; }
            // Scrolls without animation to the first label with exactly this text. If none
            // matches, the text is stored but the container does not move. The event is not raised
            // here.
            set
            {
                this._SelectedItemText = value;
                for (int index = 0; index < this.pnlContainer.Controls.Count; index++)
                {
                    if(this.pnlContainer.Controls[index].Text == this._SelectedItemText)
                    {
                        // Puts the matching label's top at the band's top: index 3 with band top
                        // 80 and height 40 gives 80 - 120 = -40.
                        int newTop = this.pnlMiddle.Top - (index * this.ItemHeight);

                        this.SetContainerTop(newTop, false);

                        break;
                    }
                }
            }
        }

        private void ResetItemLocation()
        {
            bool isNotSetTop = false;

            // A container top below the band means the list was dragged down past its first item,
            // so it snaps back to item 0.
            if (this.pnlContainer.Location.Y > pnlMiddle.Top)
            {
                SetContainerTop(this.pnlMiddle.Top);
                isNotSetTop = true;
            }
            else
            {
                var HeightDifference = this.pnlContainer.Height - pnlMiddle.Top;
                // This applies once the top passes above the last item's slot. When pnlMiddle.Height equals ItemHeight,
                // the new top is the last item's slot. For example, height 200 gives a band top of
                // 80; five items make the container 200 high; HeightDifference is 120, and the top
                // becomes -120 + 40 = -80.
                if (this.ItemHeight - this.pnlContainer.Location.Y > HeightDifference)
                {
                    var setNewTop = (-1 * HeightDifference) + (pnlMiddle.Height);
                    SetContainerTop(setNewTop);
                    isNotSetTop = true;
                }
            }

            if (!isNotSetTop)
            {
                // Rounds the offset from the band to the nearest whole item: band top 80 and
                // container top -35 give (-35 - 80) / 40 = -2.875, which rounds away from zero to
                // -3, so item 3 and a new top of 80 - 120 = -40.
                var roundValue = Math.Abs(Convert.ToInt32(Math.Round(((this.pnlContainer.Top - pnlMiddle.Top) / (double)ItemHeight), 0, MidpointRounding.AwayFromZero)));

                int newTop = this.pnlMiddle.Top - (roundValue * this.ItemHeight);

                SetContainerTop(newTop);
                isNotSetTop = true;
            }

            // Every branch above moves the container and sets the flag, so this reads the
            // selection from the settled position; the bounds check skips an empty list, where
            // roundValue is 0 and Count is 0.
            if (isNotSetTop)
            {                
                var roundValue = Math.Abs(Convert.ToInt32(Math.Round(((this.pnlContainer.Top - pnlMiddle.Top) / (double)ItemHeight), 0, MidpointRounding.AwayFromZero)));
                
                if (this.pnlContainer.Controls.Count > roundValue && roundValue >= 0)
                {
                    // Controls are indexed in add order, matching each label's Tag and slot.
                    this._SelectedItemText = this.pnlContainer.Controls[roundValue].Text;
                    if (onSelectedIndexChanged != null)
                        onSelectedIndexChanged(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// With animation the top moves one pixel per step, and Application.DoEvents lets each step
        /// repaint and pending input be handled, so a 120-pixel move takes 120 iterations; without
        /// animation the top jumps directly.
        /// </summary>
        private void SetContainerTop(int TopValue, bool ShowAnimation = true)
        {
            if (ShowAnimation)
            {
                if (this.pnlContainer.Top > TopValue)
                {
                    while (this.pnlContainer.Top > TopValue)
                    {
                        this.pnlContainer.Top -= 1;
                        Application.DoEvents();
                    }
                }
                else if (this.pnlContainer.Top < TopValue)
                {
                    while (this.pnlContainer.Top < TopValue)
                    {
                        this.pnlContainer.Top += 1;
                        Application.DoEvents();
                    }
                }
            }
            else
            {
                this.pnlContainer.Top = TopValue;
            }
        }

        public void AddItems(string ItemText)
        {
            Label lbl = new Label();

            lbl.Name = ItemText;
            lbl.Text = ItemText;
            // Tag is the count before adding, so the first label gets 0 and sits at Y 0, the
            // second gets 1 and sits at ItemHeight, and so on.
            lbl.Tag = this.TotalItems;
            lbl.TextAlign = ContentAlignment.MiddleCenter;

            lbl.Height = this._ItemHeight;
            lbl.Width = this.pnlContainer.Width;
            // Anchored left and right so labels follow the container's width when OnResize changes
            // it.
            lbl.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            lbl.Location = new Point(0, this.TotalItems * this._ItemHeight);
            lbl.BorderStyle = BorderStyle.None;
            lbl.BackColor = Color.Transparent;

            lbl.ForeColor = this.ItemForeColor;

            lbl.MouseDown += Lbl_MouseDown;
            lbl.MouseMove += Lbl_MouseMove;
            lbl.Click += this.Lbl_Click;

            this.pnlContainer.Controls.Add(lbl);
            this._Items.Add(ItemText);

            this.pnlContainer.Height = this.TotalItems * this._ItemHeight;

            // The first item aligns the container with the band and becomes the selection, unless
            // a text was set earlier.
            if (TotalItems == 1)
            {
                this.pnlContainer.Location = new Point(0, this.pnlMiddle.Top);

                if(this._SelectedItemText.Length == 0)
                {
                    this._SelectedItemText = ItemText;
                }
            }
        }

        public void ClearAllItem()
        {
            // Disposing a control removes it from its parent's collection, so the loop runs
            // backwards to keep the remaining indices valid.
            for (int index = pnlContainer.Controls.Count - 1; index >= 0; index--)
            {
                this.pnlContainer.Controls[index].Dispose();
            }

            this._Items.Clear();
            this.pnlContainer.Controls.Clear();
        }

        private void Lbl_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Start of a drag: remembers which item was grabbed and where, then captures the
                // mouse on the picker itself (the label's grandparent) so move events keep
                // arriving after the cursor leaves the label.
                this.ItemIndex = (int)(((Label)sender).Tag);
                this.CurrentCtrlY = this._MouseLastDownLocation.Y;
                this.IsMouseMove = true;

                ((Label)sender).Parent.Parent.Capture = true;
            }
        }
        /// <summary>
        /// Releases the capture taken during a drag, then aligns the clicked item with the band at
        /// once and reports it as the selection.
        /// </summary>
        private void Lbl_Click(object sender, EventArgs e)
        {
            ((Label)sender).Parent.Parent.Capture = false;

            var itemIndex = Convert.ToInt32(((Label)sender).Tag);
            int newTop = this.pnlMiddle.Top - (itemIndex * this.ItemHeight);

            this.SetContainerTop(newTop, false);

            this._SelectedItemText = ((Label)sender).Text;

            if (onSelectedIndexChanged != null)
                onSelectedIndexChanged(this, new EventArgs());
        }
        private void Lbl_MouseDown(object sender, MouseEventArgs e)
        {
            _MouseLastDownLocation = e.Location;
        }

        /// <summary>
        /// Backed by onSelectedIndexChanged; raised after a snap in ResetItemLocation and after a
        /// label click, but not by the SelectedItemText setter.
        /// </summary>
        public event EventHandler SelectedIndexChanged
        {
            add
            {
                this.onSelectedIndexChanged += value;
            }
            remove
            {
                this.onSelectedIndexChanged -= value;
            }
        }
    }
}
