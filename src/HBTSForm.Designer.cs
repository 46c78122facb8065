namespace PrecTempNS
{
    partial class HBTSForm
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HBTSForm));
            this.USBModule = new System.IO.Ports.SerialPort(this.components);
            this.EventLog = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.ResetStoredData = new System.Windows.Forms.Button();
            this.GraphScaleTime = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.GraphMax = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.GraphMin = new System.Windows.Forms.NumericUpDown();
            this.TempGrid = new System.Windows.Forms.DataGridView();
            this.Ch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Loc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Current = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Max = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Min = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ave = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrOn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColorOfGraph = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResetGraph = new System.Windows.Forms.Button();
            this.Calibrate1 = new System.Windows.Forms.Button();
            this.RefTemp1 = new System.Windows.Forms.NumericUpDown();
            this.RefTempLabel = new System.Windows.Forms.Label();
            this.CopyTable = new System.Windows.Forms.Button();
            this.Relay = new System.Windows.Forms.CheckBox();
            this.Heating = new System.Windows.Forms.CheckBox();
            this.RHIndicator = new System.Windows.Forms.TextBox();
            this.ClearLocationsButton = new System.Windows.Forms.Button();
            this.ShowHumid = new System.Windows.Forms.CheckBox();
            this.SaveDataButton = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.DebugButton = new System.Windows.Forms.Button();
            this.ZeroButton = new System.Windows.Forms.Button();
            this.CalibrationGB = new System.Windows.Forms.GroupBox();
            this.Calibrate2 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.RefTemp2 = new System.Windows.Forms.NumericUpDown();
            this.DryChCB = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.WetChCB = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.GraphTimeLabel = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.StartTimeLabel = new System.Windows.Forms.Label();
            this.SaveDataRate = new System.Windows.Forms.ComboBox();
            this.SelectedTempsLabel = new System.Windows.Forms.Label();
            this.ShowDeltaCB = new System.Windows.Forms.CheckBox();
            this.ShowDeltaN = new System.Windows.Forms.ComboBox();
            this.ShowDeltaP = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.GraphScaleTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GraphMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GraphMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TempGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RefTemp1)).BeginInit();
            this.CalibrationGB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RefTemp2)).BeginInit();
            this.SuspendLayout();
            // 
            // EventLog
            // 
            this.EventLog.AcceptsReturn = true;
            this.EventLog.AcceptsTab = true;
            this.EventLog.Location = new System.Drawing.Point(13, 427);
            this.EventLog.Multiline = true;
            this.EventLog.Name = "EventLog";
            this.EventLog.Size = new System.Drawing.Size(136, 198);
            this.EventLog.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(16, 397);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(109, 24);
            this.button1.TabIndex = 4;
            this.button1.Text = "Sample (copy)";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.SampleButtonClick);
            // 
            // ResetStoredData
            // 
            this.ResetStoredData.Location = new System.Drawing.Point(840, 399);
            this.ResetStoredData.Name = "ResetStoredData";
            this.ResetStoredData.Size = new System.Drawing.Size(105, 24);
            this.ResetStoredData.TabIndex = 8;
            this.ResetStoredData.Text = "Reset Data";
            this.ResetStoredData.UseVisualStyleBackColor = true;
            this.ResetStoredData.Click += new System.EventHandler(this.ResetStoredData_Click);
            // 
            // GraphScaleTime
            // 
            this.GraphScaleTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GraphScaleTime.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.GraphScaleTime.Location = new System.Drawing.Point(894, 522);
            this.GraphScaleTime.Maximum = new decimal(new int[] {
            6000,
            0,
            0,
            0});
            this.GraphScaleTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.GraphScaleTime.Name = "GraphScaleTime";
            this.GraphScaleTime.Size = new System.Drawing.Size(84, 40);
            this.GraphScaleTime.TabIndex = 9;
            this.GraphScaleTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.GraphScaleTime.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.GraphScaleTime.ValueChanged += new System.EventHandler(this.GraphScaleTime_ValueChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(984, 524);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(63, 33);
            this.label15.TabIndex = 6;
            this.label15.Text = "min";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(841, 522);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(71, 38);
            this.label16.TabIndex = 6;
            this.label16.Text = "Graph \r\nDuration";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(841, 559);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(77, 38);
            this.label17.TabIndex = 6;
            this.label17.Text = "Graph \r\nMaximum";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(984, 561);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(48, 33);
            this.label18.TabIndex = 6;
            this.label18.Text = "°C";
            // 
            // GraphMax
            // 
            this.GraphMax.DecimalPlaces = 1;
            this.GraphMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GraphMax.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.GraphMax.Location = new System.Drawing.Point(894, 559);
            this.GraphMax.Maximum = new decimal(new int[] {
            110,
            0,
            0,
            0});
            this.GraphMax.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.GraphMax.Name = "GraphMax";
            this.GraphMax.Size = new System.Drawing.Size(84, 40);
            this.GraphMax.TabIndex = 9;
            this.GraphMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.GraphMax.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.GraphMax.ValueChanged += new System.EventHandler(this.GraphMax_ValueChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(841, 596);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(74, 38);
            this.label19.TabIndex = 6;
            this.label19.Text = "Graph \r\nMinimum";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(984, 599);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(48, 33);
            this.label20.TabIndex = 6;
            this.label20.Text = "°C";
            // 
            // GraphMin
            // 
            this.GraphMin.DecimalPlaces = 1;
            this.GraphMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GraphMin.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.GraphMin.Location = new System.Drawing.Point(894, 596);
            this.GraphMin.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.GraphMin.Name = "GraphMin";
            this.GraphMin.Size = new System.Drawing.Size(84, 40);
            this.GraphMin.TabIndex = 9;
            this.GraphMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.GraphMin.ValueChanged += new System.EventHandler(this.GraphMin_ValueChanged);
            // 
            // TempGrid
            // 
            this.TempGrid.AllowUserToAddRows = false;
            this.TempGrid.AllowUserToDeleteRows = false;
            this.TempGrid.AllowUserToResizeColumns = false;
            this.TempGrid.AllowUserToResizeRows = false;
            this.TempGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.TempGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Ch,
            this.Loc,
            this.Current,
            this.Max,
            this.Min,
            this.Ave,
            this.Rate,
            this.GrOn,
            this.ColorOfGraph});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.TempGrid.DefaultCellStyle = dataGridViewCellStyle1;
            this.TempGrid.Location = new System.Drawing.Point(155, 397);
            this.TempGrid.Name = "TempGrid";
            this.TempGrid.RowHeadersVisible = false;
            this.TempGrid.RowHeadersWidth = 62;
            this.TempGrid.Size = new System.Drawing.Size(678, 276);
            this.TempGrid.TabIndex = 10;
            this.TempGrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.TempGrid_CellContentClick);
            // 
            // Ch
            // 
            this.Ch.Frozen = true;
            this.Ch.HeaderText = "Ch";
            this.Ch.MinimumWidth = 8;
            this.Ch.Name = "Ch";
            this.Ch.ReadOnly = true;
            this.Ch.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Ch.Width = 35;
            // 
            // Loc
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Loc.DefaultCellStyle = dataGridViewCellStyle2;
            this.Loc.Frozen = true;
            this.Loc.HeaderText = "Location";
            this.Loc.MinimumWidth = 8;
            this.Loc.Name = "Loc";
            this.Loc.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Loc.Width = 210;
            // 
            // Current
            // 
            this.Current.Frozen = true;
            this.Current.HeaderText = "Current";
            this.Current.MinimumWidth = 8;
            this.Current.Name = "Current";
            this.Current.ReadOnly = true;
            this.Current.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Current.Width = 60;
            // 
            // Max
            // 
            this.Max.Frozen = true;
            this.Max.HeaderText = "Max";
            this.Max.MinimumWidth = 8;
            this.Max.Name = "Max";
            this.Max.ReadOnly = true;
            this.Max.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Max.Width = 60;
            // 
            // Min
            // 
            this.Min.Frozen = true;
            this.Min.HeaderText = "Min";
            this.Min.MinimumWidth = 8;
            this.Min.Name = "Min";
            this.Min.ReadOnly = true;
            this.Min.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Min.Width = 60;
            // 
            // Ave
            // 
            this.Ave.Frozen = true;
            this.Ave.HeaderText = "Ave";
            this.Ave.MinimumWidth = 8;
            this.Ave.Name = "Ave";
            this.Ave.ReadOnly = true;
            this.Ave.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Ave.Width = 60;
            // 
            // Rate
            // 
            this.Rate.Frozen = true;
            this.Rate.HeaderText = "Rate (°C/min)";
            this.Rate.MinimumWidth = 8;
            this.Rate.Name = "Rate";
            this.Rate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Rate.Width = 60;
            // 
            // GrOn
            // 
            this.GrOn.HeaderText = "Graph";
            this.GrOn.MinimumWidth = 8;
            this.GrOn.Name = "GrOn";
            this.GrOn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.GrOn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.GrOn.Width = 50;
            // 
            // ColorOfGraph
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColorOfGraph.DefaultCellStyle = dataGridViewCellStyle3;
            this.ColorOfGraph.HeaderText = "Graph Color";
            this.ColorOfGraph.MinimumWidth = 8;
            this.ColorOfGraph.Name = "ColorOfGraph";
            this.ColorOfGraph.ReadOnly = true;
            this.ColorOfGraph.Width = 80;
            // 
            // ResetGraph
            // 
            this.ResetGraph.Location = new System.Drawing.Point(840, 432);
            this.ResetGraph.Name = "ResetGraph";
            this.ResetGraph.Size = new System.Drawing.Size(105, 24);
            this.ResetGraph.TabIndex = 11;
            this.ResetGraph.Text = "Reset Graph";
            this.ResetGraph.UseVisualStyleBackColor = true;
            this.ResetGraph.Click += new System.EventHandler(this.ResetGraph_Click);
            // 
            // Calibrate1
            // 
            this.Calibrate1.Location = new System.Drawing.Point(6, 15);
            this.Calibrate1.Name = "Calibrate1";
            this.Calibrate1.Size = new System.Drawing.Size(75, 24);
            this.Calibrate1.TabIndex = 12;
            this.Calibrate1.Text = "Calibrate P1";
            this.Calibrate1.UseVisualStyleBackColor = true;
            this.Calibrate1.Click += new System.EventHandler(this.Calibrate1_Click);
            // 
            // RefTemp1
            // 
            this.RefTemp1.DecimalPlaces = 3;
            this.RefTemp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RefTemp1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.RefTemp1.Location = new System.Drawing.Point(87, 13);
            this.RefTemp1.Maximum = new decimal(new int[] {
            249,
            0,
            0,
            0});
            this.RefTemp1.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            -2147483648});
            this.RefTemp1.Name = "RefTemp1";
            this.RefTemp1.Size = new System.Drawing.Size(84, 40);
            this.RefTemp1.TabIndex = 9;
            this.RefTemp1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.RefTemp1.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // RefTempLabel
            // 
            this.RefTempLabel.AutoSize = true;
            this.RefTempLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RefTempLabel.Location = new System.Drawing.Point(177, 15);
            this.RefTempLabel.Name = "RefTempLabel";
            this.RefTempLabel.Size = new System.Drawing.Size(48, 33);
            this.RefTempLabel.TabIndex = 6;
            this.RefTempLabel.Text = "°C";
            // 
            // CopyTable
            // 
            this.CopyTable.Location = new System.Drawing.Point(267, 679);
            this.CopyTable.Name = "CopyTable";
            this.CopyTable.Size = new System.Drawing.Size(132, 24);
            this.CopyTable.TabIndex = 14;
            this.CopyTable.Text = "Copy table (ClipBoard)";
            this.CopyTable.UseVisualStyleBackColor = true;
            this.CopyTable.Click += new System.EventHandler(this.CopyTable_Click);
            // 
            // Relay
            // 
            this.Relay.AutoSize = true;
            this.Relay.Location = new System.Drawing.Point(1040, 536);
            this.Relay.Name = "Relay";
            this.Relay.Size = new System.Drawing.Size(76, 23);
            this.Relay.TabIndex = 20;
            this.Relay.Text = "Relay";
            this.Relay.UseVisualStyleBackColor = true;
            this.Relay.Visible = false;
            // 
            // Heating
            // 
            this.Heating.AutoSize = true;
            this.Heating.Location = new System.Drawing.Point(1040, 558);
            this.Heating.Name = "Heating";
            this.Heating.Size = new System.Drawing.Size(90, 23);
            this.Heating.TabIndex = 22;
            this.Heating.Text = "Heating";
            this.Heating.UseVisualStyleBackColor = true;
            this.Heating.Visible = false;
            // 
            // RHIndicator
            // 
            this.RHIndicator.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RHIndicator.Location = new System.Drawing.Point(957, 428);
            this.RHIndicator.Multiline = true;
            this.RHIndicator.Name = "RHIndicator";
            this.RHIndicator.Size = new System.Drawing.Size(163, 82);
            this.RHIndicator.TabIndex = 23;
            this.RHIndicator.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.RHIndicator.Visible = false;
            // 
            // ClearLocationsButton
            // 
            this.ClearLocationsButton.Location = new System.Drawing.Point(155, 679);
            this.ClearLocationsButton.Name = "ClearLocationsButton";
            this.ClearLocationsButton.Size = new System.Drawing.Size(106, 23);
            this.ClearLocationsButton.TabIndex = 24;
            this.ClearLocationsButton.Text = "Clear Locations";
            this.ClearLocationsButton.UseVisualStyleBackColor = true;
            this.ClearLocationsButton.Click += new System.EventHandler(this.ClearLocationsButton_Click);
            // 
            // ShowHumid
            // 
            this.ShowHumid.AutoSize = true;
            this.ShowHumid.Location = new System.Drawing.Point(844, 462);
            this.ShowHumid.Name = "ShowHumid";
            this.ShowHumid.Size = new System.Drawing.Size(148, 42);
            this.ShowHumid.TabIndex = 25;
            this.ShowHumid.Text = "Show Humidity \r\n(dry/wet bulb)";
            this.ShowHumid.UseVisualStyleBackColor = true;
            this.ShowHumid.CheckedChanged += new System.EventHandler(this.ShowHumid_CheckedChanged);
            // 
            // SaveDataButton
            // 
            this.SaveDataButton.Location = new System.Drawing.Point(839, 655);
            this.SaveDataButton.Name = "SaveDataButton";
            this.SaveDataButton.Size = new System.Drawing.Size(174, 23);
            this.SaveDataButton.TabIndex = 35;
            this.SaveDataButton.Text = "Save logged data to ClipBoard";
            this.SaveDataButton.UseVisualStyleBackColor = true;
            this.SaveDataButton.Click += new System.EventHandler(this.SaveDataButton_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(626, 684);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(102, 19);
            this.label3.TabIndex = 37;
            this.label3.Text = "Data log rate";
            // 
            // DebugButton
            // 
            this.DebugButton.Location = new System.Drawing.Point(36, 631);
            this.DebugButton.Name = "DebugButton";
            this.DebugButton.Size = new System.Drawing.Size(75, 23);
            this.DebugButton.TabIndex = 38;
            this.DebugButton.Text = "Debug";
            this.DebugButton.UseVisualStyleBackColor = true;
            this.DebugButton.Visible = false;
            // 
            // ZeroButton
            // 
            this.ZeroButton.Location = new System.Drawing.Point(36, 657);
            this.ZeroButton.Name = "ZeroButton";
            this.ZeroButton.Size = new System.Drawing.Size(75, 23);
            this.ZeroButton.TabIndex = 39;
            this.ZeroButton.Text = "Set";
            this.ZeroButton.UseVisualStyleBackColor = true;
            this.ZeroButton.Visible = false;
            // 
            // CalibrationGB
            // 
            this.CalibrationGB.Controls.Add(this.Calibrate2);
            this.CalibrationGB.Controls.Add(this.Calibrate1);
            this.CalibrationGB.Controls.Add(this.label1);
            this.CalibrationGB.Controls.Add(this.RefTempLabel);
            this.CalibrationGB.Controls.Add(this.RefTemp2);
            this.CalibrationGB.Controls.Add(this.RefTemp1);
            this.CalibrationGB.Location = new System.Drawing.Point(876, 278);
            this.CalibrationGB.Name = "CalibrationGB";
            this.CalibrationGB.Size = new System.Drawing.Size(226, 76);
            this.CalibrationGB.TabIndex = 40;
            this.CalibrationGB.TabStop = false;
            this.CalibrationGB.Text = "Calibration";
            this.CalibrationGB.Visible = false;
            // 
            // Calibrate2
            // 
            this.Calibrate2.Location = new System.Drawing.Point(6, 46);
            this.Calibrate2.Name = "Calibrate2";
            this.Calibrate2.Size = new System.Drawing.Size(75, 24);
            this.Calibrate2.TabIndex = 12;
            this.Calibrate2.Text = "Calibrate P2";
            this.Calibrate2.UseVisualStyleBackColor = true;
            this.Calibrate2.Click += new System.EventHandler(this.Calibrate2_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(177, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 33);
            this.label1.TabIndex = 6;
            this.label1.Text = "°C";
            // 
            // RefTemp2
            // 
            this.RefTemp2.DecimalPlaces = 3;
            this.RefTemp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RefTemp2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.RefTemp2.Location = new System.Drawing.Point(87, 41);
            this.RefTemp2.Maximum = new decimal(new int[] {
            249,
            0,
            0,
            0});
            this.RefTemp2.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            -2147483648});
            this.RefTemp2.Name = "RefTemp2";
            this.RefTemp2.Size = new System.Drawing.Size(84, 40);
            this.RefTemp2.TabIndex = 9;
            this.RefTemp2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.RefTemp2.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // DryChCB
            // 
            this.DryChCB.FormattingEnabled = true;
            this.DryChCB.Items.AddRange(new object[] {
            "Ch1",
            "Ch2",
            "Ch3",
            "Ch4",
            "Ch5",
            "Ch6",
            "Ch7",
            "Ch8"});
            this.DryChCB.Location = new System.Drawing.Point(984, 400);
            this.DryChCB.Name = "DryChCB";
            this.DryChCB.Size = new System.Drawing.Size(47, 27);
            this.DryChCB.TabIndex = 41;
            this.DryChCB.Text = "Ch1";
            this.DryChCB.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(954, 403);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 19);
            this.label2.TabIndex = 42;
            this.label2.Text = "Dry";
            this.label2.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(1036, 405);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 19);
            this.label5.TabIndex = 42;
            this.label5.Text = "Wet";
            this.label5.Visible = false;
            // 
            // WetChCB
            // 
            this.WetChCB.FormattingEnabled = true;
            this.WetChCB.Items.AddRange(new object[] {
            "Ch1",
            "Ch2",
            "Ch3",
            "Ch4",
            "Ch5",
            "Ch6",
            "Ch7",
            "Ch8"});
            this.WetChCB.Location = new System.Drawing.Point(1073, 401);
            this.WetChCB.Name = "WetChCB";
            this.WetChCB.Size = new System.Drawing.Size(47, 27);
            this.WetChCB.TabIndex = 41;
            this.WetChCB.Text = "Ch2";
            this.WetChCB.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(720, 343);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(103, 19);
            this.label6.TabIndex = 43;
            this.label6.Text = "Graph Time: ";
            // 
            // GraphTimeLabel
            // 
            this.GraphTimeLabel.AutoSize = true;
            this.GraphTimeLabel.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GraphTimeLabel.Location = new System.Drawing.Point(786, 343);
            this.GraphTimeLabel.Name = "GraphTimeLabel";
            this.GraphTimeLabel.Size = new System.Drawing.Size(119, 20);
            this.GraphTimeLabel.TabIndex = 43;
            this.GraphTimeLabel.Text = "00h 00m 00s";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(720, 329);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(92, 19);
            this.label7.TabIndex = 43;
            this.label7.Text = "Start Time: ";
            // 
            // StartTimeLabel
            // 
            this.StartTimeLabel.AutoSize = true;
            this.StartTimeLabel.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StartTimeLabel.Location = new System.Drawing.Point(785, 329);
            this.StartTimeLabel.Name = "StartTimeLabel";
            this.StartTimeLabel.Size = new System.Drawing.Size(119, 20);
            this.StartTimeLabel.TabIndex = 43;
            this.StartTimeLabel.Text = "00h 00m 00s";
            // 
            // SaveDataRate
            // 
            this.SaveDataRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SaveDataRate.FormattingEnabled = true;
            this.SaveDataRate.Items.AddRange(new object[] {
            "All (0.5s samples)",
            "1s samples",
            "2s samples",
            "5s samples",
            "10s samples",
            "15s samples",
            "20s samples",
            "30s samples",
            "1 min samples",
            "2 min samples",
            "5 min samples",
            "10 min samples",
            "15 min samples",
            "20 min samples",
            "30 min samples"});
            this.SaveDataRate.Location = new System.Drawing.Point(695, 681);
            this.SaveDataRate.Name = "SaveDataRate";
            this.SaveDataRate.Size = new System.Drawing.Size(121, 27);
            this.SaveDataRate.TabIndex = 45;
            this.SaveDataRate.TabStop = false;
            this.SaveDataRate.SelectedIndexChanged += new System.EventHandler(this.SaveDataRate_SelectedIndexChanged);
            // 
            // SelectedTempsLabel
            // 
            this.SelectedTempsLabel.AutoSize = true;
            this.SelectedTempsLabel.Font = new System.Drawing.Font("Lucida Console", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SelectedTempsLabel.Location = new System.Drawing.Point(151, 370);
            this.SelectedTempsLabel.Name = "SelectedTempsLabel";
            this.SelectedTempsLabel.Size = new System.Drawing.Size(261, 32);
            this.SelectedTempsLabel.TabIndex = 46;
            this.SelectedTempsLabel.Text = "Ch1 = 0.000°C";
            // 
            // ShowDeltaCB
            // 
            this.ShowDeltaCB.AutoSize = true;
            this.ShowDeltaCB.Location = new System.Drawing.Point(844, 631);
            this.ShowDeltaCB.Name = "ShowDeltaCB";
            this.ShowDeltaCB.Size = new System.Drawing.Size(117, 23);
            this.ShowDeltaCB.TabIndex = 47;
            this.ShowDeltaCB.Text = "Show Delta";
            this.ShowDeltaCB.UseVisualStyleBackColor = true;
            this.ShowDeltaCB.CheckedChanged += new System.EventHandler(this.ShowDeltaCB_CheckedChanged);
            // 
            // ShowDeltaN
            // 
            this.ShowDeltaN.FormattingEnabled = true;
            this.ShowDeltaN.Items.AddRange(new object[] {
            "Ch1",
            "Ch2",
            "Ch3",
            "Ch4",
            "Ch5",
            "Ch6",
            "Ch7",
            "Ch8"});
            this.ShowDeltaN.Location = new System.Drawing.Point(992, 629);
            this.ShowDeltaN.Name = "ShowDeltaN";
            this.ShowDeltaN.Size = new System.Drawing.Size(47, 27);
            this.ShowDeltaN.TabIndex = 48;
            this.ShowDeltaN.Text = "Ch2";
            this.ShowDeltaN.Visible = false;
            // 
            // ShowDeltaP
            // 
            this.ShowDeltaP.FormattingEnabled = true;
            this.ShowDeltaP.Items.AddRange(new object[] {
            "Ch1",
            "Ch2",
            "Ch3",
            "Ch4",
            "Ch5",
            "Ch6",
            "Ch7",
            "Ch8"});
            this.ShowDeltaP.Location = new System.Drawing.Point(928, 629);
            this.ShowDeltaP.Name = "ShowDeltaP";
            this.ShowDeltaP.Size = new System.Drawing.Size(47, 27);
            this.ShowDeltaP.TabIndex = 49;
            this.ShowDeltaP.Text = "Ch1";
            this.ShowDeltaP.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(978, 633);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(15, 19);
            this.label4.TabIndex = 42;
            this.label4.Text = "-";
            this.label4.Visible = false;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(996, 684);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(123, 23);
            this.button2.TabIndex = 50;
            this.button2.Text = "Set file location";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(844, 680);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(211, 42);
            this.checkBox1.TabIndex = 51;
            this.checkBox1.Text = "Save continuously to file\r\n(data saved every 2min)";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // HBTSForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1131, 717);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.ShowDeltaN);
            this.Controls.Add(this.ShowDeltaP);
            this.Controls.Add(this.ShowDeltaCB);
            this.Controls.Add(this.SelectedTempsLabel);
            this.Controls.Add(this.SaveDataRate);
            this.Controls.Add(this.StartTimeLabel);
            this.Controls.Add(this.GraphTimeLabel);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.WetChCB);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.DryChCB);
            this.Controls.Add(this.CalibrationGB);
            this.Controls.Add(this.ZeroButton);
            this.Controls.Add(this.DebugButton);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.SaveDataButton);
            this.Controls.Add(this.ShowHumid);
            this.Controls.Add(this.ClearLocationsButton);
            this.Controls.Add(this.RHIndicator);
            this.Controls.Add(this.Heating);
            this.Controls.Add(this.Relay);
            this.Controls.Add(this.CopyTable);
            this.Controls.Add(this.ResetGraph);
            this.Controls.Add(this.TempGrid);
            this.Controls.Add(this.GraphMin);
            this.Controls.Add(this.GraphMax);
            this.Controls.Add(this.GraphScaleTime);
            this.Controls.Add(this.ResetStoredData);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.EventLog);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "HBTSForm";
            this.Text = "DORVORIX HBTS 2.0 (Precision Temperature Logger) V2.0.3.0";
            ((System.ComponentModel.ISupportInitialize)(this.GraphScaleTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GraphMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GraphMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TempGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RefTemp1)).EndInit();
            this.CalibrationGB.ResumeLayout(false);
            this.CalibrationGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RefTemp2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.IO.Ports.SerialPort USBModule;
        private System.Windows.Forms.TextBox EventLog;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button ResetStoredData;
        private System.Windows.Forms.NumericUpDown GraphScaleTime;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.NumericUpDown GraphMax;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.NumericUpDown GraphMin;
        private System.Windows.Forms.DataGridView TempGrid;
        private System.Windows.Forms.Button ResetGraph;
        private System.Windows.Forms.Button Calibrate1;
        private System.Windows.Forms.NumericUpDown RefTemp1;
        private System.Windows.Forms.Label RefTempLabel;
        private System.Windows.Forms.Button CopyTable;
        private System.Windows.Forms.CheckBox Relay;
        private System.Windows.Forms.CheckBox Heating;
        private System.Windows.Forms.TextBox RHIndicator;
        private System.Windows.Forms.Button ClearLocationsButton;
        private System.Windows.Forms.CheckBox ShowHumid;
        private System.Windows.Forms.Button SaveDataButton;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button DebugButton;
        private System.Windows.Forms.Button ZeroButton;
        private System.Windows.Forms.GroupBox CalibrationGB;
        private System.Windows.Forms.Button Calibrate2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown RefTemp2;
        private System.Windows.Forms.ComboBox DryChCB;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox WetChCB;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label GraphTimeLabel;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label StartTimeLabel;
        private System.Windows.Forms.ComboBox SaveDataRate;
        private System.Windows.Forms.Label SelectedTempsLabel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ch;
        private System.Windows.Forms.DataGridViewTextBoxColumn Loc;
        private System.Windows.Forms.DataGridViewTextBoxColumn Current;
        private System.Windows.Forms.DataGridViewTextBoxColumn Max;
        private System.Windows.Forms.DataGridViewTextBoxColumn Min;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ave;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rate;
        private System.Windows.Forms.DataGridViewCheckBoxColumn GrOn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColorOfGraph;
        private System.Windows.Forms.CheckBox ShowDeltaCB;
        private System.Windows.Forms.ComboBox ShowDeltaN;
        private System.Windows.Forms.ComboBox ShowDeltaP;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.CheckBox checkBox1;
    }
}
