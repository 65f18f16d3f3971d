/*
 * Exercises the combo box drop-down, the pressed-colour button and the panel scroll bar in a shown
 * form, driving them through Control's protected event methods by reflection rather than real
 * input. The combo test reopens the drop-down through OpenDropDown for each check. The button test
 * reads painted pixels rather than properties, and the scroll-bar test checks visibility,
 * placement and scrolling against the panel's geometry.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CustomComboBoxPreview.Custom_Controls;
using EvraVex.PressedButton;
using TortaVan;
using Xunit;

public class ControlsTests : Tests.TestHelpers
{
    /// <summary>
    /// The handler is looked up on Control, but Invoke dispatches virtually, so a custom control's
    /// override runs as it would for a real event.
    /// </summary>
    static void Raise(Control c, string method, EventArgs e)
    {
        typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });
    }

    /// <summary>
    /// Opens the drop-down with the select button, as a tap does, and returns its list.
    /// </summary>
    static Control OpenDropDown(ZenvotiaComboBox combo)
    {
        FieldInfo list = typeof(CustomComboBox).GetField("customComboBoxDropDown", BindingFlags.NonPublic | BindingFlags.Instance);
        // Clearing the cached drop-down first means the wait below can only be met by the list
        // this click opens, not by one left from an earlier open.
        list.SetValue(combo, null);
        ((Button)combo.Controls["btnSelect"]).PerformClick();
        Pump(() => list.GetValue(combo) != null && ((Control)list.GetValue(combo)).Visible);
        return (Control)list.GetValue(combo);
    }

    [Fact]
    public void ComboBoxDropDownSelectsItemAndCancelKeepsIt()
    {
        using (Form form = new Form { Size = new Size(600, 800) })
        {
            ZenvotiaComboBox combo = new ZenvotiaComboBox { Top = 10 };
            form.Controls.Add(combo);
            combo.Items.AddRange(new[] { "A", "B", "C", "D", "E", "F", "G", "H" });
            int changes = 0;
            combo.SelectedIndexChanged += (s, e) => changes++;
            form.Show();

            Control list = OpenDropDown(combo);
            // The fourth item label (index 3) is clicked; selecting it must set SelectedIndex 3
            // and raise SelectedIndexChanged exactly once.
            Raise(list.Controls.Find("pnlItems", true)[0].Controls.OfType<Label>().ElementAt(3), "OnClick", EventArgs.Empty);
            Assert.Equal(3, combo.SelectedIndex);
            Assert.Equal(1, changes);

            list = OpenDropDown(combo);
            ((Button)list.Controls.Find("btnCancel", true)[0]).PerformClick();
            // Cancelling must leave index 3 and raise no further change event, so the counter
            // stays at 1.
            Pump(() => !list.Visible);
            Assert.Equal(3, combo.SelectedIndex);
            Assert.Equal(1, changes);
        }
    }

    [Fact]
    public void PressedButtonShowsPressedColoursWhileHeld()
    {
        using (Form form = new Form())
        {
            PressedButton button = new PressedButton { Size = new Size(120, 60), BackColor = Color.Blue, FlatStyle = FlatStyle.Flat, PressedBackColor = Color.Red };
            form.Controls.Add(button);
            form.Show();
            Func<Color> fill = () =>
            {
                using (Bitmap bmp = new Bitmap(button.Width, button.Height))
                {
                    button.DrawToBitmap(bmp, new Rectangle(Point.Empty, button.Size));
                    // The sample point (10,10) lies well inside the 120x60 face, so it reads the
                    // fill colour.
                    return bmp.GetPixel(10, 10);
                }
            };
            Assert.Equal(Color.Blue.ToArgb(), fill().ToArgb());
            Raise(button, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
            Assert.Equal(Color.Red.ToArgb(), fill().ToArgb());
            Raise(button, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
            // After release the face is no longer red while BackColor is still Blue, so the
            // pressed colour is only painted and never written into BackColor.
            Assert.NotEqual(Color.Red.ToArgb(), fill().ToArgb());
            Assert.Equal(Color.Blue, button.BackColor);
        }
    }

    [Fact]
    public void ScrollBarShowsOnlyWhenPanelOverflowsAndScrollsIt()
    {
        using (Form form = new Form { Size = new Size(400, 400) })
        {
            ZenvotiaScrollBar bar = new ZenvotiaScrollBar { Width = 30 };
            ZenvotiaPanel panel = new ZenvotiaPanel { AutoScroll = true, Bounds = new Rectangle(10, 10, 200, 100) };
            form.Controls.Add(bar);
            form.Controls.Add(panel);
            // A 40-pixel-high label fits the 100-pixel panel, so nothing overflows and the bar
            // must stay hidden.
            panel.Controls.Add(new Label { Bounds = new Rectangle(0, 0, 150, 40) });
            form.Show();
            bar.SetParentPanelScrollProperties(panel);
            Assert.False(bar.Visible);

            // This label ends at y 340, past the panel's height of 100, so the panel now
            // overflows.
            panel.Controls.Add(new Label { Bounds = new Rectangle(0, 300, 150, 40) });
            Application.DoEvents();
            Assert.True(bar.Visible);
            // Expected bounds follow the panel: its right edge 10 + 200 = 210 less the bar's width
            // 30 gives x 180, with the panel's top 10 and height 100.
            Assert.Equal(new Rectangle(180, 10, 30, 100), bar.Bounds);

            Raise(bar, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 15, 95, 0));
            // A press at y 95, near the bottom of the 100-high bar, is expected to scroll the
            // panel down by 100 pixels.
            Assert.Equal(-100, panel.AutoScrollPosition.Y);
        }
    }
}
