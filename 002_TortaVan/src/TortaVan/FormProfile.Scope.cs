/*
 * Draws comma-separated scope captures on a chart and handles the form's scope, log, block-list,
 * settings and key events. A capture is one line of fields: the tick rate, the column count, a
 * table of column ids, and then the samples row by row. The samples may be broken up by event
 * records, which NextScopePoint decodes. DrawScope shares state with the other handlers:
 * ScopeBuffer holds the raw capture text that save, load and copy use, and scopeOldData and
 * currentPrevious hold split copies for overlaying the previous trace. DataEvent carries a decoded
 * event from NextScopePoint to the next Line1 point. Freezing updates pins scopeOldData so later
 * draws keep comparing against one capture.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing.Imaging;
using System.Diagnostics;
using System.Globalization;
using System.IO;


namespace TortaVan
{
  public partial class FormProfile : Form
  {
    
    /// <summary>
    /// Parses one capture line and plots up to two chosen columns (Line1, Line2) against time. When
    /// Draw Previous is on, it also plots the same columns from the previously drawn capture
    /// (Line5, Line6). Every failure, including parse errors from the text boxes or the capture, is
    /// reported through AddDebugMessage rather than thrown. The finally block still records the
    /// capture for the next overlay.
    /// </summary>
    private void DrawScope(string buffer)
    {
      // Declared outside the try so the finally block can tell whether the split happened. It
      // stays null when the method returns on an empty buffer, and then the stored previous
      // capture is left unchanged.
      string[] scoped = null;

      try
      {
        if (buffer == null || buffer.Length == 0)
        {
          AddDebugMessage("Error: No data to display");
          return;
        }

        // Column selections are 1-based positions in the capture's column list. Non-numeric text
        // throws here and the catch logs it.
        int selectedColumn1 = Convert.ToInt16(textBoxColumnDisplay1.Text);
        int selectedColumn2 = Convert.ToInt16(textBoxColumnDisplay2.Text);

        // Each displayed line and its previous-capture twin are put on the same Y axis, so the
        // current and previous traces share one scale.
        if (checkBoxPrimaryAxis1.Checked)
        {
          chartScope.Series["Line1"].YAxisType = AxisType.Primary;
          chartScope.Series["Line5"].YAxisType = AxisType.Primary;

        }
        else
        {
          chartScope.Series["Line1"].YAxisType = AxisType.Secondary;
          chartScope.Series["Line5"].YAxisType = AxisType.Secondary;
        }

        if (checkBoxPrimaryAxis2.Checked)
        {
          chartScope.Series["Line2"].YAxisType = AxisType.Primary;
          chartScope.Series["Line6"].YAxisType = AxisType.Primary;
        }
        else
        {
          chartScope.Series["Line2"].YAxisType = AxisType.Secondary;
          chartScope.Series["Line6"].YAxisType = AxisType.Secondary;

        }


        // Without Don't Clear the series start empty; with it, the new points are appended after
        // the old ones.
        if (!checkBoxDontClear.Checked)
          ClearScopeSeries();
        else
        {
          // An empty point goes between the old and new traces so the chart draws a gap rather
          // than joining the end of one capture to the start of the next.
          if (checkBoxDisplayLine1.Checked)
          { chartScope.Series["Line1"].Points.Add(new DataPoint(0, 0){IsEmpty = true });
            chartScope.Series["Line5"].Points.Add(new DataPoint(0, 0){IsEmpty = true });
          }

          if (checkBoxDisplayLine2.Checked)
          { chartScope.Series["Line2"].Points.Add(new DataPoint(0, 0) { IsEmpty = true });
            chartScope.Series["Line6"].Points.Add(new DataPoint(0, 0) { IsEmpty = true });
          }
        }

        // After the split, [0] is the tick rate and [1] is the column count. Column ids start at
        // index DataHeader, and the sample data follows them.
        scoped = buffer.Split(new char[] { ',' });

        // The tick rate is shown in the text box and read back from there below to set the X
        // spacing.
        textBoxTickRate.Text = scoped[0];

        // get number of columns
        int columns = Convert.ToInt16(scoped[1]);

        if (checkBoxDisplayLine1.Checked)
        {
          // A selected column must lie between 1 and the capture's column count. Zero or a larger
          // number stops the draw with a logged error before any point is plotted.
          if (selectedColumn1 > columns || selectedColumn1 == 0)
          {
            AddDebugMessage("Error: Line 1 displaying illegal column");
            return;
          }
        }
        
        if (checkBoxDisplayLine2.Checked)
        {
          if (selectedColumn2 > columns || selectedColumn2 == 0)
          {
            AddDebugMessage("Error: Line 2 displaying illegal column");
            return;
          }
        }

        // Cleared first because the loop below only appends.
        textBoxColumnNames.Text = String.Empty;


        // Lists every column of the capture as "n : name", where the id of column n sits at
        // scoped[n + DataHeader - 1].
        for (int cols = 1; cols <= columns; cols++)
          textBoxColumnNames.Text += cols.ToString() + " : " + GetColumnName(Convert.ToInt16(scoped[cols + DataHeader - 1])) + "\r\n";



        // Legend text comes from the ids of the selected columns. The primary Y axis is titled
        // after Line1 and the secondary after Line2.
        chartScope.Series["Line1"].LegendText = GetColumnName(Convert.ToInt16(scoped[selectedColumn1 + DataHeader - 1])) + " Units: " + GetColumnUnits(Convert.ToInt16(scoped[selectedColumn1 + DataHeader - 1]));
        chartScope.Series["Line2"].LegendText = GetColumnName(Convert.ToInt16(scoped[selectedColumn2 + DataHeader - 1])) + " Units: " + GetColumnUnits(Convert.ToInt16(scoped[selectedColumn2 + DataHeader - 1]));

        chartScope.ChartAreas[0].AxisY.Title = chartScope.Series["Line1"].LegendText;
        chartScope.ChartAreas[0].AxisY2.Title = chartScope.Series["Line2"].LegendText;

        // Example: a tick rate of 5 gives 0.005 per row, so row 200 is plotted at X = 1.0.
        double tickRate = Convert.ToDouble(textBoxTickRate.Text) / 1000;

        double scaleFactorA = 1;
        double scaleFactorB = 1;


        
        // Each raw sample is multiplied by the factor that DetermineColumnScale returns for its
        // column id.
        scaleFactorA = DetermineColumnScale(Convert.ToInt16(scoped[selectedColumn1 + DataHeader - 1]));
        scaleFactorB = DetermineColumnScale(Convert.ToInt16(scoped[selectedColumn2 + DataHeader - 1]));
      
       



        // Points one field before the first row. The column-id area has 20 slots (buttonCopyScope
        // assumes the same), ending at index 20 + DataHeader - 1. NextScopePoint reads
        // scoped[dataOffset + column] with a 1-based column, so column 1 of the first row is the
        // next field.
        int dataOffset = 20 + DataHeader - 1;
        int rows = 0;

        // Each pass plots one row, then moves dataOffset on by the column count, and the loop runs
        // while at least one field follows dataOffset. Example: with 3 columns and selectedColumn1
        // = 2, successive rows read fields dataOffset+2, then +5, then +8, plus any event records
        // skipped on the way.
        while (dataOffset < scoped.Length - 1)
        {
          double Xvalue = rows * tickRate;

          // Line1 reads through NextScopePoint, which may step over an event record first.
          // dataOffset is passed by ref so that skip carries into every later read in this row and
          // into the row advance.
          if (checkBoxDisplayLine1.Checked)
          {
            int ptr = chartScope.Series["Line1"].Points.AddXY(Xvalue, scaleFactorA * NextScopePoint(scoped, ref dataOffset, selectedColumn1));
            // A non-empty DataEvent name means an event was just decoded. It becomes this point's
            // label with a small black cross marker, then DataEvent is reset so the event marks
            // only one point.
            if (DataEvent.name.Length > 0)
            {
              chartScope.Series["Line1"].Points[ptr].Label = DataEvent.name + " , " + DataEvent.type.ToString() + " , " + DataEvent.data.ToString();
              chartScope.Series["Line1"].Points[ptr].MarkerStyle = MarkerStyle.Cross;
              chartScope.Series["Line1"].Points[ptr].MarkerColor = Color.Black;
             chartScope.Series["Line1"].Points[ptr].MarkerSize = 5;
            
              
              DataEvent = new ScopeEvent(String.Empty,0,0);
            }
          }

          // If Line1 is drawn, NextScopePoint has already skipped any event record before this
          // row, so Line2 reads straight from the updated offset. Otherwise Line2 does its own
          // event skipping.
          if (checkBoxDisplayLine2.Checked)
            chartScope.Series["Line2"].Points.AddXY(Xvalue, scaleFactorB * (checkBoxDisplayLine1.Checked ? Convert.ToInt16(scoped[dataOffset + selectedColumn2]) : NextScopePoint(scoped, ref dataOffset, selectedColumn2)));

          // The previous capture is read at the same offset as the current one. Its points line up
          // with the current rows only where both captures have the same column count and event
          // positions.
          if (checkBoxDrawPrevious.Checked && scopeOldData != null)
         
         {
            if (checkBoxDisplayLine1.Checked)
              chartScope.Series["Line5"].Points.AddXY(Xvalue, scaleFactorA * Convert.ToInt16(scopeOldData[dataOffset + selectedColumn1]));

            if (checkBoxDisplayLine2.Checked)
              chartScope.Series["Line6"].Points.AddXY(Xvalue, scaleFactorB * Convert.ToInt16(scopeOldData[dataOffset + selectedColumn2]));

          }


          dataOffset += columns;
          rows++;
        }




      }
      catch (Exception ex)
      {
        AddDebugMessage(ex.Message.ToString());
      }
      finally
      {
        // Runs even after an early return or a caught exception. Unless updates are frozen, the
        // capture that served as the overlay moves to currentPrevious, and this capture becomes
        // scopeOldData for the next draw. Clones keep the stored arrays separate from the local
        // one.
        if (!checkBoxFreezeUpdates.Checked)
        {
          if (scopeOldData != null)
            currentPrevious = (string[])scopeOldData.Clone(); // save old data for display

          if (scoped != null)
            scopeOldData = (string[])scoped.Clone();
        }
      }


    }


    /// <summary>
    /// Returns the sample of 1-based column col in the row after pos. If pos sits on an event
    /// record, the record is decoded into DataEvent and pos moves 9 fields forward before the
    /// sample is read. The record is a marker field, five packed name words, a type, a data value,
    /// and a closing marker 8 fields after the first.
    /// </summary>
    public short NextScopePoint(string[] scoped, ref int pos, int col)
    {


      if (scoped[pos] == "1234" && scoped[pos + 8] == "5678")
      {
        string name = string.Empty;
        pos += 1;
        // Each 16-bit word packs two characters, high byte first. Example: a word of 0x4142 yields
        // 'A' then 'B'.
        for (short k = 0; k < 5; k++)
        {
          short w = Convert.ToInt16(scoped[pos++]);
          name += ((char)(w >> 8)).ToString();
          name += ((char)(w & 0xff)).ToString();
        }
        short type = Convert.ToInt16(scoped[pos++]);
        short data = Convert.ToInt16(scoped[pos++]);

        DataEvent = new ScopeEvent( name, type,data);
        // pos is now on the closing marker, and this step moves past it so col indexes into the
        // row that follows the record.
        pos += 1;


      }
      // Text that isn't numeric or lies outside the short range throws here, and DrawScope's catch
      // logs it.
      return Convert.ToInt16(scoped[col + pos]);
    }

    /// <summary>
    /// Maps a column id from the capture header to a display name: the ids 4096 to 4155, the
    /// SCOPE_DATA columns 0 to 23 and KPEAccum.
    /// </summary>
    public string GetColumnName(int ColumnNumber)
    {
      // Cases match by value, so their order is irrelevant: 4114 returns "Kp" although it is
      // listed after Kd and Ki. Any id without a case returns "Unknown Column".
      switch (ColumnNumber)
      {

        case 4096: return "Profile Number";
        case 4097: return "Start Sequence";
        case 4098: return "End Sequence";
        case 4099: return "Start Block";
        case 4100: return "End Block";
        case 4101: return "Start Repeat";
        case 4102: return "End Repeat";
        case 4103: return "Drive";
        case 4104: return "Operating Mode";
        case 4105: return "Target Speed";
        case 4106: return "End Speed";
        case 4107: return "Direction";
        case 4108: return "Ramp Period";
        case 4109: return "Distance";
        case 4110: return "Torque";
        case 4111: return "Current";
        case 4112: return "Duration";
        case 4113: return "Voltage";
      
        case 4116: return "Kd";
        case 4115: return "Ki";
        case 4114: return "Kp";
        
        case 4117: return "Param A";
        case 4118: return "Param B";
        case 4119: return "Param C";
        case 4120: return "Param D";
        case 4121: return "Param E";
        case 4122: return "Param F";

        case 4123: return "ENC_COUNT";
        case 4124: return "ELEC_ANG";
        case 4125: return "TARGET_IA";
        case 4126: return "TARGET_IB";
        case 4127: return "IA";
        case 4128: return "IB";
        case 4129: return "VA";
        case 4130: return "VB";
        case 4131: return "SPEED";
        case 4132: return "K_SP";
        case 4133: return "K_SI";
        case 4134: return "K_SD";

        case 4135: return "Sync Out SOB";
        case 4136: return "Sync Out EOB";

        case 4137: return "Sync Out SGT";
        case 4138: return "Sync Out SLT";
        case 4139: return "Sync Out DGT";
        case 4140: return "Sync Out DLT";
        case 4141: return "Sync Out TGT";

        case 4142: return "Sync In SOB";
        case 4143: return "Sync In EOB";

        case 4144: return "M2 ENC_COUNT";
        case 4145: return "M2 ELEC_ANG";
        case 4146: return "M2 TARGET_IA";
        case 4147: return "M2 TARGET_IB";
        case 4148: return "M2 IA";
        case 4149: return "M2 IB";
        case 4150: return "M2 VA";
        case 4151: return "M2 VB";
        case 4152: return "M2 SPEED";

        case 4153: return "VT_K_DP";
        case 4154: return "VT_K_DI";
        case 4155: return "VT_K_DD";

        // These cases compare against enum values cast to int, so one lookup serves both the
        // numbered ids and the SCOPE_DATA and KPEAccum ids.
        case (int)SCOPE_DATA.TARGET_SPEED: return "Target Speed";
        case (int)SCOPE_DATA.ACTUAL_SPEED: return "Actual Speed";
        case (int)SCOPE_DATA.START_SPEED: return "Start Speed";
        case (int)SCOPE_DATA.END_SPEED: return "End Speed";
        case (int)SCOPE_DATA.ACCELERATION: return "Acceleration";
        case (int)SCOPE_DATA.TARGET_DISTANCE: return "Target Distance";
        case (int)SCOPE_DATA.ACTUAL_DISTANCE: return "Actual Distance";
        case (int)SCOPE_DATA.DURATION: return "Duration";
        case (int)SCOPE_DATA.TORQUE: return "Torque";
        case (int)SCOPE_DATA.CURRENT_SENSE_ANALOGUE: return "Current Sense Analogue";
        case (int)SCOPE_DATA.VOLTAGE: return "Voltage";
        case (int)SCOPE_DATA.LINEAR_DISTANCE: return "Linear Distance";
        case (int)SCOPE_DATA.LINEAR_DISTANCE_PART: return "Linear Distance Part";
        case (int)SCOPE_DATA.ADDITIONAL_SENSOR_DATA: return "Additional Sensor Data";
        case (int)SCOPE_DATA.ACTUAL_DISTANCE_PART: return "Actual Distance Part";
        case (int)SCOPE_DATA.ADDITIONAL_SENSOR_DATA2: return "Additional Sensor Data 2";
        case (int)SCOPE_DATA.LINEAR_SPEED: return "Linear Speed";
        case (int)SCOPE_DATA.LINEAR_ACCELERATION: return "Linear Acceleration";
        case (int)SCOPE_DATA.LINEAR_DISTANCE_COMBINED: return "Linear Distance Combined";
        case (int)SCOPE_DATA.BLANKER: return "Blanker";
        case (int)SCOPE_DATA.FOIL_ANGLE_SPEED: return "Foil Angle Speed";
        case (int)SCOPE_DATA.FOIL_ANGLE_ACCEL: return "Foil Angle Accel";
        case (int)SCOPE_DATA.FOIL_ANGLE_DIST: return "Foil Angle Dist";
        case (int)SCOPE_DATA.FOIL_DIAMETER: return "Foil Diameter";
        case (int)ProfileCommand.KPEAccum: return "KPE Accum";
 
        default: return "Unknown Column";

      }




    }

    /// <summary>
    /// Gives the unit text that DrawScope appends to each legend. Only ids 4096 to 4134 have their
    /// own cases; every other id, including the SCOPE_DATA columns, falls to the default "N/A".
    /// </summary>
    public string GetColumnUnits(int ColumnNumber)
    {
      switch (ColumnNumber)
      {

        case 4096: return "Profile Number";
        case 4097: return "N/A";
        case 4098: return "N/A";
        case 4099: return "N/A";
        case 4100: return "N/A";
        case 4101: return "N/A";
        case 4102: return "N/A";
        case 4103: return "N/A";
        case 4104: return "N/A";
        case 4105: return "mm/s";
        case 4106: return "mm/s";
        case 4107: return "N/A";
        case 4108: return "mm/s-2";
        case 4109: return "mm";
        case 4110: return "mNm";
        case 4111: return "mA";
        case 4112: return "ms";
        case 4113: return "V";
      
        case 4116: return "N/A";
        case 4115: return "N/A";
        case 4114: return "N/A";

        case 4117: return "N/A";
        case 4118: return "N/A";
        case 4119: return "N/A";
        case 4120: return "N/A";
        case 4121: return "N/A";
        case 4122: return "N/A";
        
        case 4123: return "ticks";
        case 4124: return "degrees";
        case 4125: return "mA";
        case 4126: return "mA";
        case 4127: return "mA";
        case 4128: return "mA";
        case 4129: return "%PWM";
        case 4130: return "%PWM";
        case 4131: return "encoder counts per tick";
        
        case 4132: return "N/A";
        case 4133: return "N/A";
        case 4134: return "N/A";
        
        default: return "N/A";

      }
    }

    /// <summary>
    /// Returns the text after the first occurrence of searchString, up to the next carriage return
    /// or the end of message. Example: "SPEED=120", then a carriage return and "OK", searched for
    /// "SPEED=", gives "120". If searchString isn't found the result is String.Empty.
    /// </summary>
    public string ZenvotiaMessage(string message, string searchString)
    {

      int searchPtr = message.IndexOf(searchString);
      if (searchPtr >= 0)
      {
        searchPtr += searchString.Length;
        int endPtr = message.IndexOf("\r", searchPtr);
        if (endPtr == -1)
          endPtr = message.Length;

        if (searchPtr > 0 && endPtr > 0)
          return message.Substring(searchPtr, endPtr - searchPtr);
      }

      return String.Empty;
    }


    /// <summary>
    /// Keeps the log short. When the text splits into more than 40 newline-separated pieces, only
    /// the last 40 are kept before the new message is appended; for example, 45 pieces drop the
    /// first 5. CR-LF pairs inside the message are removed so each message adds a single line.
    /// </summary>
    public void AddDebugMessage(string debugMessage)
    {
      int numToBeRemoved = 40;

      string[] lines = this.textBoxLog.Text.Split(new char[] { '\n' });
           
      if (lines.Length > numToBeRemoved)
      textBoxLog.Text = string.Join("\n", lines.Skip(lines.Length - numToBeRemoved)); // last 40 lines only

    

    this.textBoxLog.Text += debugMessage.Replace("\r\n", String.Empty) + "\r\n";

  }

    /// <summary>
    /// Writes the raw ScopeBuffer text unchanged; the suggested file name carries the current time
    /// as HHmmss.
    /// </summary>
    private void buttonSaveScopeData_Click(object sender, EventArgs e)
    {
      try
      {
        SaveFileDialog saveFileDialog1 = new SaveFileDialog();
        saveFileDialog1.FileName = "ScopeData" + System.DateTime.Now.ToString("HHmmss") + ".txt";
        saveFileDialog1.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";

        if (saveFileDialog1.ShowDialog() == DialogResult.OK)
        {
          using (StreamWriter writer = new StreamWriter(saveFileDialog1.FileName))
          {
            // Add some text to the file.
            writer.Write(ScopeBuffer);
          }

          AddDebugMessage("Saved scope data " + saveFileDialog1.FileName);
        }
      }
      catch (Exception ex)
      {
        AddDebugMessage(ex.Message.ToString());
      }



    }

    /// <summary>
    /// Choosing several files forces Don't Clear, so each file's trace is appended after the
    /// previous one instead of replacing it.
    /// </summary>
    private void buttonLoadScopeData_Click(object sender, EventArgs e)
    {

      try
      {
        OpenFileDialog openFileDialog1 = new OpenFileDialog();

        openFileDialog1.Title = "Open Text File";
        openFileDialog1.Multiselect = true;
        openFileDialog1.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
        if (openFileDialog1.ShowDialog() == DialogResult.OK)
        {
          if (openFileDialog1.FileNames.Length > 1)
            checkBoxDontClear.Checked = true;

          foreach (string file in openFileDialog1.FileNames)
          {
            using (StreamReader reader = new StreamReader(file))
            {
              // Only the first line of each file is read. After several files, ScopeBuffer holds
              // the last one for save and copy.
              ScopeBuffer = reader.ReadLine();
              DrawScope(ScopeBuffer);
            }
            // Substring(0, 100) needs at least 100 characters. A shorter or null line throws here
            // after the draw, and the catch logs it and stops processing any remaining files.
            AddDebugMessage("Scope data loaded " + file + " " + ScopeBuffer.Substring(0, 100) + "...");
          }

        }
      }
      catch (Exception ex)
      {
        AddDebugMessage(ex.Message.ToString());
      }

    }

    private void textBoxScopeTitle_TextChanged(object sender, EventArgs e)
    {
      chartScope.Titles["TitleMain"].Text = textBoxScopeTitle.Text;
    }

    private void buttonDisconnect_Click(object sender, EventArgs e)
    {
      Comms.CloseTCPPort();

    }

    private void buttonConnections_Click(object sender, EventArgs e)
    {
      Process.Start(new ProcessStartInfo("ncpa.cpl") { UseShellExecute = true });
    }

    /// <summary>
    /// Rebuilds ScopeBuffer as comma-separated text with a leading Time column and puts it on the
    /// clipboard.
    /// </summary>
    private void buttonCopyScope_Click(object sender, EventArgs e)
    {
      try
      {
        if (ScopeBuffer != null && ScopeBuffer.Length > 0)
        {

          string[] scoped = ScopeBuffer.Split(new char[] { ',' });

          int i = 0;
          string text = "Time,";
          textBoxTickRate.Text = scoped[i++];

          // get number of columns
          int columns = Convert.ToInt16(scoped[i++]);

          // The header always spans 20 id slots, and only the first "columns" of them become
          // names. i moves past all 20 slots, so afterwards it lands on the first sample.
          for (int k = 0; k < 20; k++)
          {
            if (k < columns)
            {
              if (k == columns - 1)
                text += GetColumnName( Convert.ToInt16(scoped[i]));
              else
                text +=  GetColumnName(Convert.ToInt16(scoped[i])) + ",";
            }
            i++;
          }

          text.Remove(1);
          text += "\r\n";


          double tickRate = Convert.ToDouble(textBoxTickRate.Text) / 1000;
          double Time = 0;
          // Walks the samples in order. Every "columns" fields it starts a new row with that row's
          // time, and it ends the row with CR-LF after the last column. Example: tick rate 5 and 3
          // columns give rows whose times step by 0.005, each followed by three values.
          for (int buffIndex = 0; buffIndex < scoped.Length - (20 + DataHeader); buffIndex++)
          {
            if (buffIndex % columns == 0)
            {
              text += Time.ToString("#.###",CultureInfo.InvariantCulture) + "," + scoped[i++] + ",";
              Time += tickRate;
            }
            else if (buffIndex % columns == columns - 1)
              text += scoped[i++] +  "\r\n";
            else
              text += scoped[i++] + ",";

          }


          Clipboard.SetText(text);
        }
      }
      catch (Exception ex)
      {
        AddDebugMessage(ex.Message.ToString());
      }



    }

    private void buttonResetZoom_Click(object sender, EventArgs e)
    {
      // ZoomReset(0) undoes every stored zoom level on each axis, returning to the full view.
      chartScope.ChartAreas[0].AxisX.ScaleView.ZoomReset(0);
      chartScope.ChartAreas[0].AxisY.ScaleView.ZoomReset(0);
      chartScope.ChartAreas[0].AxisY2.ScaleView.ZoomReset(0);
    }

    private void buttonRunProfile_Click(object sender, EventArgs e)
    {
      try
      {
        // The profile number is taken from the clicked button's Tag, so this handler can serve any
        // button whose Tag holds a number.
        int profileNumber = Convert.ToInt16(((Button)sender).Tag);

        Comms.WriteMessage("TEST_DIAG_PROFILE " + profileNumber.ToString());
        // Waits for the device's reply for up to Comms.CommsTimeout before returning.
        Comms.ReadMessage(Comms.CommsTimeout);
      }
      catch (Exception ex)
      {
        AddDebugMessage(ex.Message.ToString());
      }
    }

    private void buttonClearLog_Click(object sender, EventArgs e)
    {
      textBoxLog.Text = string.Empty;
    }

    private void checkBoxPrimaryAxis_CheckedChanged(object sender, EventArgs e)
    {
      if (checkBoxPrimaryAxis.Checked)
        chartScope.ChartAreas[0].AxisY.Enabled = AxisEnabled.Auto;
      else
        chartScope.ChartAreas[0].AxisY.Enabled = AxisEnabled.False;
    }

    private void checkBoxSecondaryAxis_CheckedChanged(object sender, EventArgs e)
    {
      if (checkBoxSecondaryAxis.Checked)
        chartScope.ChartAreas[0].AxisY2.Enabled = AxisEnabled.Auto;
      else
        chartScope.ChartAreas[0].AxisY2.Enabled = AxisEnabled.False;
    }

    /// <summary>
    /// Each line and its previous-capture twin are shown or hidden together.
    /// </summary>
    private void checkBoxDisplayLine1_CheckedChanged(object sender, EventArgs e)
    {
      chartScope.Series["Line1"].Enabled = chartScope.Series["Line5"].Enabled = checkBoxDisplayLine1.Checked;
    }

    private void checkBoxDisplayLine2_CheckedChanged(object sender, EventArgs e)
    {
      chartScope.Series["Line2"].Enabled = chartScope.Series["Line6"].Enabled = checkBoxDisplayLine2.Checked;
    }

    private void buttonSaveSettings_Click(object sender, EventArgs e)
    {
      try
      {
        motorSettings.SaveSettings(FormMain.SettingPath, "MotorSettings.txt");

        AddDebugMessage("Settings saved to " + FormMain.SettingPath + "MotorSettings.txt");
      }
      catch (Exception ex)
      {
        AddDebugMessage(ex.Message.ToString());
      }
    }

    private void buttonOpenSettingsFile_Click(object sender, EventArgs e)
    {
      try
      {
        Process.Start(FormMain.SettingPath + "MotorSettings.txt");

      }
      catch (Exception ex)
      {
        AddDebugMessage(ex.Message.ToString());
      }
    }



    /// <summary>
    /// Ctrl+R clears FormMain's reference to this form and closes it, then still passes the key to
    /// the base handler. F4 moves to the next tab, wrapping from the last tab to the first, and
    /// returns true so no other control handles it.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      if (keyData == (Keys.R | Keys.Control))
      {
        FormMain.Form.MotorProfileForm = null;
        Close();
      }

      if (keyData == Keys.F4)
      {
        if (tabControl1.SelectedIndex < tabControl1.TabCount - 1)
          tabControl1.SelectedIndex++;
        else
          tabControl1.SelectedIndex = 0;

        return true;
      }
     

      return base.ProcessCmdKey(ref msg, keyData);
    }

    /// <summary>
    /// Runs on every keystroke. An empty or non-numeric width throws and is logged, and the
    /// previous width stays in place.
    /// </summary>
    private void textBoxLine1Width_TextChanged(object sender, EventArgs e)
    {
      try
      {
        chartScope.Series["Line1"].BorderWidth = Convert.ToInt32(textBoxLine1Width.Text);
      }
      catch (Exception ex)
      {
        AddDebugMessage(ex.Message.ToString());
      }
    }

    private void textBoxLine2Width_TextChanged(object sender, EventArgs e)
    {
      try
      {
        chartScope.Series["Line2"].BorderWidth = Convert.ToInt32(textBoxLine2Width.Text);
      }
      catch (Exception ex)
      {
        AddDebugMessage(ex.Message.ToString());
      }

    }

    /// <summary>
    /// Switches Line1 between a filled area and a plain line.
    /// </summary>
    private void checkBoxLine1Area_Click(object sender, EventArgs e)
    {
      try
      {
        if (checkBoxLine1Area.Checked)
          chartScope.Series["Line1"].ChartType = SeriesChartType.Area;
        else
          chartScope.Series["Line1"].ChartType = SeriesChartType.Line;
      }
      catch (Exception ex)
      {
        AddDebugMessage(ex.Message.ToString());
      }
    }

    private void checkBoxLine2Area_Click(object sender, EventArgs e)
    {
      try
      {
        if (checkBoxLine2Area.Checked)
          chartScope.Series["Line2"].ChartType = SeriesChartType.Area;
        else
          chartScope.Series["Line2"].ChartType = SeriesChartType.Line;
      }
      catch (Exception ex)
      {
        AddDebugMessage(ex.Message.ToString());
      }

    }

    private void checkBoxPrimaryAxis1_Click(object sender, EventArgs e)
    {
      try
      {
        if (checkBoxPrimaryAxis1.Checked)
          chartScope.Series["Line1"].YAxisType = AxisType.Primary;
        else
          chartScope.Series["Line1"].YAxisType = AxisType.Secondary;
      }
      catch (Exception ex)
      {
        AddDebugMessage(ex.Message.ToString());
      }
    }

    private void checkBoxPrimaryAxis2_Click(object sender, EventArgs e)
    {
      try
      {
        if (checkBoxPrimaryAxis2.Checked)
          chartScope.Series["Line2"].YAxisType = AxisType.Primary;
        else
          chartScope.Series["Line2"].YAxisType = AxisType.Secondary;
      }
      catch (Exception ex)
      {
        AddDebugMessage(ex.Message.ToString());
      }
    }

    private void checkBoxPrimaryAxis3_Click(object sender, EventArgs e)
    {
      try
      {
        if (checkBoxPrimaryAxis1.Checked)
          chartScope.Series["Line3"].YAxisType = AxisType.Primary;
        else
          chartScope.Series["Line3"].YAxisType = AxisType.Secondary;
      }
      catch (Exception ex)
      {
        AddDebugMessage(ex.Message.ToString());
      }
    }

    private void checkBoxPrimaryAxis4_Click(object sender, EventArgs e)
    {
      try
      {
        if (checkBoxPrimaryAxis1.Checked)
          chartScope.Series["Line4"].YAxisType = AxisType.Primary;
        else
          chartScope.Series["Line4"].YAxisType = AxisType.Secondary;
      }
      catch (Exception ex)
      {
        AddDebugMessage(ex.Message.ToString());
      }

    }

    /// <summary>
    /// Freezing restores currentPrevious into scopeOldData, so the capture that was the overlay in
    /// the last draw stays as the comparison trace. While frozen, DrawScope's finally block leaves
    /// both arrays alone.
    /// </summary>
    private void checkBoxFreezeUpdates_CheckedChanged(object sender, EventArgs e)
    {
 
        if(checkBoxFreezeUpdates.Checked && currentPrevious!=null)
          scopeOldData = (string[])currentPrevious.Clone();


    }

    /// <summary>
    /// Renders the chart as a bitmap into memory and copies that image to the clipboard.
    /// </summary>
    private void ScopeToClipboard(Chart theChart)
    {
      using (MemoryStream memoryStream = new MemoryStream())
      {
        theChart.SaveImage(memoryStream, ChartImageFormat.Bmp);
        Clipboard.SetImage(new Bitmap(memoryStream));
      }
    }

    private void chartScope_DoubleClick(object sender, EventArgs e)
    {
      ScopeToClipboard(chartScope);
    }

    private void buttonScopeData_Click(object sender, EventArgs e)
    {
      try
      {
        Comms.WriteMessage("CLEAR_SCOPE_DATA");

        // A false result from ReadMessage is logged as a failed clear.
        if (Comms.ReadMessage(Comms.CommsTimeout))
          AddDebugMessage("Scope cleared");
        else
          AddDebugMessage("Error: Scope data not cleared");
      }
      catch (Exception ex)
      {
        AddDebugMessage(ex.Message.ToString());
      }

    }

    private void radioButtonType3_Click(object sender, EventArgs e)
    {
      // Hides every parameter control first and then shows only those this type uses, so controls
      // from an earlier type don't stay visible.
      MakeAllParametersInvisible();

      groupBoxMotors.Visible = true;
      panelEndSpeed.Visible = true;

      MakeOpModeVariablesVisible();

    }

    private void radioButtonOperationMode1_Click(object sender, EventArgs e)
    {

      // Re-runs the handler of the first checked type button so the visible fields match the newly
      // chosen operation mode. With no type checked, nothing changes.
      if (radioButtonType1.Checked) radioButtonType1_Click(sender, e);
      else if (radioButtonType2.Checked) radioButtonType2_Click(sender, e);
      else if (radioButtonType3.Checked) radioButtonType3_Click(sender, e);
      else if (radioButtonType4.Checked) radioButtonType4_Click(sender, e);

    }

    private void buttonDeleteBlock_Click(object sender, EventArgs e)
    {
      try
      {
        // The block is located by the name in textBoxName; no match (-1) leaves the list
        // unchanged.
        int blockIndex = FindNamedBlock(textBoxName.Text);
        if (blockIndex >= 0)
        {
          BlockList.Remove(BlockList[blockIndex]);
          VisualiseBlocks();
        }
      }
      catch (Exception ex)
      {
        AddDebugMessage(ex.Message.ToString());
      }


    }


    /// <summary>
    /// Returns the index of the first block whose Name equals theName under the ordinal,
    /// case-sensitive string comparison, or -1 if none does. With duplicate names only the first is
    /// found.
    /// </summary>
    public int FindNamedBlock(string theName)
    {
      for (int i = 0; i < BlockList.Count; i++)
      {
        if (BlockList[i].Name == theName)
        {
          return i;
        }
      }
      return -1;
    }


    private void buttonMoveUp_Click(object sender, EventArgs e)
    {
      try
      {
        int blockIndex = FindNamedBlock(textBoxName.Text);
        // Index 0 is excluded so the top block stays put. Removing the block and inserting it at
        // index - 1 swaps it with the block above.
        if (blockIndex > 0)
        {
          Block theBlock = BlockList[blockIndex];
          BlockList.RemoveAt(blockIndex);
          BlockList.Insert(blockIndex - 1, theBlock); // move index up by 1
          VisualiseBlocks();
        }
      }
      catch (Exception ex)
      {
        AddDebugMessage(ex.Message.ToString());
      }

    }

    private void buttonMoveDown_Click(object sender, EventArgs e)
    {
      try
      {
        int blockIndex = FindNamedBlock(textBoxName.Text);
        // The last block can't move down. Example: in a list of 4, index 2 moves to 3, but index 3
        // is ignored.
        if (blockIndex >= 0 && blockIndex < BlockList.Count - 1)
        {
          Block theBlock = BlockList[blockIndex];
          BlockList.RemoveAt(blockIndex);
          BlockList.Insert(blockIndex + 1, theBlock); // move index down by 1
          VisualiseBlocks();
        }
      }
      catch (Exception ex)
      {
        AddDebugMessage(ex.Message.ToString());
      }


    }

    /// <summary>
    /// Applies all grid intervals and colours together whenever the colour selection changes. Any
    /// unparseable interval throws, and the empty catch skips every setting after it, including the
    /// colours.
    /// </summary>
    private void comboBoxMinorGridColour_SelectedValueChanged(object sender, EventArgs e)
    {
      try
      {
        chartScope.ChartAreas[0].AxisX.MinorGrid.Interval = Convert.ToInt16(textBoxXAxisMinorGridInverval.Text);
        chartScope.ChartAreas[0].AxisX.MajorGrid.Interval = Convert.ToInt16(textBoxXAxisMajorGridInverval.Text);
        chartScope.ChartAreas[0].AxisX.Interval = Convert.ToInt16(textBoxXAxisTextInterval.Text);
        chartScope.ChartAreas[0].AxisY.MinorGrid.Interval = Convert.ToInt16(textBoxYAxisMinorGridInverval1.Text);
        chartScope.ChartAreas[0].AxisY.MajorGrid.Interval = Convert.ToInt16(textBoxYAxisMajorGridInverval1.Text);
        chartScope.ChartAreas[0].AxisY.Interval = Convert.ToInt16(textBoxYAxisTextInterval1.Text);
        chartScope.ChartAreas[0].AxisY2.MinorGrid.Interval = Convert.ToInt16(textBoxYAxisMinorGridInverval2.Text);
        chartScope.ChartAreas[0].AxisY2.MajorGrid.Interval = Convert.ToInt16(textBoxYAxisMajorGridInverval2.Text);
        chartScope.ChartAreas[0].AxisY2.Interval = Convert.ToInt16(textBoxYAxisTextInterval2.Text);

        // A blank colour box leaves the current colour unchanged.
        if (!string.IsNullOrEmpty(comboBoxMinorGridColour.Text))
          chartScope.ChartAreas[0].AxisX.MinorGrid.LineColor = Color.FromName(comboBoxMinorGridColour.Text);

        if (!string.IsNullOrEmpty(comboBoxMajorGridColour.Text))
          chartScope.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.FromName(comboBoxMajorGridColour.Text);

        if (!string.IsNullOrEmpty(comboBoxChartAreaColour.Text))
          chartScope.ChartAreas[0].BackColor = Color.FromName(comboBoxChartAreaColour.Text);
      }
      catch { }
   }

    /// <summary>
    /// Bit i of ScopeBits sets the check state of item i. Example: ScopeBits = 5 (binary 101)
    /// checks items 0 and 2 and clears the rest.
    /// </summary>
    public void SetScopeColumns(int ScopeBits)
    {
      int mask = 1;

      for (int i = 0; i < checkedListBoxScopeColumns.Items.Count; i++)
      {
        if ((ScopeBits & mask) == mask)
          checkedListBoxScopeColumns.SetItemChecked(i, true);
        else
          checkedListBoxScopeColumns.SetItemChecked(i, false);

        mask = mask << 1;
      }
    }

    /// <summary>
    /// Reverses SetScopeColumns: each checked item i adds 2 to the power i. Example: items 0 and 2
    /// checked give 1 + 4 = 5.
    /// </summary>
    public int GenerateScopeColumns()
    {
      int value = 0;
      int mask = 1;
      for (int i = 0; i < checkedListBoxScopeColumns.Items.Count; i++)
      {
        if (checkedListBoxScopeColumns.GetItemChecked(i)) value += mask;
        mask *= 2;
      }
      return value;
    }




  }



}
