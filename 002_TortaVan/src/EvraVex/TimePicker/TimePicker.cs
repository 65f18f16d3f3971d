using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using EvraVex.DatePicker;

namespace EvraVex.TimePicker
{
    /// <summary>
    /// Time twin of DatePicker: rolling hour and minute columns (minutes in steps of
    /// MinuteInterval), plus an AM/PM column when Show24HourTime is false. SelectedTime is text,
    /// "HH:mm" in 24-hour mode and "hh:mm tt" otherwise; either form is accepted when set.
    /// </summary>
    public partial class TimePicker : UserControl
    {
        #region Private Declaration..
        private static readonly string[] timeFormats = { "HH:mm", "H:mm", "hh:mm tt", "h:mm tt", "HH:mm:ss" };
        private string _LabelText = "Time";
        private int _DateButtonWidth = 200;
        /// <summary>
        /// Height of the control saved just before the list opens and restored when it closes.
        /// </summary>
        private int _LableCustomHeight;
        private int _DatePanelHeight = 200;
        private int _SpaceBetweenTime = 2;
        private int _TextHeight = 40;
        private int _MinuteInterval = 1;
        private bool _ShowSelectDateOption = true;
        private bool _Show24HourTime = false;
        private Color _TimeBackColor = Color.FromArgb(0, 100, 255);
        private Color _TimeForeColor = Color.White;
        private Color _SelectionBackColor = Color.FromArgb(6, 10, 151);
        UIPicker pnlHour;
        UIPicker pnlMinute;
        UIPicker pnlAmPm;
        /// <summary>
        /// Hours and minutes since midnight.
        /// </summary>
        private TimeSpan _SelectedTime = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, 0);
        #endregion

        #region Constructor
        public TimePicker()
        {
            this.InitializeComponent();

            pnlHour = new UIPicker();
            pnlHour.SelectedIndexChanged += PnlTime_SelectedIndexChanged;
            pnlView.Controls.Add(pnlHour);

            pnlMinute = new UIPicker();
            pnlMinute.SelectedIndexChanged += PnlTime_SelectedIndexChanged;
            pnlView.Controls.Add(pnlMinute);

            pnlAmPm = new UIPicker();
            pnlAmPm.SelectedIndexChanged += PnlTime_SelectedIndexChanged;
            pnlView.Controls.Add(pnlAmPm);

            this.pnlView.Visible = false;
            this.Height = this.lbLabelText.Height + 2;
            SetItems();
            SetTime();

            this.pnlView.LostFocus += PnlView_LostFocus;
            this.btnShowList.LostFocus += PnlView_LostFocus;

            this.ResizeControl();
        }
        #endregion Constructor

        #region Properties
        [Category("Custom Properties")]
        [DisplayName("Label Text")]
        public string LabelText
        {
            get { return _LabelText; }
            set
            {
                this._LabelText = value;
                this.lbLabelText.Text = this._LabelText;
                this.Invalidate();
            }
        }

        [Category("Custom Properties")]
        [DisplayName("Date Button Width")]
        public int DateButtonWidth
        {
            get { return _DateButtonWidth; }
            set
            {
                _DateButtonWidth = value;
                if (_DateButtonWidth > 0)
                {
                    this.btnShowList.Width = _DateButtonWidth;
                }
                ResizeControl();
            }
        }

        [Category("Custom Properties")]
        [DisplayName("Show Select Date Option")]
        public bool ShowSelectDateOption
        {
            get { return _ShowSelectDateOption; }
            // As in DatePicker: when false the header is hidden and the columns fill the control.
            set
            {
                _ShowSelectDateOption = value;
                this.pnlTopControl.Visible = this._ShowSelectDateOption;
                this.pnlView.Visible = !this._ShowSelectDateOption;
                this.pnlView.Dock = this._ShowSelectDateOption ? DockStyle.Right : DockStyle.Fill;
                ResizeControl();
            }
        }

        [Category("Custom Properties")]
        [DisplayName("Date Panel Height")]
        public int DatePanelHeight
        {
            get { return _DatePanelHeight; }
            set
            {
                if (value > 0)
                {
                    _DatePanelHeight = value;
                    this.Height = this.ShowSelectDateOption ? this.pnlTopControl.Height + _DatePanelHeight : _DatePanelHeight;
                }
                ResizeControl();
            }
        }

        [Category("Custom Properties")]
        [DisplayName("Time Back Color")]
        public Color TimeBackColor
        {
            get { return _TimeBackColor; }
            set
            {
                _TimeBackColor = value;
                pnlHour.ControlBackColor = pnlMinute.ControlBackColor = pnlAmPm.ControlBackColor = value;
            }
        }

        [Category("Custom Properties")]
        [DisplayName("Selection Back Color")]
        public Color SelectionBackColor
        {
            get { return _SelectionBackColor; }
            set
            {
                _SelectionBackColor = value;
                pnlHour.SelectionBackColor = pnlMinute.SelectionBackColor = pnlAmPm.SelectionBackColor = value;
            }
        }

        /// <summary>
        /// UIPicker gives the colour only to labels added later, so the columns are refilled.
        /// </summary>
        [Category("Custom Properties")]
        [DisplayName("Time Fore Color")]
        public Color TimeForeColor
        {
            get { return _TimeForeColor; }
            set
            {
                _TimeForeColor = value;
                pnlHour.ItemForeColor = pnlMinute.ItemForeColor = pnlAmPm.ItemForeColor = value;
                SetItems();
                SetTime();
            }
        }

        [Category("Custom Properties")]
        [DisplayName("Space Between Time")]
        public int SpaceBetweenTime
        {
            get { return _SpaceBetweenTime; }
            set
            {
                _SpaceBetweenTime = value;
                this.ResizeControl();
            }
        }

        [Category("Custom Properties")]
        [DisplayName("Text Height")]
        public int TextHeight
        {
            get { return _TextHeight; }
            set
            {
                _TextHeight = value;
                ResizeControl();
            }
        }

        /// <summary>
        /// Step of the minute column, 1 to 30. The selected minute itself is kept.
        /// </summary>
        [Category("Custom Properties")]
        [DisplayName("Minute Interval")]
        public int MinuteInterval
        {
            get { return _MinuteInterval; }
            set
            {
                _MinuteInterval = Math.Max(1, Math.Min(30, value));
                SetItems();
                SetTime();
            }
        }

        [Category("Custom Properties")]
        [DisplayName("Show 24 Hour Time")]
        public bool Show24HourTime
        {
            get { return _Show24HourTime; }
            set
            {
                _Show24HourTime = value;
                SetItems();
                SetTime();
                ResizeControl();
            }
        }

        /// <summary>
        /// "HH:mm" in 24-hour mode, "hh:mm tt" otherwise. Text in neither form is ignored.
        /// </summary>
        [Browsable(false)]
        [Description("Selected Time")]
        public string SelectedTime
        {
            get
            {
                return DateTime.Today.Add(_SelectedTime).ToString(_Show24HourTime ? "HH:mm" : "hh:mm tt", CultureInfo.InvariantCulture);
            }
            set
            {
                DateTime time;
                if (value != null && DateTime.TryParseExact(value.Trim(), timeFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out time))
                {
                    _SelectedTime = new TimeSpan(time.Hour, time.Minute, 0);
                    SetTime();
                }
            }
        }
        #endregion Properties

        #region Private Methods
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            this.ResizeControl();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            PnlView_LostFocus(this.btnShowList, e);
        }

        private void PnlView_LostFocus(object sender, EventArgs e)
        {
            if (_ShowSelectDateOption && !this.btnShowList.Focused && !this.pnlView.Focused)
            {
                ShowDropdownList(false);
            }
        }

        /// <summary>
        /// Hour and minute columns share the width equally; in 12-hour mode the AM/PM column
        /// takes a fifth and the other two two fifths each.
        /// </summary>
        private void ResizeControl()
        {
            this.lbLabelText.Width = this.Width - this.btnShowList.Width - 10;
            if (!this.pnlView.Visible)
            {
                this.pnlTopControl.Height = this.Height;
            }
            if (pnlAmPm == null)
            {
                return;
            }
            int columns = _Show24HourTime ? 2 : 3;
            int free = pnlView.ClientRectangle.Width - (_SpaceBetweenTime * (columns + 1));
            int height = pnlView.Height - (_SpaceBetweenTime * 2) - 2;
            pnlHour.Bounds = new Rectangle(_SpaceBetweenTime, _SpaceBetweenTime, _Show24HourTime ? free / 2 : free * 40 / 100, height);
            pnlMinute.Bounds = new Rectangle(pnlHour.Right + _SpaceBetweenTime, _SpaceBetweenTime, pnlHour.Width, height);
            pnlAmPm.Bounds = new Rectangle(pnlMinute.Right + _SpaceBetweenTime, _SpaceBetweenTime, free * 20 / 100, height);
            pnlAmPm.Visible = !_Show24HourTime;
            // A resized UIPicker rolls back to its first item, so the columns are rolled back to
            // the selected time.
            SetTime();
        }

        /// <summary>
        /// Fills the hour column (00-23, or 01-12 in 12-hour mode), the minute column and AM/PM.
        /// </summary>
        private void SetItems()
        {
            pnlHour.ClearAllItem();
            for (int i = _Show24HourTime ? 0 : 1; i <= (_Show24HourTime ? 23 : 12); i++)
            {
                pnlHour.AddItems(i.ToString("00"));
            }
            pnlAmPm.ClearAllItem();
            pnlAmPm.AddItems("AM");
            pnlAmPm.AddItems("PM");
            pnlMinute.ClearAllItem();
            for (int i = 0; i < 60; i += _MinuteInterval)
            {
                pnlMinute.AddItems(i.ToString("00"));
            }
        }

        /// <summary>
        /// Shows the selected time on the button and, unless SetToPicker is false, rolls the
        /// columns to it (the minute column to the step at or below the minute).
        /// </summary>
        private void SetTime(bool SetToPicker = true)
        {
            this.btnShowList.Text = SelectedTime;
            if (SetToPicker)
            {
                int hour = _SelectedTime.Hours;
                pnlHour.SelectedItemText = (_Show24HourTime ? hour : (hour + 11) % 12 + 1).ToString("00");
                pnlMinute.SelectedItemText = (_SelectedTime.Minutes / _MinuteInterval * _MinuteInterval).ToString("00");
                pnlAmPm.SelectedItemText = hour < 12 ? "AM" : "PM";
            }
        }

        private void CalculateTime()
        {
            int hour, minute;
            if (!Int32.TryParse(pnlHour.SelectedItemText, out hour) || !Int32.TryParse(pnlMinute.SelectedItemText, out minute))
            {
                return;
            }
            if (!_Show24HourTime)
            {
                hour = hour % 12 + (pnlAmPm.SelectedItemText == "PM" ? 12 : 0);
            }
            _SelectedTime = new TimeSpan(hour, minute, 0);
            SetTime(false);
        }

        private void ShowDropdownList(bool IsShowList)
        {
            if (IsShowList)
            {
                _LableCustomHeight = this.Height;
                this.pnlView.Dock = DockStyle.Fill;
                this.pnlView.Visible = true;
                this.pnlView.Height = this.DatePanelHeight;
                this.Height = this.pnlTopControl.Height + this.DatePanelHeight + 10;
                SetTime();
                this.BringToFront();
                this.pnlView.Focus();
            }
            else
            {
                if (_LableCustomHeight > 0)
                {
                    this.Height = _LableCustomHeight;
                }
                this.pnlView.Visible = false;
            }
        }
        #endregion Private Methods

        #region Events
        private void BtnShowList_Click(object sender, EventArgs e)
        {
            this.ShowDropdownList(!this.pnlView.Visible);
        }

        private void PnlTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.CalculateTime();
        }
        #endregion
    }
}
