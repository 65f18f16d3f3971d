using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using EvraVex.DatePicker;

namespace EvraVex.TimePicker
{
    /// <summary>
    /// Time twin of DatePicker as FormDateTimePopup shows it: rolling hour (00-23) and minute
    /// columns (minutes in steps of MinuteInterval) fill the control. SelectedTime is "HH:mm" text;
    /// the designer's "hh:mm tt" is accepted when set. LabelText, DateButtonWidth, DatePanelHeight,
    /// TextHeight, Show24HourTime and ShowSelectDateOption only keep the designer's values: the
    /// popup always shows the 24-hour columns, with no drop-down header.
    /// </summary>
    public class TimePicker : UserControl
    {
        #region Private Declaration..
        private static readonly string[] timeFormats = { "HH:mm", "hh:mm tt" };
        private int _SpaceBetweenTime = 2;
        private int _MinuteInterval = 1;
        UIPicker pnlHour = new UIPicker();
        UIPicker pnlMinute = new UIPicker();
        /// <summary>
        /// Hours and minutes since midnight.
        /// </summary>
        private TimeSpan _SelectedTime = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, 0);
        #endregion

        #region Constructor
        public TimePicker()
        {
            // UIPicker places and selects its rows by a fixed item height, so the font must not
            // scale them.
            this.AutoScaleMode = AutoScaleMode.None;
            pnlHour.SelectedIndexChanged += PnlTime_SelectedIndexChanged;
            this.Controls.Add(pnlHour);
            pnlMinute.SelectedIndexChanged += PnlTime_SelectedIndexChanged;
            this.Controls.Add(pnlMinute);
            SetItems();
            this.ResizeControl();
        }
        #endregion Constructor

        #region Properties
        public string LabelText { get; set; }
        public int DateButtonWidth { get; set; }
        public int DatePanelHeight { get; set; }
        public int TextHeight { get; set; }
        public bool Show24HourTime { get; set; }
        public bool ShowSelectDateOption { get; set; }

        public Color TimeBackColor
        {
            get { return pnlHour.ControlBackColor; }
            set { pnlHour.ControlBackColor = pnlMinute.ControlBackColor = value; }
        }

        public Color SelectionBackColor
        {
            get { return pnlHour.SelectionBackColor; }
            set { pnlHour.SelectionBackColor = pnlMinute.SelectionBackColor = value; }
        }

        /// <summary>
        /// UIPicker gives the colour only to labels added later, so the columns are refilled.
        /// </summary>
        public Color TimeForeColor
        {
            get { return pnlHour.ItemForeColor; }
            set
            {
                pnlHour.ItemForeColor = pnlMinute.ItemForeColor = value;
                SetItems();
                SetTime();
            }
        }

        public int SpaceBetweenTime
        {
            get { return _SpaceBetweenTime; }
            set
            {
                _SpaceBetweenTime = value;
                this.ResizeControl();
            }
        }

        /// <summary>
        /// Step of the minute column, 1 to 30. The selected minute itself is kept.
        /// </summary>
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

        public string SelectedTime
        {
            get
            {
                return DateTime.Today.Add(_SelectedTime).ToString("HH:mm", CultureInfo.InvariantCulture);
            }
            set
            {
                DateTime time;
                if (DateTime.TryParseExact(value, timeFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out time))
                {
                    _SelectedTime = time.TimeOfDay;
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

        /// <summary>
        /// Hour and minute columns share the width equally.
        /// </summary>
        private void ResizeControl()
        {
            int width = (this.ClientSize.Width - (_SpaceBetweenTime * 3)) / 2;
            int height = this.ClientSize.Height - (_SpaceBetweenTime * 2);
            pnlHour.Bounds = new Rectangle(_SpaceBetweenTime, _SpaceBetweenTime, width, height);
            pnlMinute.Bounds = new Rectangle(pnlHour.Right + _SpaceBetweenTime, _SpaceBetweenTime, width, height);
            // A resized UIPicker rolls back to its first item, so the columns are rolled back to
            // the selected time.
            SetTime();
        }

        private void SetItems()
        {
            pnlHour.ClearAllItem();
            for (int i = 0; i <= 23; i++)
            {
                pnlHour.AddItems(i.ToString("00"));
            }
            pnlMinute.ClearAllItem();
            for (int i = 0; i < 60; i += _MinuteInterval)
            {
                pnlMinute.AddItems(i.ToString("00"));
            }
        }

        /// <summary>
        /// Rolls the columns to the selected time (the minute column to the step at or below the
        /// minute).
        /// </summary>
        private void SetTime()
        {
            pnlHour.SelectedItemText = _SelectedTime.Hours.ToString("00");
            pnlMinute.SelectedItemText = (_SelectedTime.Minutes / _MinuteInterval * _MinuteInterval).ToString("00");
        }
        #endregion Private Methods

        #region Events
        private void PnlTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            int hour, minute;
            if (Int32.TryParse(pnlHour.SelectedItemText, out hour) && Int32.TryParse(pnlMinute.SelectedItemText, out minute))
            {
                _SelectedTime = new TimeSpan(hour, minute, 0);
            }
        }
        #endregion
    }
}
