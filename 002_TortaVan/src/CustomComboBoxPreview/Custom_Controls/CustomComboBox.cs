using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using CustomComboBoxPreview.Custom_Controls.Models;

namespace CustomComboBoxPreview.Custom_Controls
{
    public partial class CustomComboBox : UserControl
    {
        #region " Import Libraries and Initialize Variables"
        #region " Variables"

        /// <summary>
        /// Boolean. Flags wheter the control is dropped down.
        /// </summary>
        private bool _DroppedDown = false;

        /// <summary>
        /// Integer. Stores the Dropped down times value.
        /// </summary>
        private int _DroppedDownTimes = 0;

        /// <summary>
        /// Integer. Stores the Selected Index value.
        /// </summary>
        private int _SelectedIndex = -1;
        #endregion

        #region " Objects"

        /// <summary>
        /// ToolStripDropDown. Represents the dropdown menu.
        /// </summary>
        private ToolStripDropDown toolStripDropDown;

        /// <summary>
        /// ToolStripDropDown. The drop-down closed last, disposed once the next one is shown.
        /// </summary>
        private ToolStripDropDown lastDropDown;

        /// <summary>
        /// ToolStripControlHost. Represents the dropdown container inside the dropdown menu.
        /// </summary>
        private ToolStripControlHost toolStripControlHost;

        /// <summary>
        /// CustomComboBoxDropDown. Represents the Custom ComboBox Dropdown User Control to be inserted into the dropdown container.
        /// </summary>
        private CustomComboBoxDropDown customComboBoxDropDown;
        #endregion
        #endregion

        #region " Events"

        /// <summary>
        /// Occurs when the selected item index changes.
        /// </summary>
        public event EventHandler _SelectedIndexChanged;
        #endregion

        #region " Public Methods"

        /// <summary>
        /// Initializes an instance of the Custom ComboBox.
        /// </summary>
        public CustomComboBox()
        {
            InitializeComponent();
            // The select button covers the control, so its presses are raised as the control's.
            btnSelect.MouseDown += (sender, e) => OnMouseDown(e);
            btnSelect.MouseUp += (sender, e) => OnMouseUp(e);
        }
        #endregion

        #region " Public Properties"

        /// <summary>
        /// Sets or gets the height of the Items on the Dropdown menu.
        /// </summary>
        [Category("Custom Properties")]
        [DefaultValue(70)]
        public int ItemHeight
        {
            get;
            set;
        } = 70;

        /// <summary>
        /// Sets or gets the height of the Dropdown Menu.
        /// </summary>
        [Category("Custom Properties")]
        [DefaultValue(500)]
        public int DropDownHeight
        {
            get;
            set;
        } = 500;

        /// <summary>
        /// Sets or gets a value indicating whether the Cancel Button is visible.
        /// </summary>
        [Category("Custom Properties")]
        [DefaultValue(true)]
        public bool CancelButtonVisible
        {
            get;
            set;
        } = true;

        /// <summary>
        /// Sets or gets the height of the Cancel Button.
        /// </summary>
        [Category("Custom Properties")]
        [DefaultValue(70)]
        public int CancelButtonHeight
        {
            get;
            set;
        } = 70;

        /// <summary>
        /// Sets or gets the width of the Scrollbar.
        /// </summary>
        [Category("Custom Properties")]
        [DefaultValue(20)]
        public int ScrollBarWidth
        {
            get;
            set;
        } = 20;

        /// <summary>
        /// Sets or gets the BackColor of the Cancel Button.
        /// </summary>
        [Category("Custom Properties")]
        public Color CancelButtonBackColor
        {
            get;
            set;
        } = Color.Red;

        /// <summary>
        /// Sets or gets the ForeColor of the Cancel Button.
        /// </summary>
        [Category("Custom Properties")]
        public Color CancelButtonForeColor
        {
            get;
            set;
        } = Color.White;

        /// <summary>
        /// Sets or gets the DropDown BackColor of the Dropdown User Control.
        /// </summary>
        [Category("Custom Properties")]
        public Color DropDownBackColor
        {
            get;
            set;
        } = SystemColors.MenuHighlight;

        /// <summary>
        /// Sets or gets the DropDown ForeColor of the Dropdown User Control.
        /// </summary>
        [Category("Custom Properties")]
        public Color DropDownForeColor
        {
            get;
            set;
        } = Color.White;

        /// <summary>
        /// Sets or gets the Hover BackColor of the Dropdown User Control.
        /// </summary>
        [Category("Custom Properties")]
        public Color DropDownHoverBackColor
        {
            get;
            set;
        } = Color.Orange;

        /// <summary>
        /// Sets or gets the Hover ForeColor of the Dropdown User Control.
        /// </summary>
        [Category("Custom Properties")]
        public Color DropDownHoverForeColor
        {
            get;
            set;
        } = Color.White;

        /// <summary>
        /// Sets or gets the DropDown Selected Item BackColor of the Dropdown User Control.
        /// </summary>
        [Category("Custom Properties")]
        public Color DropDownSelectedBackColor
        {
            get;
            set;
        } = Color.OrangeRed;

        /// <summary>
        /// Sets or gets the DropDown Selected Item ForeColor of the Dropdown User Control.
        /// </summary>
        [Category("Custom Properties")]
        public Color DropDownSelectedForeColor
        {
            get;
            set;
        } = Color.White;

        /// <summary>
        /// Sets or gets the item list of the Custom ComboBox.
        /// </summary>
        [Category("Custom Properties")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<string> Items
        {
            get;
            set;
        } = new List<string>();

        /// <summary>
        /// Sets or gets the custom Display Text.
        /// </summary>
        [Category("Custom Properties")]
        [DefaultValue("Display Text")]
        public string DisplayText
        {
            get
            {
                return lblDisplay.Text;
            }
            set
            {
                lblDisplay.Text = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Sets or gets the custom Select Button Text.
        /// </summary>
        [Category("Custom Properties")]
        [DefaultValue("Select")]
        public string SelectButtonText
        {
            get
            {
                return btnSelect.Text;
            }
            set
            {
                btnSelect.Text = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Sets or gets the custom Select Button Width.
        /// </summary>
        [Category("Custom Properties")]
        [DefaultValue(200)]
        public int SelectButtonWidth
        {
            get
            {
                return btnSelect.Width;
            }
            set
            {
                // The button is docked right and the label fills the rest, so a wider button
                // narrows the label.
                btnSelect.Width = value;
                btnSelect.Invalidate();
                btnSelect.Update();
                btnSelect.Refresh();
                this.Invalidate();
            }
        }

        /// <summary>
        /// Sets or gets the custom Select Button BackColor.
        /// </summary>
        [Category("Custom Properties")]
        public Color SelectButtonBackColor
        {
            get
            {
                return btnSelect.BackColor;
            }
            set
            {
                btnSelect.BackColor = value;
                // The flat border gets the same colour as the button, so no separate outline
                // shows.
                btnSelect.FlatAppearance.BorderColor = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Sets or gets the custom Select Button ForeColor.
        /// </summary>
        [Category("Custom Properties")]
        public Color SelectButtonForeColor
        {
            get
            {
                return btnSelect.ForeColor;
            }
            set
            {
                btnSelect.ForeColor = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Sets or gets the selected item index. 
        /// </summary>
        [Category("Custom Properties")]
        [Browsable(false)]
        [DefaultValue(-1)]
        public int SelectedIndex
        {
            get
            {
                return _SelectedIndex;
            }
            set
            {
                try
                {
                    // Out-of-range values are clamped rather than rejected: anything below -1
                    // becomes -1, and anything past the end becomes the last index. Example: with
                    // 5 items, 9 becomes 4; with no items, any value from 0 up becomes -1.
                    if (value < -1)
                    {
                        _SelectedIndex = -1;
                    }
                    else
                    {
                        if (Items != null)
                        {
                            if (value > Items.Count - 1)
                            {
                                _SelectedIndex = Items.Count - 1;
                            }
                            else
                            {
                                _SelectedIndex = value;
                            }
                        }
                        else
                        {
                            _SelectedIndex = value;
                        }
                    }
                    // An index of -1 leaves the button text as it is. A real index replaces
                    // SelectButtonText with the item's text.
                    if (_SelectedIndex > -1)
                    {
                        btnSelect.Text = Items[_SelectedIndex];
                    }
                    // Raised on every assignment, even when the index does not change.
                    _SelectedIndexChanged?.Invoke(this, new EventArgs());
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Indicates whether the control is dropped down.
        /// </summary>
        [Category("Custom Properties")]
        [Browsable(false)]
        public bool DroppedDown
        {
            get
            {
                return _DroppedDown;
            }
        }

        /// <summary>
        /// Indicates how many times the control was dropped down.
        /// </summary>
        [Category("Custom Properties")]
        [Browsable(false)]
        public int DroppedDownTimes
        {
            get
            {
                return _DroppedDownTimes;
            }
        }

        /// <summary>
        /// Sets or gets a value indicating whether the items are replaced by the installed font families.
        /// </summary>
        [Category("Custom Properties")]
        [Browsable(true)]
        [DefaultValue(false)]
        public bool DisplayFontFamilies
        {
            get;
            set;
        }
        #endregion

        #region " Public Delegates"
        #endregion

        #region " Public Sub and Functions"
        #endregion

        #region " Encapulated Events"

        /// <summary>
        /// Occurs when the selected item index changes.
        /// </summary>
        public event EventHandler SelectedIndexChanged
        {
            add
            {
                _SelectedIndexChanged += value;
            }
            remove
            {
                _SelectedIndexChanged -= value;
            }
        }

        /// <summary>
        /// The text associated with the control.
        /// </summary>
        public override string Text
        {
            get
            {
                return SelectButtonText;
            }
            set
            {
                // Setting base.Text as well raises TextChanged for the control.
                SelectButtonText = value;
                base.Text = value;
            }
        }

        /// <summary>
        /// Gets or sets the font of the text displayed by the control.
        /// </summary>
        public override Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                // btnSelect has its own font from the designer, so it would not follow a change of
                // the control's font unless it is set here.
                base.Font = value;
                lblDisplay.Font = value;
                btnSelect.Font = value;
            }
        }
        #endregion

        #region " Control Events"
        
        #region " btnSelect"

        /// <summary>
        /// Event handler for the btnSelect Click event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnSelect_Click(object sender, EventArgs e)
        {
            #region " Instantiate the DropDown and display it according to the position of the Custom ComboBox from the Parent Form"
            // The list is rebuilt on every click, except in font-family mode, where it is built
            // only on the first drop-down and the same control is reused afterwards. In that mode,
            // later changes to Items, colours or sizes never reach the open list.
            if (DisplayFontFamilies == false || (DisplayFontFamilies == true && DroppedDownTimes <= 0))
            {
                string oldText = btnSelect.Text;
                // Building one label per installed font can take a while, so the button shows a
                // placeholder until the list is ready, and the previous text is put back
                // afterwards.
                if (DisplayFontFamilies == true) btnSelect.Text = "Loading Fonts...";
                // The list is built on the UI thread, since it creates controls and reads this
                // control's properties.
                await Task.Yield();
                customComboBoxDropDown = CreateCustomComboBoxDropDown();
                btnSelect.Text = oldText;
            }
            // Each opening gets a new ToolStripDropDown, disposed once it closes (left undisposed,
            // they piled up and their finalizers crashed Mono at exit). A newly built list gets a
            // new host; in font-family mode the reused list keeps its host.
            if (toolStripControlHost == null || toolStripControlHost.Control != customComboBoxDropDown)
            {
                toolStripControlHost = new ToolStripControlHost(customComboBoxDropDown);
                // Margins and padding are zeroed on both the host and the drop-down so the list
                // lines up with the control's left edge and width.
                toolStripControlHost.Margin = Padding.Empty;
                toolStripControlHost.Padding = Padding.Empty;
            }
            toolStripDropDown = new ToolStripDropDown();
            toolStripDropDown.Margin = Padding.Empty;
            toolStripDropDown.Padding = Padding.Empty;
            toolStripDropDown.Items.Add(toolStripControlHost);
            toolStripDropDown.Closed += new ToolStripDropDownClosedEventHandler(toolStripDropDown_Closed);
            if (toolStripControlHost != null)
            {
                // CustomComboBoxDropDown_ItemSelected ignores selections unless this flag is set.
                _DroppedDown = true;
                // Room above and below the control inside its parent. Example: a parent 600 high
                // with Top 100 and Height 68 gives 100 above and 432 below. With DropDownHeight
                // 500 neither side fits, so the form is checked next.
                double top = Top;
                double bottom = Parent.Height - (Top + Height);
                // The side with more room wins, and only if it can hold the full DropDownHeight,
                // even when the list itself will be shorter. Equal room on both sides passes
                // neither test.
                if (bottom > top && bottom >= DropDownHeight)
                {
                    // The cancel button goes on the edge farthest from the control, so it is at
                    // the bottom when the list opens below.
                    customComboBoxDropDown.CancelButtonDockSyle = DockStyle.Bottom;
                    toolStripDropDown.Show(this, new Point(0, Height), ToolStripDropDownDirection.BelowRight);
                }
                else if (top > bottom && top >= DropDownHeight)
                {
                    // Opening above, the cancel button goes to the top, again away from the
                    // control.
                    customComboBoxDropDown.CancelButtonDockSyle = DockStyle.Top;
                    // With AboveRight, the point (0, 0) is where the list's bottom-left corner
                    // meets the control's top edge.
                    toolStripDropDown.Show(this, new Point(0, 0), ToolStripDropDownDirection.AboveRight);
                }
                else //Not enough room in the parent so check the form top and bottom
                {
                    // The control's location is turned into form client coordinates through the
                    // screen, so nested containers are accounted for. The form's full Height is
                    // then used as the lower bound.
                    Point p = FindForm().PointToClient(Parent.PointToScreen(Location));
                    top = p.Y;
                    bottom = FindForm().Height - (p.Y + Height);
                    if (bottom > top && bottom >= DropDownHeight)
                    {
                        customComboBoxDropDown.CancelButtonDockSyle = DockStyle.Bottom;
                        toolStripDropDown.Show(this, new Point(0, Height), ToolStripDropDownDirection.BelowRight);
                    }
                    else if (top > bottom && top >= DropDownHeight)
                    {
                        customComboBoxDropDown.CancelButtonDockSyle = DockStyle.Top;
                        toolStripDropDown.Show(this, new Point(0, 0), ToolStripDropDownDirection.AboveRight);
                    }
                    else //Its bottom not enough either so check the screen's top and bottom
                    {
                        // Last level: the control's top-left in screen coordinates is measured
                        // against the primary screen's height, whichever screen the form is on. If
                        // this check fails too, the list opens on the side with more room.
                        Point p2 = PointToScreen(Point.Empty);
                        top = p2.Y;
                        bottom = Screen.PrimaryScreen.Bounds.Height - (p2.Y + Height);
                        if (bottom > top && bottom >= DropDownHeight)
                        {
                            customComboBoxDropDown.CancelButtonDockSyle = DockStyle.Bottom;
                            toolStripDropDown.Show(this, new Point(0, Height), ToolStripDropDownDirection.BelowRight);
                        }
                        else if (top > bottom && top >= DropDownHeight)
                        {
                            customComboBoxDropDown.CancelButtonDockSyle = DockStyle.Top;
                            toolStripDropDown.Show(this, new Point(0, 0), ToolStripDropDownDirection.AboveRight);
                        }
                        else if (bottom >= top)
                        {
                            customComboBoxDropDown.CancelButtonDockSyle = DockStyle.Bottom;
                            toolStripDropDown.Show(this, new Point(0, Height), ToolStripDropDownDirection.BelowRight);
                        }
                        else
                        {
                            customComboBoxDropDown.CancelButtonDockSyle = DockStyle.Top;
                            toolStripDropDown.Show(this, new Point(0, 0), ToolStripDropDownDirection.AboveRight);
                        }
                    }
                }

            }
            // Mono keeps its keyboard capture on a closed drop-down until the next click, which
            // would reach a disposed one; the new drop-down holds the capture now.
            if (lastDropDown != null && toolStripDropDown.Visible)
            {
                lastDropDown.Dispose();
                lastDropDown = null;
            }
            // Counted even when no list was shown. In font-family mode, any value above zero makes
            // the next click reuse the existing list.
            _DroppedDownTimes++;
            #endregion
        }
        #endregion

        #region " toolStripDropDown"

        /// <summary>
        /// Event handler for the toolStripDropDown Closed event: the closed drop-down is disposed
        /// once the next one is shown, with its host and list unless the list is kept for reuse.
        /// </summary>
        /// <param name="sender">Standard .NET Event Procedure Arguments</param>
        /// <param name="e">Standard .NET Event Procedure Arguments</param>
        private void toolStripDropDown_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            ToolStripDropDown closedDropDown = (ToolStripDropDown)sender;
            BeginInvoke((MethodInvoker)delegate
            {
                if (DisplayFontFamilies == true)
                {
                    closedDropDown.Items.Remove(toolStripControlHost);
                }
                lastDropDown = closedDropDown;
            });
        }
        #endregion

        #region " CustomComboBox"

        /// <summary>
        /// Event handler for the CustomComboBox Load event.
        /// </summary>
        /// <param name="sender">Standard .NET Event Procedure Arguments</param>
        /// <param name="e">Standard .NET Event Procedure Arguments</param>
        private void CustomComboBox_Load(object sender, EventArgs e)
        {
            #region " Replace the items by the font family list"
            // This runs at Load, so in font-family mode any items added before the control loads
            // are discarded and replaced by the family names.
            if (DisplayFontFamilies == true)
            {
                Items.Clear();
                System.Drawing.Text.InstalledFontCollection installedFontCollection = new System.Drawing.Text.InstalledFontCollection();
                foreach (FontFamily f in installedFontCollection.Families)
                {
                    Items.Add(f.Name.ToString());
                }
                // Sort uses the default string comparer, which follows the current culture.
                Items.Sort();
            }
            #endregion
        }
        #endregion

        #region " CustomComboBox"

        /// <summary>
        /// Event handler for the CustomComboBoxDropDown ItemSelected event.
        /// </summary>
        /// <param name="sender">Standard .NET Event Procedure Arguments</param>
        /// <param name="e">Custom Event Model ItemSelectedEventArgs contaiing SelectedItemIndex property and standard .NET Event Procedure Arguments</param>
        private void CustomComboBoxDropDown_ItemSelected(object sender, ItemSelectedEventArgs e)
        {
            try
            {
                // A cancel arrives as -1, so the list closes and the selection stays as it was.
                if (toolStripDropDown != null && DroppedDown == true)
                {
                    if (e.SelectedItemIndex > -1)
                    {
                        SelectedIndex = e.SelectedItemIndex;
                    }
                    toolStripDropDown.Close();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
        #endregion

        #region " Methods"

        /// <summary>
        /// Method to intantiate the Custom ComboBox Dropdown.
        /// </summary>
        /// <returns>Returns the instantiated Dropdown.</returns>
        private CustomComboBoxDropDown CreateCustomComboBoxDropDown()
        {
            // Items is passed as the same list object, not a copy.
            List<string> cbxItems = Items;
            int cbxSelectedIndex = SelectedIndex;
            int cbxWidth = Width;
            int cbxDropDownHeight = DropDownHeight;
            int cbxItemHeight = ItemHeight;
            int cbxCancelButtonheight = CancelButtonHeight;
            bool cbxCancelButtonVisible = CancelButtonVisible;
            int cbxScrollBarWidth = ScrollBarWidth;
            Color cbxDropDownBackColor = DropDownBackColor;
            Color cbxDropDownForeColor = DropDownForeColor;
            Color cbxHoverBackColor = DropDownHoverBackColor;
            Color cbxHoverForeColor = DropDownHoverForeColor;
            // The highlighted entry in the list takes the select button's colours.
            Color cbxSelectedBackColor = SelectButtonBackColor;
            Color cbxSelectedForeColor = SelectButtonForeColor;
            bool cbxDisplayFontFamilites = DisplayFontFamilies;
            #region " Instantiate the CustomComboBoxDropDown and assign it as the dropdown menu content."
            CustomComboBoxDropDown dropDown = new CustomComboBoxDropDown(
                cbxItems,
                cbxSelectedIndex,
                cbxWidth,
                cbxDropDownHeight,
                cbxItemHeight,
                cbxCancelButtonheight,
                cbxCancelButtonVisible,
                cbxScrollBarWidth,
                cbxDropDownBackColor,
                cbxDropDownForeColor,
                cbxHoverBackColor,
                cbxHoverForeColor,
                cbxSelectedBackColor,
                cbxSelectedForeColor,
                this.Font,
                cbxDisplayFontFamilites);
            #endregion
            #region " Handle the Item Selected Event of the CustomComboBoxDropDown"
            // Each newly built list reports to this control. In font-family mode the list is built
            // once, so the handler is attached once.
            dropDown.ItemSelected += new ItemSelectedEventHandler(CustomComboBoxDropDown_ItemSelected);
            #endregion
            return dropDown;
        }
        #endregion
    }
}
