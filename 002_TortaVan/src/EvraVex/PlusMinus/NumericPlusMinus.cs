/*
 * A numeric stepper that shows a decimal value in a label between a minus and a plus button, with
 * an optional units label. Value clamps every assignment to Minimum and Maximum and writes the
 * result into the label. The buttons change Value by Increment on mouse-up and then raise the
 * matching MouseUp event. Their Click events are only relayed and change nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvraVex.PlusMinus
{
    public partial class NumericPlusMinus : UserControl
    {
        private decimal _value;

        public NumericPlusMinus()
        {
            InitializeComponent();
        }

        #region Properties

        [Description("The amount to increment when plus or miunus are clicked")]
        public decimal Increment { get; set; }

        [Description("The minimum value that can be entered")]
        public decimal Minimum { get; set; }

        [Description("The maximum value that can be entered")]
        public decimal Maximum { get; set; }

        /// <summary>
        /// Reads and writes the value label directly, without clamping or updating Value.
        /// </summary>
        public override string Text
        {
            get { return labelText.Text; }
            set { labelText.Text = value; }
        }

        public string Units {
            get { return labelUnits.Text; }
            set { 
                // An empty string hides the units label and widens the value label to 99. Any
                // other text shows the units label at width 75.
                if(value == string.Empty)
                {
                    labelText.Width = 99;
                    labelUnits.Visible = false;
                } else
                {
                    labelText.Width = 75;
                    labelUnits.Visible = true;
                }
                labelUnits.Text = value;
            }
        }
       

        [Description("The value associated with the control")]
        public decimal Value
        {
            get { return _value; }
            set
            {
                // Minimum and Maximum default to 0, so until Maximum is set, every value clamps to
                // 0. With a range of 0 to 10, an increment of 3 and a value of 9, plus gives 12,
                // which is stored as 10.
                if(value < Minimum)
                {
                    _value = Minimum;
                } else if (value > Maximum)
                {
                    _value = Maximum;
                } else
                {
                    _value = value;
                }

                labelText.Text = _value.ToString();
            }

        }

        #endregion Properties

        #region Events


        public event EventHandler MinusButtonClick;

        public event EventHandler PlusButtonClick;

        public event MouseEventHandler MinusButtonMouseUp;

        public event MouseEventHandler PlusButtonMouseUp;

        #endregion Events

        #region Methods

        private void buttonMinus_Click(object sender, EventArgs e)
        {
            if (this.MinusButtonClick != null)
            {
                this.MinusButtonClick(this, e);
            }
        }

        private void buttonPlus_Click(object sender, EventArgs e)
        {
            if (this.PlusButtonClick != null)
            {
                this.PlusButtonClick(this, e);
            }
        }

        private void buttonMinus_MouseUp(object sender, MouseEventArgs e)
        {

            // The value is changed before the event is raised, so handlers see the new clamped
            // value.
            Value -= Increment;

            if (this.MinusButtonMouseUp != null)
            {
                this.MinusButtonMouseUp(this, e);
            }

        }

        private void buttonPlus_MouseUp(object sender, MouseEventArgs e)
        {
            Value += Increment;

            if (this.PlusButtonMouseUp != null)
            {
                this.PlusButtonMouseUp(this, e);
            }
        }

        private void labelText_Click(object sender, EventArgs e)
        {
            // A click on the value label is raised as a click on the whole control.
            this.OnClick(e);
        }

        private void labelText_MouseDown(object sender, MouseEventArgs e)
        {
            // The label is tinted while pressed and set to white on release as press feedback.
            labelText.BackColor = Color.PowderBlue;
        }

        private void labelText_MouseUp(object sender, MouseEventArgs e)
        {
            labelText.BackColor = Color.White;
        }

        #endregion Methods
    }
}
