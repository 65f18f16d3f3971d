using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CustomComboBoxPreview.Custom_Controls.Models;

namespace CustomComboBoxPreview.Custom_Controls
{
    public partial class CustomComboBoxDropDown : UserControl
    {
        #region " Import Libraries and Initialize Variables"
        #region " Variables"
        
        /// <summary>
        /// List of string. Represents the Items.
        /// </summary>
        private List<string> items;

        /// <summary>
        /// Integer. Represents the Selected Index
        /// </summary>
        private int selectedIndex;
        
        /// <summary>
        /// Integer. Represents the height of each items.
        /// </summary>
        private int itemHeight;

        /// <summary>
        /// Color. Represents the BackColor of the items popupped by the dropping down of the Control.
        /// </summary>
        private Color dropDownBackColor;

        /// <summary>
        /// Color. Represents the ForeColor of the items popupped by the dropping down of the Control.
        /// </summary>
        private Color dropDownForeColor;

        /// <summary>
        /// Color. Represents the Hover BackColor of the items in the Dropdwon Menu of the Control.
        /// </summary>
        private Color hoverBackColor;

        /// <summary>
        /// Color. Represents the Hover ForeColor of the items in the Dropdwon Menu of the Control.
        /// </summary>
        private Color hoverForeColor;

        /// <summary>
        /// Color. Represents the Selected BackColor of the items in the Dropdwon Menu of the Control.
        /// </summary>
        private Color selectedBackColor;
        
        /// <summary>
        /// Color. Represents the Selected ForeColor of the items in the Dropdwon Menu of the Control.
        /// </summary>
        private Color selectedForeColor;

        /// <summary>
        /// Font. Represents the DIsplay Font of the items in the Dropdwon Menu of the Control.
        /// </summary>
        private Font displayFont;

        /// <summary>
        /// Boolean. Indicates whether the Control is displaying font family names in the items.
        /// </summary>
        private bool displayFontFamilies;
        #endregion

        #region " Delegates"
        #endregion

        #region " Objects"
        #endregion

        #region " Events"
        /// <summary>
        /// Occurs when an item is clicked on the Items Panel.
        /// </summary>
        private ItemSelectedEventHandler _ItemSelected;
        #endregion
        #endregion

        #region " Public Methods"

        #region " CustomComboBoxDropDown"
        /// <summary>
        /// Underlying Constructor of the Custom ComboBox Dropdown User Control providing additional functionalities. Also rename the property of the drop down panel to Items.
        /// </summary>
        /// <returns>The Instantiated Object of Class Custom ComboBox Dropdown.</returns>
        public CustomComboBoxDropDown(List<string> _Items, int _SelectedIndex, int _Width, int _DropDownHeight, int _ItemHeight, int _CancelButtonHeight, bool _CancelButtonVisible, int _ScrollBarWidth, Color _DropDownBackColor, Color _DropDownForeColor, Color _HoverBackColor, Color _HoverForeColor, Color _SelectedBackColor, Color _SelectedForeColor, Font _DisplayFont, bool _DisplayFontFamilies)
        {
            // The designer controls must exist before the settings below touch btnCancel, the
            // scrollbar and pnlItems.
            InitializeComponent();
            #region " Assign the parameters and the color to the public variables and properties"

            #region " Re-initailize the variables according to the paramters"
            items = _Items;
            selectedIndex = _SelectedIndex;
            itemHeight = _ItemHeight;
            btnCancel.Height = _CancelButtonHeight;
            btnCancel.Visible = _CancelButtonVisible;
            customScrollBarVertical.Width = _ScrollBarWidth;
            dropDownBackColor = _DropDownBackColor;
            dropDownForeColor = _DropDownForeColor;
            hoverBackColor = _HoverBackColor;
            hoverForeColor = _HoverForeColor;
            selectedBackColor = _SelectedBackColor;
            selectedForeColor = _SelectedForeColor;
            displayFont = _DisplayFont;
            displayFontFamilies = _DisplayFontFamilies;
            if (displayFontFamilies == false)
            {
                pnlItems.Controls.Clear();
            }
            #endregion

            #region " Populate the list of Items"
            // One label per item, stacked at index times itemHeight inside the scrolling panel.
            // With itemHeight 70, the fourth item sits at y = 210.
            for (int i = 0; i < items.Count; i++)
            {
                Label lblItem = new Label();
                // Setting Parent appends the label to pnlItems.Controls, so its position among the
                // panel's labels equals i. LblItem_Click relies on that order.
                lblItem.Parent = pnlItems;
                lblItem.AutoSize = false;
                lblItem.Name = i.ToString();
                lblItem.Text = items[i];
                lblItem.Height = itemHeight;
                // The width first leaves room for the scrollbar. ResetColorsAndSize corrects it
                // once the scrollbar's visibility is known.
                lblItem.Width = pnlItems.Width - customScrollBarVertical.Width;
                lblItem.Location = new Point(0, i * itemHeight);
                lblItem.ForeColor = dropDownForeColor;
                lblItem.BackColor = dropDownBackColor;
                lblItem.TextAlign = ContentAlignment.MiddleCenter;
                if (displayFontFamilies == true)
                {
                    // In font-family mode each name is drawn in its own family at the common size,
                    // so a separate Font is made for each label.
                    FontFamily family = new FontFamily(items[i]);
                    FontStyle style = FontStyle.Regular;
                    if (!family.IsStyleAvailable(style))
                    {
                        style = family.IsStyleAvailable(FontStyle.Bold) ? FontStyle.Bold : family.IsStyleAvailable(FontStyle.Italic) ? FontStyle.Italic : FontStyle.Bold | FontStyle.Italic;
                    }
                    lblItem.Font = new Font(family, displayFont.Size, style);
                }
                else
                {
                    lblItem.Font = displayFont;
                }
                #region " Add hanlders to the Item Control events"
                lblItem.Click += new EventHandler(LblItem_Click);
                lblItem.MouseEnter += new EventHandler(LblItem_MouseEnter);
                lblItem.MouseLeave += new EventHandler(LblItem_MouseLeave);
                #endregion
            }
            #endregion

            #region " Style the displayed font from the Common Displayed Font"
            btnCancel.Font = displayFont;
            #endregion

            #region " Adapt the Height of the drop down according to the user preferences"
            // Full height needed: all items, plus 2, plus the cancel button, which is counted even
            // when hidden. Example: 5 items of 70 and a 70 cancel button give 422, below a 500
            // limit, so the list is 422 tall. 10 items need 772, so the list is held at 500 and
            // the rest is reached by scrolling.
            int overallDropDownHeight = (items.Count * itemHeight) + 2 + btnCancel.Height;
            if (overallDropDownHeight < _DropDownHeight) // The drop down height is big enough to fit all the items.
            {
                // Minimum and maximum are pinned to the same size so the hosting drop-down cannot
                // stretch or shrink the list.
                this.Size = new Size(_Width, overallDropDownHeight);
                this.MinimumSize = new Size(_Width, overallDropDownHeight);
                this.MaximumSize = new Size(_Width, overallDropDownHeight);
            }
            else // The drop down height below is not big enough to fit all the items.
            {
                this.Size = new Size(_Width, _DropDownHeight);
                this.MinimumSize = new Size(_Width, _DropDownHeight);
                this.MaximumSize = new Size(_Width, _DropDownHeight);
            }
            #endregion
            #endregion
        }
        #endregion
        #endregion

        #region " Public Properties"

        /// <summary>
        /// Sets the Dock Style of the Cancel Button.
        /// </summary>
        public DockStyle CancelButtonDockSyle
        {
            set
            {
                // Docking the cancel button to the top or bottom moves it, and pnlItems fills
                // whatever is left.
                btnCancel.Dock = value;
            }
        }
        #endregion

        #region " Public Delegates"
        #endregion

        #region " Public Sub and Functions"
        #endregion

        #region " Encapulated Events"
        /// <summary>
        /// Occurs when an item is clicked on the Items Panel.
        /// </summary>
        public event ItemSelectedEventHandler ItemSelected
        {
            add
            {
                _ItemSelected += value;
            }
            remove
            {
                _ItemSelected -= value;
            }
        }
        #endregion

        #region " Control Events"

        #region " btnCancel_Click"

        /// <summary>
        /// Event handler for the btnCancel Click event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            RaiseItemSelectedEvent(-1); //-1 indicates that selection was canceled.
        }
        #endregion

        #region " LblItem_Click"
        /// <summary>
        /// Event handler for the LblItem Click event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LblItem_Click(object sender, EventArgs e)
        {
            // The clicked label's position among the panel's labels is the item index, because the
            // labels were added in item order.
            RaiseItemSelectedEvent(pnlItems.Controls.OfType<Label>().ToList().IndexOf(sender as Label));
        }
        #endregion

        #region " LblItem_MouseLeave"
        /// <summary>
        /// Event handler for the LblItem MouseLeave event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LblItem_MouseLeave(object sender, EventArgs e)
        {
            // Every label is redrawn, not only the one the mouse left, which also puts the
            // selected item's colours back.
            ResetColorsAndSize();
        }
        #endregion

        #region " LblItem_MouseEnter"

        /// <summary>
        /// Event handler for the LblItem MouseEnter event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LblItem_MouseEnter(object sender, EventArgs e)
        {
            (sender as Label).ForeColor = hoverForeColor;
            (sender as Label).BackColor = hoverBackColor;
        }
        #endregion

        #region " CustomComboBoxDropDown"

        /// <summary>
        /// Event handler for the CustomComboBoxDropDown Load event.
        /// </summary>
        /// <param name="sender">Standard .NET Event Procedure Arguments</param>
        /// <param name="e">Standard .NET Event Procedure Arguments</param>
        private void CustomComboBoxDropDown_Load(object sender, EventArgs e)
        {
            #region " Bind the panel with the scrollbar"
            // Bound at Load, after the constructor has fixed the size, so the scrollbar works from
            // the final panel height. ResetColorsAndSize then depends on whether the scrollbar
            // ended up visible.
            customScrollBarVertical.SetParentPanelScrollProperties(pnlItems, true);
            #endregion

            ResetColorsAndSize();
        }
        #endregion
        #endregion

        #region " Methods"

        #region " ResetColorsAndSize"

        /// <summary>
        /// Method to reset the hover colors, selected color and font sizes.
        /// </summary>
        private void ResetColorsAndSize()
        {
            List<Label> items = pnlItems.Controls.OfType<Label>().ToList();
            for (int i = 0; i < items.Count; i++)
            {
                // selectedIndex is the index passed in when the list was built, so a reused list
                // keeps the index from that time.
                if (i == selectedIndex) // Represent the currently selected Item
                {
                    items[i].ForeColor = selectedForeColor;
                    items[i].BackColor = selectedBackColor;
                }
                else
                {
                    items[i].ForeColor = dropDownForeColor;
                    items[i].BackColor = dropDownBackColor;
                }
                items[i].Height = itemHeight;
                // Labels take the full panel width when no scrollbar is shown.
                if (customScrollBarVertical.Visible == true)
                {
                    items[i].Width = pnlItems.Width - customScrollBarVertical.Width;
                }
                else
                {
                    items[i].Width = pnlItems.Width;
                }
            }
        }
        #endregion

        #region " RaiseItemSelectedEvent"

        /// <summary>
        /// Method to raise the ItemSelected event consequently to a user's item click or cancellation.
        /// </summary>
        /// <param name="selectedIndex">Integer. Indicates the index of the item selected by user or -1 when canceled.</param>
        private void RaiseItemSelectedEvent(int selectedIndex)
        {
            _ItemSelected?.Invoke(this, new ItemSelectedEventArgs(selectedIndex));
        }
        #endregion
        #endregion
    }
}
