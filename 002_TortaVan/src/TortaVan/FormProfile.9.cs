using System.Windows.Forms.DataVisualization.Charting;

namespace TortaVan
{
    public partial class FormProfile : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Part 4 of InitializeComponent: the rest of the foil sensor chart, then the Foil Radius,
        /// Cont Table, Temp Table and Tension Tables pages with their charts, grids and buttons.
        /// </summary>
        private void InitializeComponentPart4()
        {
            Series series9 = new Series();
            Series series10 = new Series();
            Series series11 = new Series();
            Series series12 = new Series();
            Series series13 = new Series();
            ChartArea chartArea3 = new ChartArea();
            ChartArea chartArea4 = new ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Title title2 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.Title title3 = new System.Windows.Forms.DataVisualization.Charting.Title();
            chartFoilSensor.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Bright;
            series9.BorderWidth = 2;
            series9.ChartArea = "ChartArea1";
            series9.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series9.Color = System.Drawing.Color.DodgerBlue;
            series9.Legend = "Legend1";
            series9.Name = "Line1";
            chartFoilSensor.Series.Add(series9);
            series10.BorderWidth = 2;
            series10.ChartArea = "ChartArea1";
            series10.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series10.Color = System.Drawing.Color.Green;
            series10.Legend = "Legend1";
            series10.Name = "Line2";
            chartFoilSensor.Series.Add(series10);
            series11.BorderWidth = 1;
            series11.ChartArea = "ChartArea1";
            series11.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series11.Color = System.Drawing.Color.DimGray;
            series11.Legend = "Legend1";
            series11.Name = "Line3";
            chartFoilSensor.Series.Add(series11);
            chartFoilSensor.Size = new System.Drawing.Size(1600, 900);
            chartFoilSensor.TabIndex = 100;
            chartFoilSensor.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chartFoilSensor_MouseDown);
            chartFoilSensor.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chartFoilSensor_MouseMove);
            chartFoilSensor.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chartFoilSensor_MouseUp);
            // 
            // tabPage5
            // 
            tabPage5.BackColor = System.Drawing.Color.Silver;
            tabPage5.Controls.Add(this.listBoxRadiusValues2);
            tabPage5.Controls.Add(this.chartFoilRadius2);
            tabPage5.Controls.Add(this.listBoxRadiusValues1);
            tabPage5.Controls.Add(this.panel3);
            tabPage5.Controls.Add(this.chartFoilRadius1);
            tabPage5.Location = new System.Drawing.Point(4, 22);
            tabPage5.Name = "tabPage5";
            tabPage5.Padding = new System.Windows.Forms.Padding(3);
            tabPage5.Size = new System.Drawing.Size(1917, 1366);
            tabPage5.TabIndex = 4;
            tabPage5.Text = "Foil Radius";
            // 
            // listBoxRadiusValues2
            // 
            listBoxRadiusValues2.FormattingEnabled = true;
            listBoxRadiusValues2.Location = new System.Drawing.Point(4, 492);
            listBoxRadiusValues2.Name = "listBoxRadiusValues2";
            listBoxRadiusValues2.Size = new System.Drawing.Size(120, 433);
            listBoxRadiusValues2.TabIndex = 104;
            // 
            // chartFoilRadius2
            // 
            chartFoilRadius2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            chartFoilRadius2.BackColor = System.Drawing.Color.FromArgb(170, 170, 170, 170);
            chartArea3.BackColor = System.Drawing.Color.FromArgb(196, 196, 196, 196);
            chartArea3.BackSecondaryColor = System.Drawing.Color.FromArgb(180, 180, 180, 180);
            chartArea3.Name = "ChartArea1";
            chartFoilRadius2.ChartAreas.Add(chartArea3);
            chartFoilRadius2.Location = new System.Drawing.Point(130, 492);
            chartFoilRadius2.Margin = new System.Windows.Forms.Padding(4);
            chartFoilRadius2.Name = "chartFoilRadius2";
            series12.BorderWidth = 2;
            series12.ChartArea = "ChartArea1";
            series12.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series12.Color = System.Drawing.Color.RoyalBlue;
            series12.Name = "Line1";
            chartFoilRadius2.Series.Add(series12);
            chartFoilRadius2.Size = new System.Drawing.Size(1470, 440);
            chartFoilRadius2.TabIndex = 103;
            title3.Name = "TitleMain";
            title3.Text = "Foil sensor 2";
            chartFoilRadius2.Titles.Add(title3);
            // 
            // listBoxRadiusValues1
            // 
            listBoxRadiusValues1.FormattingEnabled = true;
            listBoxRadiusValues1.Location = new System.Drawing.Point(4, 42);
            listBoxRadiusValues1.Name = "listBoxRadiusValues1";
            listBoxRadiusValues1.Size = new System.Drawing.Size(120, 433);
            listBoxRadiusValues1.TabIndex = 102;
            // 
            // panel3
            // 
            panel3.Controls.Add(this.buttonFoilRadiusChartsToPNG);
            panel3.Controls.Add(this.buttonClipBoardFoilRadius);
            panel3.Controls.Add(this.buttonReadFoilRadius);
            panel3.Location = new System.Drawing.Point(4, 0);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(1600, 38);
            panel3.TabIndex = 101;
            // 
            // buttonFoilRadiusChartsToPNG
            // 
            buttonFoilRadiusChartsToPNG.BackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonFoilRadiusChartsToPNG.BorderColor = System.Drawing.Color.White;
            buttonFoilRadiusChartsToPNG.FlatAppearance.BorderColor = System.Drawing.Color.White;
            buttonFoilRadiusChartsToPNG.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonFoilRadiusChartsToPNG.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonFoilRadiusChartsToPNG.ForeColor = System.Drawing.Color.White;
            buttonFoilRadiusChartsToPNG.Location = new System.Drawing.Point(200, 2);
            buttonFoilRadiusChartsToPNG.Margin = new System.Windows.Forms.Padding(4);
            buttonFoilRadiusChartsToPNG.Name = "buttonFoilRadiusChartsToPNG";
            buttonFoilRadiusChartsToPNG.PressedBackColor = System.Drawing.Color.FromArgb(176, 224, 230);
            buttonFoilRadiusChartsToPNG.PressedBorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonFoilRadiusChartsToPNG.PressedForeColor = System.Drawing.Color.Black;
            buttonFoilRadiusChartsToPNG.Size = new System.Drawing.Size(90, 32);
            buttonFoilRadiusChartsToPNG.TabIndex = 3;
            buttonFoilRadiusChartsToPNG.Text = "Charts to PNG";
            buttonFoilRadiusChartsToPNG.UseMnemonic = false;
            buttonFoilRadiusChartsToPNG.UseVisualStyleBackColor = false;
            buttonFoilRadiusChartsToPNG.Click += new System.EventHandler(this.buttonFoilRadiusChartsToPNG_Click);
            // 
            // buttonClipBoardFoilRadius
            // 
            buttonClipBoardFoilRadius.BackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonClipBoardFoilRadius.BorderColor = System.Drawing.Color.White;
            buttonClipBoardFoilRadius.FlatAppearance.BorderColor = System.Drawing.Color.White;
            buttonClipBoardFoilRadius.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonClipBoardFoilRadius.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonClipBoardFoilRadius.ForeColor = System.Drawing.Color.White;
            buttonClipBoardFoilRadius.Location = new System.Drawing.Point(102, 2);
            buttonClipBoardFoilRadius.Margin = new System.Windows.Forms.Padding(4);
            buttonClipBoardFoilRadius.Name = "buttonClipBoardFoilRadius";
            buttonClipBoardFoilRadius.PressedBackColor = System.Drawing.Color.FromArgb(176, 224, 230);
            buttonClipBoardFoilRadius.PressedBorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonClipBoardFoilRadius.PressedForeColor = System.Drawing.Color.Black;
            buttonClipBoardFoilRadius.Size = new System.Drawing.Size(90, 32);
            buttonClipBoardFoilRadius.TabIndex = 2;
            buttonClipBoardFoilRadius.Text = "Clipboard CSV";
            buttonClipBoardFoilRadius.UseMnemonic = false;
            buttonClipBoardFoilRadius.UseVisualStyleBackColor = false;
            buttonClipBoardFoilRadius.Click += new System.EventHandler(this.buttonClipBoardFoilRadius_Click);
            // 
            // buttonReadFoilRadius
            // 
            buttonReadFoilRadius.BackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonReadFoilRadius.BorderColor = System.Drawing.Color.White;
            buttonReadFoilRadius.FlatAppearance.BorderColor = System.Drawing.Color.White;
            buttonReadFoilRadius.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonReadFoilRadius.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonReadFoilRadius.ForeColor = System.Drawing.Color.White;
            buttonReadFoilRadius.Location = new System.Drawing.Point(4, 2);
            buttonReadFoilRadius.Margin = new System.Windows.Forms.Padding(4);
            buttonReadFoilRadius.Name = "buttonReadFoilRadius";
            buttonReadFoilRadius.PressedBackColor = System.Drawing.Color.FromArgb(176, 224, 230);
            buttonReadFoilRadius.PressedBorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonReadFoilRadius.PressedForeColor = System.Drawing.Color.Black;
            buttonReadFoilRadius.Size = new System.Drawing.Size(90, 32);
            buttonReadFoilRadius.TabIndex = 1;
            buttonReadFoilRadius.Text = "Read Radius";
            buttonReadFoilRadius.UseMnemonic = false;
            buttonReadFoilRadius.UseVisualStyleBackColor = false;
            buttonReadFoilRadius.Click += new System.EventHandler(this.buttonReadFoilRadius_Click);
            // 
            // chartFoilRadius1
            // 
            chartFoilRadius1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            chartFoilRadius1.BackColor = System.Drawing.Color.FromArgb(170, 170, 170, 170);
            chartArea4.BackColor = System.Drawing.Color.FromArgb(196, 196, 196, 196);
            chartArea4.BackSecondaryColor = System.Drawing.Color.FromArgb(180, 180, 180, 180);
            chartArea4.Name = "ChartArea1";
            chartFoilRadius1.ChartAreas.Add(chartArea4);
            chartFoilRadius1.Location = new System.Drawing.Point(130, 42);
            chartFoilRadius1.Margin = new System.Windows.Forms.Padding(4);
            chartFoilRadius1.Name = "chartFoilRadius1";
            series13.BorderWidth = 2;
            series13.ChartArea = "ChartArea1";
            series13.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series13.Color = System.Drawing.Color.RoyalBlue;
            series13.Name = "Line1";
            chartFoilRadius1.Series.Add(series13);
            chartFoilRadius1.Size = new System.Drawing.Size(1470, 440);
            chartFoilRadius1.TabIndex = 100;
            title2.Name = "TitleMain";
            title2.Text = "Foil sensor 1";
            chartFoilRadius1.Titles.Add(title2);
            // 
            // tabPage6
            // 
            tabPage6.BackColor = System.Drawing.Color.Silver;
            tabPage6.Controls.Add(this.dataGridViewContTable);
            tabPage6.Controls.Add(this.panel4);
            tabPage6.Location = new System.Drawing.Point(4, 22);
            tabPage6.Name = "tabPage6";
            tabPage6.Padding = new System.Windows.Forms.Padding(3);
            tabPage6.Size = new System.Drawing.Size(1917, 1366);
            tabPage6.TabIndex = 5;
            tabPage6.Text = "Cont Table";
            // 
            // dataGridViewContTable
            // 
            dataGridViewContTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewContTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Row,
            this.DateTime,
            this.Source,
            this.SourceIP,
            this.Column1,
            this.Column2});
            dataGridViewContTable.Location = new System.Drawing.Point(4, 42);
            dataGridViewContTable.Name = "dataGridViewContTable";
            dataGridViewContTable.RowHeadersWidth = 40;
            dataGridViewContTable.Size = new System.Drawing.Size(760, 900);
            dataGridViewContTable.TabIndex = 100;
            dataGridViewContTable.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridView_MouseDown);
            // 
            // Row
            // 
            Row.HeaderText = "Row";
            Row.Name = "Row";
            // 
            // DateTime
            // 
            DateTime.HeaderText = "Date Time";
            DateTime.Name = "DateTime";
            // 
            // Source
            // 
            Source.HeaderText = "Source";
            Source.Name = "Source";
            // 
            // SourceIP
            // 
            SourceIP.HeaderText = "Source IP";
            SourceIP.Name = "SourceIP";
            // 
            // Column1
            // 
            Column1.HeaderText = "Column1";
            Column1.Name = "Column1";
            // 
            // Column2
            // 
            Column2.HeaderText = "Column2";
            Column2.Name = "Column2";
            // 
            // panel4
            // 
            panel4.Controls.Add(this.buttonReadTable);
            panel4.Controls.Add(this.buttonClearPICTable);
            panel4.Controls.Add(this.buttonClipboardPICTable);
            panel4.Controls.Add(this.buttonSendTable);
            panel4.Controls.Add(this.buttonSavePICTable);
            panel4.Controls.Add(this.buttonLoadPICTable);
            panel4.Location = new System.Drawing.Point(4, 0);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(1600, 38);
            panel4.TabIndex = 101;
            // 
            // buttonReadTable
            // 
            buttonReadTable.BackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonReadTable.BorderColor = System.Drawing.Color.White;
            buttonReadTable.FlatAppearance.BorderColor = System.Drawing.Color.White;
            buttonReadTable.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonReadTable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonReadTable.ForeColor = System.Drawing.Color.White;
            buttonReadTable.Location = new System.Drawing.Point(200, 2);
            buttonReadTable.Margin = new System.Windows.Forms.Padding(4);
            buttonReadTable.Name = "buttonReadTable";
            buttonReadTable.PressedBackColor = System.Drawing.Color.FromArgb(176, 224, 230);
            buttonReadTable.PressedBorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonReadTable.PressedForeColor = System.Drawing.Color.Black;
            buttonReadTable.Size = new System.Drawing.Size(90, 32);
            buttonReadTable.TabIndex = 1;
            buttonReadTable.Text = "Read Table";
            buttonReadTable.UseMnemonic = false;
            buttonReadTable.UseVisualStyleBackColor = false;
            buttonReadTable.Click += new System.EventHandler(this.buttonReadTable_Click);
            // 
            // buttonClearPICTable
            // 
            buttonClearPICTable.BackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonClearPICTable.BorderColor = System.Drawing.Color.White;
            buttonClearPICTable.FlatAppearance.BorderColor = System.Drawing.Color.White;
            buttonClearPICTable.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonClearPICTable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonClearPICTable.ForeColor = System.Drawing.Color.White;
            buttonClearPICTable.Location = new System.Drawing.Point(396, 2);
            buttonClearPICTable.Margin = new System.Windows.Forms.Padding(4);
            buttonClearPICTable.Name = "buttonClearPICTable";
            buttonClearPICTable.PressedBackColor = System.Drawing.Color.FromArgb(176, 224, 230);
            buttonClearPICTable.PressedBorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonClearPICTable.PressedForeColor = System.Drawing.Color.Black;
            buttonClearPICTable.Size = new System.Drawing.Size(90, 32);
            buttonClearPICTable.TabIndex = 2;
            buttonClearPICTable.Text = "Clear Table";
            buttonClearPICTable.UseMnemonic = false;
            buttonClearPICTable.UseVisualStyleBackColor = false;
            buttonClearPICTable.Click += new System.EventHandler(this.buttonClearPICTable_Click);
            // 
            // buttonClipboardPICTable
            // 
            buttonClipboardPICTable.BackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonClipboardPICTable.BorderColor = System.Drawing.Color.White;
            buttonClipboardPICTable.FlatAppearance.BorderColor = System.Drawing.Color.White;
            buttonClipboardPICTable.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonClipboardPICTable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonClipboardPICTable.ForeColor = System.Drawing.Color.White;
            buttonClipboardPICTable.Location = new System.Drawing.Point(494, 2);
            buttonClipboardPICTable.Margin = new System.Windows.Forms.Padding(4);
            buttonClipboardPICTable.Name = "buttonClipboardPICTable";
            buttonClipboardPICTable.PressedBackColor = System.Drawing.Color.FromArgb(176, 224, 230);
            buttonClipboardPICTable.PressedBorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonClipboardPICTable.PressedForeColor = System.Drawing.Color.Black;
            buttonClipboardPICTable.Size = new System.Drawing.Size(96, 32);
            buttonClipboardPICTable.TabIndex = 3;
            buttonClipboardPICTable.Text = "Clipboard Table";
            buttonClipboardPICTable.UseMnemonic = false;
            buttonClipboardPICTable.UseVisualStyleBackColor = false;
            buttonClipboardPICTable.Click += new System.EventHandler(this.buttonClipboardPICTable_Click);
            // 
            // buttonSendTable
            // 
            buttonSendTable.BackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonSendTable.BorderColor = System.Drawing.Color.White;
            buttonSendTable.FlatAppearance.BorderColor = System.Drawing.Color.White;
            buttonSendTable.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonSendTable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonSendTable.ForeColor = System.Drawing.Color.White;
            buttonSendTable.Location = new System.Drawing.Point(298, 2);
            buttonSendTable.Margin = new System.Windows.Forms.Padding(4);
            buttonSendTable.Name = "buttonSendTable";
            buttonSendTable.PressedBackColor = System.Drawing.Color.FromArgb(176, 224, 230);
            buttonSendTable.PressedBorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonSendTable.PressedForeColor = System.Drawing.Color.Black;
            buttonSendTable.Size = new System.Drawing.Size(90, 32);
            buttonSendTable.TabIndex = 4;
            buttonSendTable.Text = "Send Table";
            buttonSendTable.UseMnemonic = false;
            buttonSendTable.UseVisualStyleBackColor = false;
            buttonSendTable.Click += new System.EventHandler(this.buttonSendTable_Click);
            // 
            // buttonSavePICTable
            // 
            buttonSavePICTable.BackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonSavePICTable.BorderColor = System.Drawing.Color.White;
            buttonSavePICTable.FlatAppearance.BorderColor = System.Drawing.Color.White;
            buttonSavePICTable.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonSavePICTable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonSavePICTable.ForeColor = System.Drawing.Color.White;
            buttonSavePICTable.Location = new System.Drawing.Point(102, 2);
            buttonSavePICTable.Margin = new System.Windows.Forms.Padding(4);
            buttonSavePICTable.Name = "buttonSavePICTable";
            buttonSavePICTable.PressedBackColor = System.Drawing.Color.FromArgb(176, 224, 230);
            buttonSavePICTable.PressedBorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonSavePICTable.PressedForeColor = System.Drawing.Color.Black;
            buttonSavePICTable.Size = new System.Drawing.Size(90, 32);
            buttonSavePICTable.TabIndex = 5;
            buttonSavePICTable.Text = "Save Table";
            buttonSavePICTable.UseMnemonic = false;
            buttonSavePICTable.UseVisualStyleBackColor = false;
            buttonSavePICTable.Click += new System.EventHandler(this.buttonSavePICTable_Click);
            // 
            // buttonLoadPICTable
            // 
            buttonLoadPICTable.BackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonLoadPICTable.BorderColor = System.Drawing.Color.White;
            buttonLoadPICTable.FlatAppearance.BorderColor = System.Drawing.Color.White;
            buttonLoadPICTable.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonLoadPICTable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonLoadPICTable.ForeColor = System.Drawing.Color.White;
            buttonLoadPICTable.Location = new System.Drawing.Point(4, 2);
            buttonLoadPICTable.Margin = new System.Windows.Forms.Padding(4);
            buttonLoadPICTable.Name = "buttonLoadPICTable";
            buttonLoadPICTable.PressedBackColor = System.Drawing.Color.FromArgb(176, 224, 230);
            buttonLoadPICTable.PressedBorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonLoadPICTable.PressedForeColor = System.Drawing.Color.Black;
            buttonLoadPICTable.Size = new System.Drawing.Size(90, 32);
            buttonLoadPICTable.TabIndex = 6;
            buttonLoadPICTable.Text = "Load Table";
            buttonLoadPICTable.UseMnemonic = false;
            buttonLoadPICTable.UseVisualStyleBackColor = false;
            buttonLoadPICTable.Click += new System.EventHandler(this.buttonLoadPICTable_Click);
            // 
            // tabPage8
            // 
            tabPage8.BackColor = System.Drawing.Color.Silver;
            tabPage8.Controls.Add(this.dataGridViewTempTable);
            tabPage8.Controls.Add(this.panel6);
            tabPage8.Location = new System.Drawing.Point(4, 22);
            tabPage8.Name = "tabPage8";
            tabPage8.Padding = new System.Windows.Forms.Padding(3);
            tabPage8.Size = new System.Drawing.Size(1917, 1366);
            tabPage8.TabIndex = 7;
            tabPage8.Text = "Temp Table";
            // 
            // dataGridViewTempTable
            // 
            dataGridViewTempTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewTempTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn18,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8});
            dataGridViewTempTable.Location = new System.Drawing.Point(4, 42);
            dataGridViewTempTable.Name = "dataGridViewTempTable";
            dataGridViewTempTable.RowHeadersWidth = 40;
            dataGridViewTempTable.Size = new System.Drawing.Size(1300, 900);
            dataGridViewTempTable.TabIndex = 100;
            dataGridViewTempTable.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridView_MouseDown);
            // 
            // dataGridViewTextBoxColumn13
            // 
            dataGridViewTextBoxColumn13.HeaderText = "T1";
            dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            // 
            // dataGridViewTextBoxColumn14
            // 
            dataGridViewTextBoxColumn14.HeaderText = "T2";
            dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            // 
            // dataGridViewTextBoxColumn15
            // 
            dataGridViewTextBoxColumn15.HeaderText = "T3";
            dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            // 
            // dataGridViewTextBoxColumn16
            // 
            dataGridViewTextBoxColumn16.HeaderText = "T4";
            dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            // 
            // dataGridViewTextBoxColumn17
            // 
            dataGridViewTextBoxColumn17.HeaderText = "T5";
            dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            // 
            // dataGridViewTextBoxColumn18
            // 
            dataGridViewTextBoxColumn18.HeaderText = "T6";
            dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            // 
            // Column3
            // 
            Column3.HeaderText = "T7";
            Column3.Name = "Column3";
            // 
            // Column4
            // 
            Column4.HeaderText = "T8";
            Column4.Name = "Column4";
            // 
            // Column5
            // 
            Column5.HeaderText = "T9";
            Column5.Name = "Column5";
            // 
            // Column6
            // 
            Column6.HeaderText = "T10";
            Column6.Name = "Column6";
            // 
            // Column7
            // 
            Column7.HeaderText = "T11";
            Column7.Name = "Column7";
            // 
            // Column8
            // 
            Column8.HeaderText = "T12";
            Column8.Name = "Column8";
            // 
            // panel6
            // 
            panel6.Controls.Add(this.buttonReadTempTable);
            panel6.Controls.Add(this.buttonClearTempTable);
            panel6.Controls.Add(this.buttonClipboardTempTable);
            panel6.Controls.Add(this.buttonSendTempTable);
            panel6.Controls.Add(this.buttonSaveTempTable);
            panel6.Controls.Add(this.buttonLoadTempTable);
            panel6.Location = new System.Drawing.Point(4, 0);
            panel6.Name = "panel6";
            panel6.Size = new System.Drawing.Size(1600, 38);
            panel6.TabIndex = 101;
            // 
            // buttonReadTempTable
            // 
            buttonReadTempTable.BackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonReadTempTable.BorderColor = System.Drawing.Color.White;
            buttonReadTempTable.FlatAppearance.BorderColor = System.Drawing.Color.White;
            buttonReadTempTable.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonReadTempTable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonReadTempTable.ForeColor = System.Drawing.Color.White;
            buttonReadTempTable.Location = new System.Drawing.Point(200, 2);
            buttonReadTempTable.Margin = new System.Windows.Forms.Padding(4);
            buttonReadTempTable.Name = "buttonReadTempTable";
            buttonReadTempTable.PressedBackColor = System.Drawing.Color.FromArgb(176, 224, 230);
            buttonReadTempTable.PressedBorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonReadTempTable.PressedForeColor = System.Drawing.Color.Black;
            buttonReadTempTable.Size = new System.Drawing.Size(90, 32);
            buttonReadTempTable.TabIndex = 1;
            buttonReadTempTable.Text = "Read Table";
            buttonReadTempTable.UseMnemonic = false;
            buttonReadTempTable.UseVisualStyleBackColor = false;
            buttonReadTempTable.Click += new System.EventHandler(this.buttonReadTempTable_Click);
            // 
            // buttonClearTempTable
            // 
            buttonClearTempTable.BackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonClearTempTable.BorderColor = System.Drawing.Color.White;
            buttonClearTempTable.FlatAppearance.BorderColor = System.Drawing.Color.White;
            buttonClearTempTable.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonClearTempTable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonClearTempTable.ForeColor = System.Drawing.Color.White;
            buttonClearTempTable.Location = new System.Drawing.Point(396, 2);
            buttonClearTempTable.Margin = new System.Windows.Forms.Padding(4);
            buttonClearTempTable.Name = "buttonClearTempTable";
            buttonClearTempTable.PressedBackColor = System.Drawing.Color.FromArgb(176, 224, 230);
            buttonClearTempTable.PressedBorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonClearTempTable.PressedForeColor = System.Drawing.Color.Black;
            buttonClearTempTable.Size = new System.Drawing.Size(90, 32);
            buttonClearTempTable.TabIndex = 2;
            buttonClearTempTable.Text = "Clear Table";
            buttonClearTempTable.UseMnemonic = false;
            buttonClearTempTable.UseVisualStyleBackColor = false;
            buttonClearTempTable.Click += new System.EventHandler(this.buttonClearTempTable_Click);
            // 
            // buttonClipboardTempTable
            // 
            buttonClipboardTempTable.BackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonClipboardTempTable.BorderColor = System.Drawing.Color.White;
            buttonClipboardTempTable.FlatAppearance.BorderColor = System.Drawing.Color.White;
            buttonClipboardTempTable.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonClipboardTempTable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonClipboardTempTable.ForeColor = System.Drawing.Color.White;
            buttonClipboardTempTable.Location = new System.Drawing.Point(494, 2);
            buttonClipboardTempTable.Margin = new System.Windows.Forms.Padding(4);
            buttonClipboardTempTable.Name = "buttonClipboardTempTable";
            buttonClipboardTempTable.PressedBackColor = System.Drawing.Color.FromArgb(176, 224, 230);
            buttonClipboardTempTable.PressedBorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonClipboardTempTable.PressedForeColor = System.Drawing.Color.Black;
            buttonClipboardTempTable.Size = new System.Drawing.Size(96, 32);
            buttonClipboardTempTable.TabIndex = 3;
            buttonClipboardTempTable.Text = "Clipboard Table";
            buttonClipboardTempTable.UseMnemonic = false;
            buttonClipboardTempTable.UseVisualStyleBackColor = false;
            buttonClipboardTempTable.Click += new System.EventHandler(this.buttonClipboardTempTable_Click);
            // 
            // buttonSendTempTable
            // 
            buttonSendTempTable.BackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonSendTempTable.BorderColor = System.Drawing.Color.White;
            buttonSendTempTable.FlatAppearance.BorderColor = System.Drawing.Color.White;
            buttonSendTempTable.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonSendTempTable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonSendTempTable.ForeColor = System.Drawing.Color.White;
            buttonSendTempTable.Location = new System.Drawing.Point(298, 2);
            buttonSendTempTable.Margin = new System.Windows.Forms.Padding(4);
            buttonSendTempTable.Name = "buttonSendTempTable";
            buttonSendTempTable.PressedBackColor = System.Drawing.Color.FromArgb(176, 224, 230);
            buttonSendTempTable.PressedBorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonSendTempTable.PressedForeColor = System.Drawing.Color.Black;
            buttonSendTempTable.Size = new System.Drawing.Size(90, 32);
            buttonSendTempTable.TabIndex = 4;
            buttonSendTempTable.Text = "Send Table";
            buttonSendTempTable.UseMnemonic = false;
            buttonSendTempTable.UseVisualStyleBackColor = false;
            buttonSendTempTable.Click += new System.EventHandler(this.buttonSendTempTable_Click);
            // 
            // buttonSaveTempTable
            // 
            buttonSaveTempTable.BackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonSaveTempTable.BorderColor = System.Drawing.Color.White;
            buttonSaveTempTable.FlatAppearance.BorderColor = System.Drawing.Color.White;
            buttonSaveTempTable.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonSaveTempTable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonSaveTempTable.ForeColor = System.Drawing.Color.White;
            buttonSaveTempTable.Location = new System.Drawing.Point(102, 2);
            buttonSaveTempTable.Margin = new System.Windows.Forms.Padding(4);
            buttonSaveTempTable.Name = "buttonSaveTempTable";
            buttonSaveTempTable.PressedBackColor = System.Drawing.Color.FromArgb(176, 224, 230);
            buttonSaveTempTable.PressedBorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonSaveTempTable.PressedForeColor = System.Drawing.Color.Black;
            buttonSaveTempTable.Size = new System.Drawing.Size(90, 32);
            buttonSaveTempTable.TabIndex = 5;
            buttonSaveTempTable.Text = "Save Table";
            buttonSaveTempTable.UseMnemonic = false;
            buttonSaveTempTable.UseVisualStyleBackColor = false;
            buttonSaveTempTable.Click += new System.EventHandler(this.buttonSaveTempTable_Click);
            // 
            // buttonLoadTempTable
            // 
            buttonLoadTempTable.BackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonLoadTempTable.BorderColor = System.Drawing.Color.White;
            buttonLoadTempTable.FlatAppearance.BorderColor = System.Drawing.Color.White;
            buttonLoadTempTable.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonLoadTempTable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonLoadTempTable.ForeColor = System.Drawing.Color.White;
            buttonLoadTempTable.Location = new System.Drawing.Point(4, 2);
            buttonLoadTempTable.Margin = new System.Windows.Forms.Padding(4);
            buttonLoadTempTable.Name = "buttonLoadTempTable";
            buttonLoadTempTable.PressedBackColor = System.Drawing.Color.FromArgb(176, 224, 230);
            buttonLoadTempTable.PressedBorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonLoadTempTable.PressedForeColor = System.Drawing.Color.Black;
            buttonLoadTempTable.Size = new System.Drawing.Size(90, 32);
            buttonLoadTempTable.TabIndex = 6;
            buttonLoadTempTable.Text = "Load Table";
            buttonLoadTempTable.UseMnemonic = false;
            buttonLoadTempTable.UseVisualStyleBackColor = false;
            buttonLoadTempTable.Click += new System.EventHandler(this.buttonLoadTempTable_Click);
            // 
            // tabPage7
            // 
            tabPage7.BackColor = System.Drawing.Color.Silver;
            tabPage7.Controls.Add(this.panel5);
            tabPage7.Location = new System.Drawing.Point(4, 22);
            tabPage7.Name = "tabPage7";
            tabPage7.Padding = new System.Windows.Forms.Padding(3);
            tabPage7.Size = new System.Drawing.Size(1917, 1366);
            tabPage7.TabIndex = 6;
            tabPage7.Text = "Tension Tables";
            // 
            // panel5
            // 
            panel5.AutoScroll = true;
            panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            panel5.Controls.Add(this.radioButtonTension12);
            panel5.Controls.Add(this.radioButtonTension11);
            panel5.Controls.Add(this.radioButtonTension10);
            panel5.Controls.Add(this.dataGridViewTensionTable12);
            panel5.Controls.Add(this.dataGridViewTensionTable11);
            panel5.Controls.Add(this.dataGridViewTensionTable10);
            panel5.Controls.Add(this.dataGridViewTensionTable9);
            panel5.Controls.Add(this.radioButtonTension9);
            panel5.Controls.Add(this.dataGridViewTensionTable8);
            panel5.Controls.Add(this.radioButtonTension8);
            panel5.Controls.Add(this.dataGridViewTensionTable7);
            panel5.Controls.Add(this.radioButtonTension7);
            panel5.Controls.Add(this.dataGridViewTensionTable6);
            panel5.Controls.Add(this.radioButtonTension6);
            panel5.Controls.Add(this.dataGridViewTensionTable5);
            panel5.Controls.Add(this.radioButtonTension5);
            panel5.Controls.Add(this.dataGridViewTensionTable4);
            panel5.Controls.Add(this.buttonDefaultTensionTables);
            panel5.Controls.Add(this.dataGridViewTensionTable3);
            panel5.Controls.Add(this.labelTensionTable);
            panel5.Controls.Add(this.dataGridViewTensionTable2);
            panel5.Controls.Add(this.radioButtonTension4);
            panel5.Controls.Add(this.dataGridViewTensionTable1);
            panel5.Controls.Add(this.buttonReadTensionTable);
            panel5.Controls.Add(this.radioButtonTension3);
            panel5.Controls.Add(this.buttonClearTensionTable);
            panel5.Controls.Add(this.radioButtonTension2);
            panel5.Controls.Add(this.buttonClipBoardTensionTable);
            panel5.Controls.Add(this.radioButtonTension1);
            panel5.Controls.Add(this.buttonSendTensionTable);
            panel5.Controls.Add(this.buttonSaveTensionTable);
            panel5.Controls.Add(this.buttonLoadTensionTable);
            panel5.Location = new System.Drawing.Point(0, 0);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(1917, 1366);
            panel5.TabIndex = 100;
            // 
            // radioButtonTension12
            // 
            radioButtonTension12.AutoSize = true;
            radioButtonTension12.Location = new System.Drawing.Point(947, 10);
            radioButtonTension12.Name = "radioButtonTension12";
            radioButtonTension12.Size = new System.Drawing.Size(37, 17);
            radioButtonTension12.TabIndex = 119;
            radioButtonTension12.Text = "12";
            radioButtonTension12.UseVisualStyleBackColor = true;
            // 
            // radioButtonTension11
            // 
            radioButtonTension11.AutoSize = true;
            radioButtonTension11.Location = new System.Drawing.Point(905, 10);
            radioButtonTension11.Name = "radioButtonTension11";
            radioButtonTension11.Size = new System.Drawing.Size(37, 17);
            radioButtonTension11.TabIndex = 118;
            radioButtonTension11.Text = "11";
            radioButtonTension11.UseVisualStyleBackColor = true;
            // 
            // radioButtonTension10
            // 
            radioButtonTension10.AutoSize = true;
            radioButtonTension10.Location = new System.Drawing.Point(863, 10);
            radioButtonTension10.Name = "radioButtonTension10";
            radioButtonTension10.Size = new System.Drawing.Size(37, 17);
            radioButtonTension10.TabIndex = 117;
            radioButtonTension10.Text = "10";
            radioButtonTension10.UseVisualStyleBackColor = true;
            // 
            // radioButtonTension9
            // 
            radioButtonTension9.AutoSize = true;
            radioButtonTension9.Location = new System.Drawing.Point(821, 10);
            radioButtonTension9.Name = "radioButtonTension9";
            radioButtonTension9.Size = new System.Drawing.Size(31, 17);
            radioButtonTension9.TabIndex = 116;
            radioButtonTension9.Text = "9";
            radioButtonTension9.UseVisualStyleBackColor = true;
            // 
            // radioButtonTension8
            // 
            radioButtonTension8.AutoSize = true;
            radioButtonTension8.Location = new System.Drawing.Point(779, 10);
            radioButtonTension8.Name = "radioButtonTension8";
            radioButtonTension8.Size = new System.Drawing.Size(31, 17);
            radioButtonTension8.TabIndex = 115;
            radioButtonTension8.Text = "8";
            radioButtonTension8.UseVisualStyleBackColor = true;
            // 
            // radioButtonTension7
            // 
            radioButtonTension7.AutoSize = true;
            radioButtonTension7.Location = new System.Drawing.Point(737, 10);
            radioButtonTension7.Name = "radioButtonTension7";
            radioButtonTension7.Size = new System.Drawing.Size(31, 17);
            radioButtonTension7.TabIndex = 114;
            radioButtonTension7.Text = "7";
            radioButtonTension7.UseVisualStyleBackColor = true;
            // 
            // radioButtonTension6
            // 
            radioButtonTension6.AutoSize = true;
            radioButtonTension6.Location = new System.Drawing.Point(695, 10);
            radioButtonTension6.Name = "radioButtonTension6";
            radioButtonTension6.Size = new System.Drawing.Size(31, 17);
            radioButtonTension6.TabIndex = 113;
            radioButtonTension6.Text = "6";
            radioButtonTension6.UseVisualStyleBackColor = true;
            // 
            // radioButtonTension5
            // 
            radioButtonTension5.AutoSize = true;
            radioButtonTension5.Location = new System.Drawing.Point(653, 10);
            radioButtonTension5.Name = "radioButtonTension5";
            radioButtonTension5.Size = new System.Drawing.Size(31, 17);
            radioButtonTension5.TabIndex = 112;
            radioButtonTension5.Text = "5";
            radioButtonTension5.UseVisualStyleBackColor = true;
            // 
            // radioButtonTension4
            // 
            radioButtonTension4.AutoSize = true;
            radioButtonTension4.Location = new System.Drawing.Point(611, 10);
            radioButtonTension4.Name = "radioButtonTension4";
            radioButtonTension4.Size = new System.Drawing.Size(31, 17);
            radioButtonTension4.TabIndex = 111;
            radioButtonTension4.Text = "4";
            radioButtonTension4.UseVisualStyleBackColor = true;
            // 
            // radioButtonTension3
            // 
            radioButtonTension3.AutoSize = true;
            radioButtonTension3.Location = new System.Drawing.Point(569, 10);
            radioButtonTension3.Name = "radioButtonTension3";
            radioButtonTension3.Size = new System.Drawing.Size(31, 17);
            radioButtonTension3.TabIndex = 110;
            radioButtonTension3.Text = "3";
            radioButtonTension3.UseVisualStyleBackColor = true;
            // 
            // radioButtonTension2
            // 
            radioButtonTension2.AutoSize = true;
            radioButtonTension2.Location = new System.Drawing.Point(527, 10);
            radioButtonTension2.Name = "radioButtonTension2";
            radioButtonTension2.Size = new System.Drawing.Size(31, 17);
            radioButtonTension2.TabIndex = 109;
            radioButtonTension2.Text = "2";
            radioButtonTension2.UseVisualStyleBackColor = true;
            // 
            // dataGridViewTensionTable12
            // 
            dataGridViewTensionTable12.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewTensionTable12.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn12});
            dataGridViewTensionTable12.Location = new System.Drawing.Point(1412, 42);
            dataGridViewTensionTable12.Name = "dataGridViewTensionTable12";
            dataGridViewTensionTable12.RowHeadersWidth = 40;
            dataGridViewTensionTable12.Size = new System.Drawing.Size(122, 900);
            dataGridViewTensionTable12.TabIndex = 132;
            // 
            // dataGridViewTextBoxColumn12
            // 
            dataGridViewTextBoxColumn12.HeaderText = "Table 12";
            dataGridViewTextBoxColumn12.Width = 70;
            dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            // 
            // dataGridViewTensionTable11
            // 
            dataGridViewTensionTable11.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewTensionTable11.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn11});
            dataGridViewTensionTable11.Location = new System.Drawing.Point(1284, 42);
            dataGridViewTensionTable11.Name = "dataGridViewTensionTable11";
            dataGridViewTensionTable11.RowHeadersWidth = 40;
            dataGridViewTensionTable11.Size = new System.Drawing.Size(122, 900);
            dataGridViewTensionTable11.TabIndex = 131;
            // 
            // dataGridViewTextBoxColumn11
            // 
            dataGridViewTextBoxColumn11.HeaderText = "Table 11";
            dataGridViewTextBoxColumn11.Width = 70;
            dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            // 
            // dataGridViewTensionTable10
            // 
            dataGridViewTensionTable10.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewTensionTable10.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn10});
            dataGridViewTensionTable10.Location = new System.Drawing.Point(1156, 42);
            dataGridViewTensionTable10.Name = "dataGridViewTensionTable10";
            dataGridViewTensionTable10.RowHeadersWidth = 40;
            dataGridViewTensionTable10.Size = new System.Drawing.Size(122, 900);
            dataGridViewTensionTable10.TabIndex = 130;
            // 
            // dataGridViewTextBoxColumn10
            // 
            dataGridViewTextBoxColumn10.HeaderText = "Table 10";
            dataGridViewTextBoxColumn10.Width = 70;
            dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            // 
            // dataGridViewTensionTable9
            // 
            dataGridViewTensionTable9.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewTensionTable9.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn9});
            dataGridViewTensionTable9.Location = new System.Drawing.Point(1028, 42);
            dataGridViewTensionTable9.Name = "dataGridViewTensionTable9";
            dataGridViewTensionTable9.RowHeadersWidth = 40;
            dataGridViewTensionTable9.Size = new System.Drawing.Size(122, 900);
            dataGridViewTensionTable9.TabIndex = 129;
            // 
            // dataGridViewTextBoxColumn9
            // 
            dataGridViewTextBoxColumn9.HeaderText = "Table 9";
            dataGridViewTextBoxColumn9.Width = 70;
            dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            // 
            // dataGridViewTensionTable8
            // 
            dataGridViewTensionTable8.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewTensionTable8.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn7});
            dataGridViewTensionTable8.Location = new System.Drawing.Point(900, 42);
            dataGridViewTensionTable8.Name = "dataGridViewTensionTable8";
            dataGridViewTensionTable8.RowHeadersWidth = 40;
            dataGridViewTensionTable8.Size = new System.Drawing.Size(122, 900);
            dataGridViewTensionTable8.TabIndex = 128;
            // 
            // dataGridViewTextBoxColumn7
            // 
            dataGridViewTextBoxColumn7.HeaderText = "Table 8";
            dataGridViewTextBoxColumn7.Width = 70;
            dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            // 
            // dataGridViewTensionTable7
            // 
            dataGridViewTensionTable7.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewTensionTable7.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn6});
            dataGridViewTensionTable7.Location = new System.Drawing.Point(772, 42);
            dataGridViewTensionTable7.Name = "dataGridViewTensionTable7";
            dataGridViewTensionTable7.RowHeadersWidth = 40;
            dataGridViewTensionTable7.Size = new System.Drawing.Size(122, 900);
            dataGridViewTensionTable7.TabIndex = 127;
            // 
            // dataGridViewTextBoxColumn6
            // 
            dataGridViewTextBoxColumn6.HeaderText = "Table 7";
            dataGridViewTextBoxColumn6.Width = 70;
            dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            // 
            // dataGridViewTensionTable6
            // 
            dataGridViewTensionTable6.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewTensionTable6.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn4});
            dataGridViewTensionTable6.Location = new System.Drawing.Point(644, 42);
            dataGridViewTensionTable6.Name = "dataGridViewTensionTable6";
            dataGridViewTensionTable6.RowHeadersWidth = 40;
            dataGridViewTensionTable6.Size = new System.Drawing.Size(122, 900);
            dataGridViewTensionTable6.TabIndex = 126;
            // 
            // dataGridViewTextBoxColumn4
            // 
            dataGridViewTextBoxColumn4.HeaderText = "Table 6";
            dataGridViewTextBoxColumn4.Width = 70;
            dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // dataGridViewTensionTable5
            // 
            dataGridViewTensionTable5.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewTensionTable5.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5});
            dataGridViewTensionTable5.Location = new System.Drawing.Point(516, 42);
            dataGridViewTensionTable5.Name = "dataGridViewTensionTable5";
            dataGridViewTensionTable5.RowHeadersWidth = 40;
            dataGridViewTensionTable5.Size = new System.Drawing.Size(122, 900);
            dataGridViewTensionTable5.TabIndex = 125;
            // 
            // dataGridViewTextBoxColumn5
            // 
            dataGridViewTextBoxColumn5.HeaderText = "Table 5";
            dataGridViewTextBoxColumn5.Width = 70;
            dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            // 
            // dataGridViewTensionTable4
            // 
            dataGridViewTensionTable4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewTensionTable4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2});
            dataGridViewTensionTable4.Location = new System.Drawing.Point(388, 42);
            dataGridViewTensionTable4.Name = "dataGridViewTensionTable4";
            dataGridViewTensionTable4.RowHeadersWidth = 40;
            dataGridViewTensionTable4.Size = new System.Drawing.Size(122, 900);
            dataGridViewTensionTable4.TabIndex = 124;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewTextBoxColumn2.HeaderText = "Table 4";
            dataGridViewTextBoxColumn2.Width = 70;
            dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dataGridViewTensionTable3
            // 
            dataGridViewTensionTable3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewTensionTable3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn8});
            dataGridViewTensionTable3.Location = new System.Drawing.Point(260, 42);
            dataGridViewTensionTable3.Name = "dataGridViewTensionTable3";
            dataGridViewTensionTable3.RowHeadersWidth = 40;
            dataGridViewTensionTable3.Size = new System.Drawing.Size(122, 900);
            dataGridViewTensionTable3.TabIndex = 123;
            // 
            // dataGridViewTextBoxColumn8
            // 
            dataGridViewTextBoxColumn8.HeaderText = "Table 3";
            dataGridViewTextBoxColumn8.Width = 70;
            dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            // 
            // dataGridViewTensionTable2
            // 
            dataGridViewTensionTable2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewTensionTable2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3});
            dataGridViewTensionTable2.Location = new System.Drawing.Point(132, 42);
            dataGridViewTensionTable2.Name = "dataGridViewTensionTable2";
            dataGridViewTensionTable2.RowHeadersWidth = 40;
            dataGridViewTensionTable2.Size = new System.Drawing.Size(122, 900);
            dataGridViewTensionTable2.TabIndex = 122;
            // 
            // dataGridViewTextBoxColumn3
            // 
            dataGridViewTextBoxColumn3.HeaderText = "Table 2";
            dataGridViewTextBoxColumn3.Width = 70;
            dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // dataGridViewTensionTable1
            // 
            dataGridViewTensionTable1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewTensionTable1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1});
            dataGridViewTensionTable1.Location = new System.Drawing.Point(4, 42);
            dataGridViewTensionTable1.Name = "dataGridViewTensionTable1";
            dataGridViewTensionTable1.RowHeadersWidth = 40;
            dataGridViewTensionTable1.Size = new System.Drawing.Size(122, 900);
            dataGridViewTensionTable1.TabIndex = 121;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewTextBoxColumn1.HeaderText = "Table 1";
            dataGridViewTextBoxColumn1.Width = 70;
            dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // buttonDefaultTensionTables
            // 
            buttonDefaultTensionTables.BackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonDefaultTensionTables.BorderColor = System.Drawing.Color.White;
            buttonDefaultTensionTables.FlatAppearance.BorderColor = System.Drawing.Color.White;
            buttonDefaultTensionTables.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonDefaultTensionTables.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonDefaultTensionTables.ForeColor = System.Drawing.Color.White;
            buttonDefaultTensionTables.Location = new System.Drawing.Point(298, 2);
            buttonDefaultTensionTables.Margin = new System.Windows.Forms.Padding(4);
            buttonDefaultTensionTables.Name = "buttonDefaultTensionTables";
            buttonDefaultTensionTables.PressedBackColor = System.Drawing.Color.FromArgb(176, 224, 230);
            buttonDefaultTensionTables.PressedBorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonDefaultTensionTables.PressedForeColor = System.Drawing.Color.Black;
            buttonDefaultTensionTables.Size = new System.Drawing.Size(96, 32);
            buttonDefaultTensionTables.TabIndex = 178;
            buttonDefaultTensionTables.Text = "Default Tables";
            buttonDefaultTensionTables.UseMnemonic = false;
            buttonDefaultTensionTables.UseVisualStyleBackColor = false;
            buttonDefaultTensionTables.Click += new System.EventHandler(this.buttonDefaultTensionTables_Click);
            // 
            // labelTensionTable
            // 
            labelTensionTable.AutoSize = true;
            labelTensionTable.Location = new System.Drawing.Point(440, 12);
            labelTensionTable.Name = "labelTensionTable";
            labelTensionTable.Size = new System.Drawing.Size(34, 13);
            labelTensionTable.TabIndex = 107;
            labelTensionTable.Text = "Table";
            // 
            // buttonReadTensionTable
            // 
            buttonReadTensionTable.BackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonReadTensionTable.BorderColor = System.Drawing.Color.White;
            buttonReadTensionTable.FlatAppearance.BorderColor = System.Drawing.Color.White;
            buttonReadTensionTable.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonReadTensionTable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonReadTensionTable.ForeColor = System.Drawing.Color.White;
            buttonReadTensionTable.Location = new System.Drawing.Point(1174, 2);
            buttonReadTensionTable.Margin = new System.Windows.Forms.Padding(4);
            buttonReadTensionTable.Name = "buttonReadTensionTable";
            buttonReadTensionTable.PressedBackColor = System.Drawing.Color.FromArgb(176, 224, 230);
            buttonReadTensionTable.PressedBorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonReadTensionTable.PressedForeColor = System.Drawing.Color.Black;
            buttonReadTensionTable.Size = new System.Drawing.Size(90, 32);
            buttonReadTensionTable.TabIndex = 179;
            buttonReadTensionTable.Text = "Read Column";
            buttonReadTensionTable.UseMnemonic = false;
            buttonReadTensionTable.UseVisualStyleBackColor = false;
            buttonReadTensionTable.Click += new System.EventHandler(this.buttonReadTensionTable_Click);
            // 
            // buttonClearTensionTable
            // 
            buttonClearTensionTable.BackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonClearTensionTable.BorderColor = System.Drawing.Color.White;
            buttonClearTensionTable.FlatAppearance.BorderColor = System.Drawing.Color.White;
            buttonClearTensionTable.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonClearTensionTable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonClearTensionTable.ForeColor = System.Drawing.Color.White;
            buttonClearTensionTable.Location = new System.Drawing.Point(200, 2);
            buttonClearTensionTable.Margin = new System.Windows.Forms.Padding(4);
            buttonClearTensionTable.Name = "buttonClearTensionTable";
            buttonClearTensionTable.PressedBackColor = System.Drawing.Color.FromArgb(176, 224, 230);
            buttonClearTensionTable.PressedBorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonClearTensionTable.PressedForeColor = System.Drawing.Color.Black;
            buttonClearTensionTable.Size = new System.Drawing.Size(90, 32);
            buttonClearTensionTable.TabIndex = 180;
            buttonClearTensionTable.Text = "Clear Column";
            buttonClearTensionTable.UseMnemonic = false;
            buttonClearTensionTable.UseVisualStyleBackColor = false;
            buttonClearTensionTable.Click += new System.EventHandler(this.buttonClearTensionTable_Click);
            // 
            // buttonClipBoardTensionTable
            // 
            buttonClipBoardTensionTable.BackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonClipBoardTensionTable.BorderColor = System.Drawing.Color.White;
            buttonClipBoardTensionTable.FlatAppearance.BorderColor = System.Drawing.Color.White;
            buttonClipBoardTensionTable.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonClipBoardTensionTable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonClipBoardTensionTable.ForeColor = System.Drawing.Color.White;
            buttonClipBoardTensionTable.Location = new System.Drawing.Point(1370, 2);
            buttonClipBoardTensionTable.Margin = new System.Windows.Forms.Padding(4);
            buttonClipBoardTensionTable.Name = "buttonClipBoardTensionTable";
            buttonClipBoardTensionTable.PressedBackColor = System.Drawing.Color.FromArgb(176, 224, 230);
            buttonClipBoardTensionTable.PressedBorderColor = System.Drawing.Color.FromArgb(0, 100, 255);
            buttonClipBoardTensionTable.PressedForeColor = System.Drawing.Color.Black;
        }

        #endregion
    }
}
