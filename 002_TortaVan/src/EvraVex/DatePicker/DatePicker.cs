/*
 * A composite date picker that shows the chosen date as text on a button and lets the user pick
 * day, month and year from three UIPicker columns inside a panel. The panel either drops down
 * under a header row, grown and shrunk by ShowDropdownList and collapsed on lost focus, or fills
 * the whole control when ShowSelectDateOption is false. A change in the month or year column
 * rebuilds the day list for that month's length; any column change rebuilds a DateTime in
 * CalculateDate and raises SelectedDateChanged. SetDate pushes a date back into the button text
 * and the columns. Month text can be culture names, two-digit numbers or a custom list.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;

namespace EvraVex.DatePicker
{
    [DefaultEvent("SelectedDateChanged")]
    public partial class DatePicker : UserControl
    {
        #region Private Declaration..
        private string _LabelText = "Date";
        private string _DateFormat = "dd-MM-yyyy";
        private int _DateButtonWidth = 200;
        private int _LableCustomHeight;
        private int _DatePanelHeight = 200;
        private int _SpaceBetweenDate = 2;
        private int _TextHeight = 40;
        private bool _ShowSelectDateOption = true;
        private bool _ShowMonthAsNumber = false;
        private Color _DateBackColor = Color.FromArgb(0, 100, 255);
        private Color _DateForeColor = Color.White;
        private Color _SelectionBackColor = Color.FromArgb(6, 10, 151);
        private List<string> _CustomMonthNames = new List<string>();
        /// <summary>
        /// These field-initialised pickers are replaced by new instances in the constructor before
        /// any use.
        /// </summary>
        UIPicker pnlDay = new UIPicker();
        UIPicker pnlMonth = new UIPicker();
        UIPicker pnlYear = new UIPicker();
        private DateTime _SelectedDate = DateTime.Now;
        /// <summary>
        /// Handlers are kept in the private delegate below, which CalculateDate raises after every
        /// column change.
        /// </summary>
        public event EventHandler SelectedDateChanged
        {
            add
            {
                onSelectedDateChanged += value;
            }
            remove
            {
                onSelectedDateChanged -= value;
            }
        }
        private EventHandler onSelectedDateChanged;
        #endregion

        #region Constructor
        public DatePicker()
        {
            // The designer controls must exist before the pickers are added to pnlView and before
            // any sizing reads their sizes.
            this.InitializeComponent();

            pnlDay = new UIPicker();
            pnlDay.SelectedIndexChanged += PnlDate_SelectedIndexChanged;
            pnlView.Controls.Add(pnlDay);

            pnlMonth = new UIPicker();
            pnlMonth.SelectedIndexChanged += PnlMonth_SelectedIndexChanged;
            pnlView.Controls.Add(pnlMonth);

            pnlYear = new UIPicker();
            pnlYear.SelectedIndexChanged += PnlYear_SelectedIndexChanged;
            pnlView.Controls.Add(pnlYear);

            // Starts collapsed: only the header row is visible, so the height is the label height
            // plus 2 for the border.
            this.pnlView.Visible = false;
            this.Height = this.lbLabelText.Height + 2;
            // The three lists are filled before SelectedDate is assigned, because SetDate only
            // selects in a column whose TotalItems is above zero.
            SetDay(31);
            SetMonth();
            SetYear();
            this.SelectedDate = DateTime.Now;

            // Focus leaving either the panel or the button goes through PnlView_LostFocus, which
            // collapses the dropdown.
            this.pnlView.LostFocus += PnlView_LostFocus;
            this.btnShowList.LostFocus += BtnShowList_LostFocus;

            this.ResizeControl();
        }

        #endregion Constructor

        #region Properties  
        [Category("Custom Properties")]
        [DisplayName("Label Text")]
        public string LabelText
        {
            get
            {
                return _LabelText;
            }

            set
            {
                this._LabelText = value;
                this.lbLabelText.Text = this._LabelText;
                this.lbLabelText.Refresh();
                this.Invalidate();
            }
        }

        [Category("Custom Properties")]
        [DisplayName("Date Format")]
        public string DateFormat
        {
            get
            {
                return _DateFormat;
            }

            // Only this class can change the format. Blank or whitespace-only input falls back to
            // dd-MM-yyyy, and the button text is redrawn in the new format.
            private set
            {
                this._DateFormat = value;
                if (this._DateFormat.Trim() == "")
                {
                    this._DateFormat = "dd-MM-yyyy";
                }
                SetDate(_SelectedDate);
                this.btnShowList.Refresh();
                this.Invalidate();
            }
        }

        [Category("Custom Properties")]
        [DisplayName("Date Button Width")]
        public int DateButtonWidth
        {
            get
            {
                return _DateButtonWidth;
            }
            set
            {
                _DateButtonWidth = value;
                // Zero or negative widths are stored but not applied. A positive width is
                // right-aligned with a 3-pixel gap: for Width 464 and 200, the button goes to x =
                // 261, y = 4.
                if (_DateButtonWidth > 0)
                {
                    this.btnShowList.Width = _DateButtonWidth;
                    this.btnShowList.Location = new Point(this.Width - _DateButtonWidth - 3, 4);
                    this.btnShowList.Refresh();
                }
                ResizeControl();
            }
        }

        [Category("Custom Properties")]
        [DisplayName("Show Select Date Option")]
        public bool ShowSelectDateOption
        {
            get
            {
                return _ShowSelectDateOption;
            }
            set
            {
                _ShowSelectDateOption = value;
                // True shows the header with its button and hides the panel until it is opened,
                // docked right. False hides the header and keeps the panel always visible, filling
                // the control.
                this.pnlTopControl.Visible = this._ShowSelectDateOption;
                this.pnlView.Visible = !this._ShowSelectDateOption;
                if (this._ShowSelectDateOption)
                {
                    this.pnlView.Dock = System.Windows.Forms.DockStyle.Right;
                }
                else
                {
                    this.pnlView.Dock = System.Windows.Forms.DockStyle.Fill;
                }
                ResizeControl();
            }
        }

        [Category("Custom Properties")]
        [DisplayName("Date Panel Height")]
        public int DatePanelHeight
        {
            get
            {
                return _DatePanelHeight;
            }
            set
            {
                if (_DatePanelHeight > 0)
                {
                    _DatePanelHeight = value;
                    // In dropdown mode, the control's height is the header height plus the panel
                    // height. Otherwise the panel is the whole control.
                    if (this.ShowSelectDateOption)
                    {
                        this.Height = this.pnlTopControl.Height + _DatePanelHeight;
                    }
                    else
                    {
                        this.Height = _DatePanelHeight;
                    }
                }
                ResizeControl();
            }
        }

        [Category("Custom Properties")]
        [DisplayName("Date Back Color")]
        public Color DateBackColor
        {
            get
            {
                return _DateBackColor;
            }

            set
            {
                _DateBackColor = value;
                // Colours are passed on to all three columns; no repaint of this control is
                // requested here.
                this.pnlDay.ControlBackColor = _DateBackColor;
                this.pnlMonth.ControlBackColor = _DateBackColor;
                this.pnlYear.ControlBackColor = _DateBackColor;
            }
        }

        [Category("Custom Properties")]
        [DisplayName("Selection Back Color")]
        public Color SelectionBackColor
        {
            get
            {
                return _SelectionBackColor;
            }

            set
            {
                _SelectionBackColor = value;
                this.pnlDay.SelectionBackColor = _SelectionBackColor;
                this.pnlMonth.SelectionBackColor = _SelectionBackColor;
                this.pnlYear.SelectionBackColor = _SelectionBackColor;
            }
        }

        [Category("Custom Properties")]
        [DisplayName("Date Fore Color")]
        public Color DateForeColor
        {
            get
            {
                return _DateForeColor;
            }

            set
            {
                _DateForeColor = value;
                this.pnlDay.ItemForeColor = _DateForeColor;
                this.pnlMonth.ItemForeColor = _DateForeColor;
                this.pnlYear.ItemForeColor = _DateForeColor;
            }
        }

        [Category("Custom Properties")]
        [DisplayName("Space Between Date")]
        public int SpaceBetweenDate
        {
            get
            {
                return _SpaceBetweenDate;
            }
            set
            {
                _SpaceBetweenDate = value;
                this.ResizeControl();
            }
        }

        [Category("Custom Properties")]
        [DisplayName("Show Month As Number")]
        [Browsable(true)]
        public bool ShowMonthAsNumber
        {
            get
            {
                return _ShowMonthAsNumber;
            }
            set
            {
                _ShowMonthAsNumber = value;
                // Rebuilds the month list as two-digit numbers or culture month names. Custom
                // names, when any were added, take precedence either way.
                this.SetMonth();
            }
        }

        [Category("Custom Properties")]
        [DisplayName("Text Height")]
        public int TextHeight
        {
            get
            {
                return _TextHeight;
            }
            set
            {
                _TextHeight = value;
                ResizeControl();
            }
        }

        [Browsable(false)]
        [Description("Selected Date")]
        public DateTime SelectedDate
        {
            get
            {
                return _SelectedDate;
            }
            set
            {
                // Stores the date, then writes it to the button text and selects it in all three
                // columns.
                _SelectedDate = value;
                SetDate(_SelectedDate);
            }
        }
        #endregion Properties  

        #region Private Methods
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Keeps the label width and the column layout in step with the new size.
            this.ResizeControl();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            // The button is passed as sender. The handler ignores the sender and checks the focus
            // of both the button and the panel.
            PnlView_LostFocus(this.btnShowList, e);
        }

        private void BtnShowList_LostFocus(object sender, EventArgs e)
        {
            PnlView_LostFocus(sender, e);
        }

        private void PnlView_LostFocus(object sender, EventArgs e)
        {
            // Collapses only in dropdown mode, and only when neither the button nor the panel
            // holds focus, so moving between them keeps the list open.
            if (_ShowSelectDateOption)
            {
                if (!this.btnShowList.Focused && !this.pnlView.Focused)
                {
                    ShowDropdownList(false);
                }
            }
        }

        private int GetCustomMonthIndex(string MonthName)
        {
            // Returns the 1-based position of the month column's selected text in the custom list,
            // so the third name gives 3. Text that is not found, or a position past 12, yields 1.
            int monthIndex = 0;
            for (int i = 0; i < _CustomMonthNames.Count; i++)
            {
                if (_CustomMonthNames[i] == pnlMonth.SelectedItemText)
                {
                    monthIndex = i + 1;
                    break;
                }
            }
            if (monthIndex < 1 || monthIndex > 12)
            {
                monthIndex = 1;
            }
            return monthIndex;
        }

        /// <summary>
        /// Set all 12 month names as per your requirement
        /// </summary>
        [Description("Set all 12 month names as per your requirement")]
        public void AddCustomMonthName(string MonthName)
        {
            // Blank names are skipped. The month list is rebuilt on every call, and SetMonth uses
            // at most the first 12 names.
            if (MonthName.Trim().Length > 0)
            {
                _CustomMonthNames.Add(MonthName);
            }
            this.SetMonth();
        }

        private void ResizeControl(bool RefreshPanel = true)
        {
            // The label takes the width left beside the button, minus 10 pixels. While the panel
            // is hidden, the header fills the whole control height.
            int currentWidth = this.Width;
            int labelWidth = this.lbLabelText.Width;
            int buttonWidth = this.btnShowList.Width;
            this.lbLabelText.Width = currentWidth - buttonWidth - 10;
            if (!this.pnlView.Visible)
            {
                this.pnlTopControl.Height = this.Height;
            }

            if (pnlDay != null)
            {
                // Columns split the panel's client width, less four gaps, as 25/50/25 percent with
                // integer division. For width 265 and gap 2: 257 gives day 64, month 128 and year
                // 64, at x = 2, 68 and 198. Each column is the panel height minus two gaps and 2
                // more pixels.
                pnlDay.Location = new Point(_SpaceBetweenDate, _SpaceBetweenDate);
                pnlDay.Width = (pnlView.ClientRectangle.Width - (_SpaceBetweenDate * 4)) * 25 / 100;
                pnlDay.Height = (pnlView.Height - (SpaceBetweenDate * 2) - 2);
            }

            if (pnlMonth != null)
            {
                pnlMonth.Location = new Point(pnlDay.Right + SpaceBetweenDate, _SpaceBetweenDate);
                pnlMonth.Width = (pnlView.ClientRectangle.Width - (_SpaceBetweenDate * 4)) * 50 / 100;
                pnlMonth.Height = (pnlView.Height - (SpaceBetweenDate * 2) - 2);
            }

            if (pnlYear != null)
            {
                pnlYear.Location = new Point(pnlMonth.Right + SpaceBetweenDate, _SpaceBetweenDate);
                pnlYear.Width = (pnlView.ClientRectangle.Width - (_SpaceBetweenDate * 4)) * 25 / 100;
                pnlYear.Height = (pnlView.Height - (SpaceBetweenDate * 2) - 2);
            }
        }

        private void SetDate(DateTime? _DateTime = null, bool SetToPicker = true)
        {
            // A null date means the current time.
            if (!_DateTime.HasValue)
            {
                _DateTime = DateTime.Now;
            }
            // The button always shows the date in _DateFormat. SetToPicker false updates only this
            // text, as CalculateDate does after reading the columns.
            this.btnShowList.Text = _DateTime.Value.ToString(_DateFormat);
            if (SetToPicker)
            {
                if (pnlYear.TotalItems > 0)
                {
                    pnlYear.SelectedItemText = _DateTime.Value.Year.ToString();
                }
                if (pnlMonth.TotalItems > 0)
                {
                    if (_CustomMonthNames.Count == 0)
                    {
                        if (!_ShowMonthAsNumber)
                        {
                            // Month text must match how SetMonth filled the column: the full name
                            // from "MMMM" matches GetMonthName entries, and "00" matches the
                            // padded numbers.
                            pnlMonth.SelectedItemText = _DateTime.Value.ToString("MMMM");
                        }
                        else
                        {
                            pnlMonth.SelectedItemText = _DateTime.Value.Month.ToString("00");
                        }
                    }
                    else
                    {
                        int index = 0;
                        if (_DateTime.Value.Month > _CustomMonthNames.Count)
                        {
                            index = 1;
                        }
                        else
                        {
                            // A custom list is indexed by month minus one, so March selects the
                            // third custom name.
                            index = _DateTime.Value.Month - 1;
                        }
                        string monthName = _CustomMonthNames[index];
                        pnlMonth.SelectedItemText = monthName;
                    }
                }
                if (pnlDay.TotalItems > 0)
                {
                    // Day items carry no padding, so the day is written as an unpadded number to
                    // match them.
                    pnlDay.SelectedItemText = _DateTime.Value.Day.ToString();
                }
            }
        }

        private void SetDay(int TotalDays = 31)
        {
            // The previously selected day is kept where the new month allows it and otherwise
            // clamped to the last day. Selecting 31 and then February 2023 (28 days) selects 28.
            int dayIndex = 0;
            if (pnlDay.SelectedItemText.Length > 0)
            {
                dayIndex = Convert.ToInt32(pnlDay.SelectedItemText);
            }
            // Items are cleared first, so the list always holds exactly 1 to TotalDays.
            pnlDay.ClearAllItem();
            for (int i = 1; i <= TotalDays; i++)
            {
                pnlDay.AddItems(i.ToString());
            }
            if (dayIndex < TotalDays)
            {
                pnlDay.SelectedItemText = dayIndex.ToString();
            }
            else
            {
                pnlDay.SelectedItemText = TotalDays.ToString();
            }
        }

        private void SetMonth()
        {
            // Clears the month column before refilling it; the previous selection is not restored
            // here.
            pnlMonth.ClearAllItem();
            if (_CustomMonthNames.Count == 0)
            {
                for (int i = 1; i <= 12; i++)
                {
                    if (this.ShowMonthAsNumber)
                    {
                        pnlMonth.AddItems(i.ToString("00"));
                    }
                    else
                    {
                        pnlMonth.AddItems(CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(i));
                    }
                }
            }
            else
            {
                for (int i = 0; i < _CustomMonthNames.Count; i++)
                {
                    if (i >= 12)
                    {
                        break;
                    }
                    pnlMonth.AddItems(_CustomMonthNames[i]);
                }

            }
        }

        private void SetYear()
        {
            // A fixed range of 101 years from 1950 to 2050. Items are appended without clearing,
            // so this fills the list once, from the constructor.
            for (int i = 1950; i <= 2050; i++)
            {
                pnlYear.AddItems(i.ToString());
            }
        }

        private void CalculateDate()
        {
            string processString = "";
            if (_CustomMonthNames.Count == 0)
            {
                // Builds day-month-year text, for example "5-March-2024", "5-03-2024", or
                // "5-3-2024" for custom index 3. Each matches one of the three formats below.
                processString = this.pnlDay.SelectedItemText + "-" + this.pnlMonth.SelectedItemText + "-" + this.pnlYear.SelectedItemText;
            }
            else
            {
                int index = GetCustomMonthIndex(this.pnlMonth.SelectedItemText);
                processString = this.pnlDay.SelectedItemText + "-" + index.ToString() + "-" + this.pnlYear.SelectedItemText;
            }
            // This local hides the field of the same name. The field is updated only through the
            // SelectedDate property two lines below.
            DateTime _SelectedDate = DateTime.Now;
            // If no format matches, TryParseExact sets the out value to DateTime.MinValue, and
            // that value is what gets stored.
            DateTime.TryParseExact(processString, new string[] { "d-MMMM-yyyy", "d-MM-yyyy", "d-M-yyyy" }, CultureInfo.CurrentCulture, DateTimeStyles.None, out _SelectedDate);
            this.SelectedDate = _SelectedDate;
            // Rewrites the button text without writing back into the columns the date was just
            // read from.
            this.SetDate(_SelectedDate, false);
            if (onSelectedDateChanged != null)
            {
                onSelectedDateChanged(this, new System.EventArgs());
            }
        }

        private void ShowDropdownList(bool IsShowList)
        {
            if (IsShowList)
            {
                // Saves the collapsed height so that closing can restore it.
                _LableCustomHeight = this.Height;
                this.pnlView.Dock = DockStyle.Fill;
                this.pnlView.Visible = true;
                this.pnlView.Height = this.DatePanelHeight;
                // The control grows to the header plus the panel, plus 10 pixels.
                this.Height = this.pnlTopControl.Height + this.DatePanelHeight + 10;
                DateTime selectedDate = DateTime.Now;
                // The columns are seeded from the button text parsed with _DateFormat. If that
                // fails, the stored _SelectedDate is used.
                if (!DateTime.TryParseExact(this.btnShowList.Text, _DateFormat, CultureInfo.CurrentCulture, DateTimeStyles.None, out selectedDate))
                {
                    selectedDate = _SelectedDate;
                }
                SetDate(selectedDate);
                // Brings the enlarged control in front of its siblings. Focusing the panel lets
                // its lost-focus handler collapse the list later.
                this.BringToFront();
                this.pnlView.Focus();
            }
            else
            {
                // The height is restored only if the list was opened before and a height was
                // saved.
                if (_LableCustomHeight > 0)
                {
                    this.Height = _LableCustomHeight;
                }
                this.pnlView.Visible = false;
            }
        }
        #endregion  Private Methods

        #region Events
        private void BtnShowList_Click(object sender, EventArgs e)
        {
            // Each click toggles the dropdown between open and closed.
            this.ShowDropdownList(!this.pnlView.Visible);
        }

        private void PnlDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.CalculateDate();
        }

        private void PnlMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            int monthIndex = 0;
            string monthName = pnlMonth.SelectedItemText;
            // Numeric month text parses directly. Otherwise the name is looked up: for culture
            // names, the array index plus 1, so "February" gives 2 and an unknown name gives 0.
            // Custom names use GetCustomMonthIndex.
            Int32.TryParse(monthName, out monthIndex);
            if (monthIndex < 1)
            {
                if (_CustomMonthNames.Count == 0)
                {
                    monthIndex = Array.IndexOf(CultureInfo.CurrentCulture.DateTimeFormat.MonthNames, monthName) + 1;
                }
                else
                {
                    monthIndex = GetCustomMonthIndex(pnlMonth.SelectedItemText);
                }
            }
            // The day list is rebuilt for this month's length in the selected year: February 2024
            // gives 29 and February 2023 gives 28.
            int daysInMonth = DateTime.DaysInMonth(Convert.ToInt32(pnlYear.SelectedItemText), monthIndex);
            SetDay(daysInMonth);
            CalculateDate();
        }

        private void PnlYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A year change can alter February's length, so it reuses the month handler, which
            // rebuilds the days and recomputes the date.
            this.PnlMonth_SelectedIndexChanged(sender, e);
        }
        #endregion
    }
}
