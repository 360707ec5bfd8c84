namespace IxdeFen
{
  partial class frmDash
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDash));
      this.dataGridView1 = new System.Windows.Forms.DataGridView();
      this.lblSpeed = new System.Windows.Forms.Label();
      this.toolStrip1 = new System.Windows.Forms.ToolStrip();
      this.tsbConnect = new System.Windows.Forms.ToolStripButton();
      this.cmbPort = new System.Windows.Forms.ToolStripComboBox();
      this.tsbSpacer = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
      this.tsbDesign = new System.Windows.Forms.ToolStripButton();
      this.tsbWrite = new System.Windows.Forms.ToolStripButton();
      this.tsbRead = new System.Windows.Forms.ToolStripButton();
      this.tsbCloud = new System.Windows.Forms.ToolStripButton();
      this.tsbRecord = new System.Windows.Forms.ToolStripButton();
      this.tsbSave = new System.Windows.Forms.ToolStripButton();
      this.tsbSettings = new System.Windows.Forms.ToolStripButton();
      this.tsbReset = new System.Windows.Forms.ToolStripButton();
      this.sStatus = new System.Windows.Forms.StatusStrip();
      this.txtStatus = new System.Windows.Forms.ToolStripStatusLabel();
      this.tabControl1 = new System.Windows.Forms.TabControl();
      this.tabDash = new System.Windows.Forms.TabPage();
      this.lblTune = new System.Windows.Forms.Label();
      this.agTPS = new aGauge.AGauge();
      this.agSpeed = new aGauge.AGauge();
      this.tabCurrentTune = new System.Windows.Forms.TabPage();
      this.tabDebug = new System.Windows.Forms.TabPage();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
      this.toolStrip1.SuspendLayout();
      this.sStatus.SuspendLayout();
      this.tabControl1.SuspendLayout();
      this.tabDash.SuspendLayout();
      this.tabDebug.SuspendLayout();
      this.SuspendLayout();
      // 
      // dataGridView1
      // 
      this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
      this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dataGridView1.Location = new System.Drawing.Point(3, 3);
      this.dataGridView1.Name = "dataGridView1";
      this.dataGridView1.ReadOnly = true;
      this.dataGridView1.Size = new System.Drawing.Size(904, 472);
      this.dataGridView1.TabIndex = 15;
      // 
      // lblSpeed
      // 
      this.lblSpeed.AutoSize = true;
      this.lblSpeed.Font = new System.Drawing.Font("Lucida Console", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblSpeed.Location = new System.Drawing.Point(406, 373);
      this.lblSpeed.Name = "lblSpeed";
      this.lblSpeed.Size = new System.Drawing.Size(68, 65);
      this.lblSpeed.TabIndex = 19;
      this.lblSpeed.Text = "0";
      this.lblSpeed.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // toolStrip1
      // 
      this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
      this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbConnect,
            this.cmbPort,
            this.tsbSpacer,
            this.toolStripSeparator1,
            this.toolStripButton1,
            this.tsbDesign,
            this.tsbWrite,
            this.tsbRead,
            this.tsbCloud,
            this.tsbRecord,
            this.tsbSave,
            this.tsbSettings,
            this.tsbReset});
      this.toolStrip1.Location = new System.Drawing.Point(0, 0);
      this.toolStrip1.Name = "toolStrip1";
      this.toolStrip1.Size = new System.Drawing.Size(918, 39);
      this.toolStrip1.TabIndex = 29;
      this.toolStrip1.Text = "toolStrip1";
      // 
      // tsbConnect
      // 
      this.tsbConnect.Image = global::IxdeFen.Properties.Resources.disconnected;
      this.tsbConnect.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbConnect.Name = "tsbConnect";
      this.tsbConnect.Size = new System.Drawing.Size(88, 36);
      this.tsbConnect.Text = "Connect";
      this.tsbConnect.ToolTipText = "Connects or Disconnects to the controller\'s USB port";
      this.tsbConnect.Click += new System.EventHandler(this.tsbConnect_Click);
      // 
      // cmbPort
      // 
      this.cmbPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbPort.Name = "cmbPort";
      this.cmbPort.Size = new System.Drawing.Size(75, 39);
      // 
      // tsbSpacer
      // 
      this.tsbSpacer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsbSpacer.Enabled = false;
      this.tsbSpacer.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbSpacer.Name = "tsbSpacer";
      this.tsbSpacer.Size = new System.Drawing.Size(23, 36);
      this.tsbSpacer.Text = "toolStripButton1";
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Padding = new System.Windows.Forms.Padding(10);
      this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
      // 
      // toolStripButton1
      // 
      this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolStripButton1.Name = "toolStripButton1";
      this.toolStripButton1.Size = new System.Drawing.Size(23, 36);
      this.toolStripButton1.Text = "toolStripButton1";
      // 
      // tsbDesign
      // 
      this.tsbDesign.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsbDesign.Image = global::IxdeFen.Properties.Resources.design;
      this.tsbDesign.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbDesign.Name = "tsbDesign";
      this.tsbDesign.Size = new System.Drawing.Size(36, 36);
      this.tsbDesign.Text = "Design Calibration";
      this.tsbDesign.Click += new System.EventHandler(this.tsbDesign_Click);
      // 
      // tsbWrite
      // 
      this.tsbWrite.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsbWrite.Enabled = false;
      this.tsbWrite.Image = global::IxdeFen.Properties.Resources.read;
      this.tsbWrite.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbWrite.Name = "tsbWrite";
      this.tsbWrite.Size = new System.Drawing.Size(36, 36);
      this.tsbWrite.Text = "Write to Controller";
      this.tsbWrite.Click += new System.EventHandler(this.tsbWrite_Click);
      // 
      // tsbRead
      // 
      this.tsbRead.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsbRead.Enabled = false;
      this.tsbRead.Image = global::IxdeFen.Properties.Resources.write;
      this.tsbRead.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbRead.Name = "tsbRead";
      this.tsbRead.Size = new System.Drawing.Size(36, 36);
      this.tsbRead.Text = "Read from Controller";
      this.tsbRead.Click += new System.EventHandler(this.tsbRead_Click);
      // 
      // tsbCloud
      // 
      this.tsbCloud.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsbCloud.Enabled = false;
      this.tsbCloud.Image = global::IxdeFen.Properties.Resources.mycloud;
      this.tsbCloud.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbCloud.Name = "tsbCloud";
      this.tsbCloud.Size = new System.Drawing.Size(36, 36);
      this.tsbCloud.Text = "Calibration Storage Cloud ";
      this.tsbCloud.ToolTipText = "Share Calibrations with other users ";
      this.tsbCloud.Visible = false;
      this.tsbCloud.Click += new System.EventHandler(this.tsbCloud_Click);
      // 
      // tsbRecord
      // 
      this.tsbRecord.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsbRecord.Enabled = false;
      this.tsbRecord.Image = global::IxdeFen.Properties.Resources.writepaper;
      this.tsbRecord.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbRecord.Name = "tsbRecord";
      this.tsbRecord.Size = new System.Drawing.Size(36, 36);
      this.tsbRecord.Text = "Start Recording";
      this.tsbRecord.Visible = false;
      // 
      // tsbSave
      // 
      this.tsbSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsbSave.Image = global::IxdeFen.Properties.Resources.save;
      this.tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbSave.Name = "tsbSave";
      this.tsbSave.Size = new System.Drawing.Size(36, 36);
      this.tsbSave.Text = "Save Recorded Data";
      this.tsbSave.Visible = false;
      // 
      // tsbSettings
      // 
      this.tsbSettings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsbSettings.Image = global::IxdeFen.Properties.Resources.settings;
      this.tsbSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbSettings.Name = "tsbSettings";
      this.tsbSettings.Size = new System.Drawing.Size(36, 36);
      this.tsbSettings.Text = "toolStripButton2";
      this.tsbSettings.Visible = false;
      // 
      // tsbReset
      // 
      this.tsbReset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsbReset.Image = global::IxdeFen.Properties.Resources.filecabinet;
      this.tsbReset.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbReset.Name = "tsbReset";
      this.tsbReset.Size = new System.Drawing.Size(36, 36);
      this.tsbReset.Text = "LoadFirmware";
      this.tsbReset.Visible = false;
      this.tsbReset.Click += new System.EventHandler(this.tsbReset_Click);
      // 
      // sStatus
      // 
      this.sStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.txtStatus});
      this.sStatus.Location = new System.Drawing.Point(0, 543);
      this.sStatus.Name = "sStatus";
      this.sStatus.Size = new System.Drawing.Size(918, 22);
      this.sStatus.TabIndex = 30;
      this.sStatus.Text = "statusStrip1";
      // 
      // txtStatus
      // 
      this.txtStatus.Name = "txtStatus";
      this.txtStatus.Size = new System.Drawing.Size(0, 17);
      // 
      // tabControl1
      // 
      this.tabControl1.Controls.Add(this.tabDash);
      this.tabControl1.Controls.Add(this.tabCurrentTune);
      this.tabControl1.Controls.Add(this.tabDebug);
      this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tabControl1.Location = new System.Drawing.Point(0, 39);
      this.tabControl1.Name = "tabControl1";
      this.tabControl1.SelectedIndex = 0;
      this.tabControl1.Size = new System.Drawing.Size(918, 504);
      this.tabControl1.TabIndex = 31;
      // 
      // tabDash
      // 
      this.tabDash.Controls.Add(this.lblTune);
      this.tabDash.Controls.Add(this.agTPS);
      this.tabDash.Controls.Add(this.lblSpeed);
      this.tabDash.Controls.Add(this.agSpeed);
      this.tabDash.Location = new System.Drawing.Point(4, 22);
      this.tabDash.Name = "tabDash";
      this.tabDash.Padding = new System.Windows.Forms.Padding(3);
      this.tabDash.Size = new System.Drawing.Size(910, 478);
      this.tabDash.TabIndex = 1;
      this.tabDash.Text = "Dash";
      this.tabDash.UseVisualStyleBackColor = true;
      // 
      // lblTune
      // 
      this.lblTune.AutoSize = true;
      this.lblTune.Font = new System.Drawing.Font("Microsoft Sans Serif", 26F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTune.Location = new System.Drawing.Point(53, 20);
      this.lblTune.Name = "lblTune";
      this.lblTune.Size = new System.Drawing.Size(0, 39);
      this.lblTune.TabIndex = 31;
      // 
      // agTPS
      // 
      this.agTPS.BackColor = System.Drawing.SystemColors.Window;
      this.agTPS.BaseArcColor = System.Drawing.Color.Gray;
      this.agTPS.BaseArcRadius = 80;
      this.agTPS.BaseArcStart = 135;
      this.agTPS.BaseArcSweep = 270;
      this.agTPS.BaseArcWidth = 2;
      this.agTPS.Cap_Idx = ((byte)(1));
      this.agTPS.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
      this.agTPS.CapPosition = new System.Drawing.Point(90, 165);
      this.agTPS.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(90, 165),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
      this.agTPS.CapsText = new string[] {
        "",
        "TPS",
        "",
        "",
        ""};
      this.agTPS.CapText = "TPS";
      this.agTPS.Center = new System.Drawing.Point(100, 100);
      this.agTPS.Location = new System.Drawing.Point(696, 6);
      this.agTPS.MaxValue = 100F;
      this.agTPS.MinValue = 0F;
      this.agTPS.Name = "agTPS";
      this.agTPS.NeedleColor1 = aGauge.AGauge.NeedleColorEnum.Gray;
      this.agTPS.NeedleColor2 = System.Drawing.Color.DimGray;
      this.agTPS.NeedleRadius = 80;
      this.agTPS.NeedleType = 1;
      this.agTPS.NeedleWidth = 2;
      this.agTPS.Range_Idx = ((byte)(1));
      this.agTPS.RangeColor = System.Drawing.Color.Red;
      this.agTPS.RangeEnabled = false;
      this.agTPS.RangeEndValue = 400F;
      this.agTPS.RangeInnerRadius = 70;
      this.agTPS.RangeOuterRadius = 80;
      this.agTPS.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
      this.agTPS.RangesEnabled = new bool[] {
        false,
        false,
        false,
        false,
        false};
      this.agTPS.RangesEndValue = new float[] {
        300F,
        400F,
        0F,
        0F,
        0F};
      this.agTPS.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
      this.agTPS.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
      this.agTPS.RangesStartValue = new float[] {
        -100F,
        300F,
        0F,
        0F,
        0F};
      this.agTPS.RangeStartValue = 300F;
      this.agTPS.ScaleLinesInterColor = System.Drawing.Color.Black;
      this.agTPS.ScaleLinesInterInnerRadius = 73;
      this.agTPS.ScaleLinesInterOuterRadius = 80;
      this.agTPS.ScaleLinesInterWidth = 1;
      this.agTPS.ScaleLinesMajorColor = System.Drawing.Color.Black;
      this.agTPS.ScaleLinesMajorInnerRadius = 70;
      this.agTPS.ScaleLinesMajorOuterRadius = 80;
      this.agTPS.ScaleLinesMajorStepValue = 10F;
      this.agTPS.ScaleLinesMajorWidth = 2;
      this.agTPS.ScaleLinesMinorColor = System.Drawing.Color.Gray;
      this.agTPS.ScaleLinesMinorInnerRadius = 75;
      this.agTPS.ScaleLinesMinorNumOf = 4;
      this.agTPS.ScaleLinesMinorOuterRadius = 80;
      this.agTPS.ScaleLinesMinorWidth = 1;
      this.agTPS.ScaleNumbersColor = System.Drawing.Color.Black;
      this.agTPS.ScaleNumbersFormat = null;
      this.agTPS.ScaleNumbersRadius = 95;
      this.agTPS.ScaleNumbersRotation = 0;
      this.agTPS.ScaleNumbersStartScaleLine = 0;
      this.agTPS.ScaleNumbersStepScaleLines = 1;
      this.agTPS.Size = new System.Drawing.Size(206, 181);
      this.agTPS.TabIndex = 30;
      this.agTPS.Text = "TPS";
      this.agTPS.Value = 0F;
      // 
      // agSpeed
      // 
      this.agSpeed.BackColor = System.Drawing.SystemColors.Window;
      this.agSpeed.BaseArcColor = System.Drawing.Color.Gray;
      this.agSpeed.BaseArcRadius = 200;
      this.agSpeed.BaseArcStart = 135;
      this.agSpeed.BaseArcSweep = 270;
      this.agSpeed.BaseArcWidth = 2;
      this.agSpeed.Cap_Idx = ((byte)(1));
      this.agSpeed.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
      this.agSpeed.CapPosition = new System.Drawing.Point(215, 460);
      this.agSpeed.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(215, 460),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
      this.agSpeed.CapsText = new string[] {
        "",
        "Speed (MPH)",
        "",
        "",
        ""};
      this.agSpeed.CapText = "Speed (MPH)";
      this.agSpeed.Center = new System.Drawing.Point(239, 239);
      this.agSpeed.Location = new System.Drawing.Point(201, 0);
      this.agSpeed.MaxValue = 180F;
      this.agSpeed.MinValue = 0F;
      this.agSpeed.Name = "agSpeed";
      this.agSpeed.NeedleColor1 = aGauge.AGauge.NeedleColorEnum.Red;
      this.agSpeed.NeedleColor2 = System.Drawing.Color.DimGray;
      this.agSpeed.NeedleRadius = 205;
      this.agSpeed.NeedleType = 1;
      this.agSpeed.NeedleWidth = 3;
      this.agSpeed.Range_Idx = ((byte)(4));
      this.agSpeed.RangeColor = System.Drawing.Color.LightSkyBlue;
      this.agSpeed.RangeEnabled = true;
      this.agSpeed.RangeEndValue = 180F;
      this.agSpeed.RangeInnerRadius = 140;
      this.agSpeed.RangeOuterRadius = 149;
      this.agSpeed.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.MistyRose,
        System.Drawing.Color.Moccasin,
        System.Drawing.Color.LightGoldenrodYellow,
        System.Drawing.Color.Honeydew,
        System.Drawing.Color.LightSkyBlue};
      this.agSpeed.RangesEnabled = new bool[] {
        true,
        true,
        true,
        true,
        true};
      this.agSpeed.RangesEndValue = new float[] {
        19F,
        32F,
        53F,
        180F,
        180F};
      this.agSpeed.RangesInnerRadius = new int[] {
        150,
        150,
        150,
        150,
        140};
      this.agSpeed.RangesOuterRadius = new int[] {
        200,
        200,
        200,
        200,
        149};
      this.agSpeed.RangesStartValue = new float[] {
        0F,
        19F,
        32F,
        53F,
        42F};
      this.agSpeed.RangeStartValue = 42F;
      this.agSpeed.ScaleLinesInterColor = System.Drawing.Color.Black;
      this.agSpeed.ScaleLinesInterInnerRadius = 195;
      this.agSpeed.ScaleLinesInterOuterRadius = 200;
      this.agSpeed.ScaleLinesInterWidth = 1;
      this.agSpeed.ScaleLinesMajorColor = System.Drawing.Color.Black;
      this.agSpeed.ScaleLinesMajorInnerRadius = 192;
      this.agSpeed.ScaleLinesMajorOuterRadius = 202;
      this.agSpeed.ScaleLinesMajorStepValue = 10F;
      this.agSpeed.ScaleLinesMajorWidth = 2;
      this.agSpeed.ScaleLinesMinorColor = System.Drawing.Color.Gray;
      this.agSpeed.ScaleLinesMinorInnerRadius = 195;
      this.agSpeed.ScaleLinesMinorNumOf = 3;
      this.agSpeed.ScaleLinesMinorOuterRadius = 200;
      this.agSpeed.ScaleLinesMinorWidth = 1;
      this.agSpeed.ScaleNumbersColor = System.Drawing.Color.Black;
      this.agSpeed.ScaleNumbersFormat = "";
      this.agSpeed.ScaleNumbersRadius = 215;
      this.agSpeed.ScaleNumbersRotation = 0;
      this.agSpeed.ScaleNumbersStartScaleLine = 0;
      this.agSpeed.ScaleNumbersStepScaleLines = 1;
      this.agSpeed.Size = new System.Drawing.Size(478, 478);
      this.agSpeed.TabIndex = 29;
      this.agSpeed.Value = 22.5F;
      // 
      // tabCurrentTune
      // 
      this.tabCurrentTune.Location = new System.Drawing.Point(4, 22);
      this.tabCurrentTune.Name = "tabCurrentTune";
      this.tabCurrentTune.Size = new System.Drawing.Size(910, 478);
      this.tabCurrentTune.TabIndex = 2;
      this.tabCurrentTune.Text = "Current Tune ";
      this.tabCurrentTune.UseVisualStyleBackColor = true;
      // 
      // tabDebug
      // 
      this.tabDebug.Controls.Add(this.dataGridView1);
      this.tabDebug.Location = new System.Drawing.Point(4, 22);
      this.tabDebug.Name = "tabDebug";
      this.tabDebug.Padding = new System.Windows.Forms.Padding(3);
      this.tabDebug.Size = new System.Drawing.Size(910, 478);
      this.tabDebug.TabIndex = 0;
      this.tabDebug.Text = "Debug";
      this.tabDebug.UseVisualStyleBackColor = true;
      // 
      // frmDash
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(918, 565);
      this.Controls.Add(this.tabControl1);
      this.Controls.Add(this.sStatus);
      this.Controls.Add(this.toolStrip1);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "frmDash";
      this.Text = "Anteater Pro Dash";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDash_FormClosing);
      ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
      this.toolStrip1.ResumeLayout(false);
      this.toolStrip1.PerformLayout();
      this.sStatus.ResumeLayout(false);
      this.sStatus.PerformLayout();
      this.tabControl1.ResumeLayout(false);
      this.tabDash.ResumeLayout(false);
      this.tabDash.PerformLayout();
      this.tabDebug.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
    private System.Windows.Forms.DataGridView dataGridView1;
    private System.Windows.Forms.Label lblSpeed;
    private System.Windows.Forms.ToolStrip toolStrip1;
    private System.Windows.Forms.ToolStripButton tsbConnect;
    private System.Windows.Forms.ToolStripComboBox cmbPort;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripButton tsbDesign;
    private System.Windows.Forms.ToolStripButton tsbWrite;
    private System.Windows.Forms.ToolStripButton tsbRead;
    private System.Windows.Forms.ToolStripButton tsbCloud;
    private System.Windows.Forms.StatusStrip sStatus;
    private System.Windows.Forms.ToolStripStatusLabel txtStatus;
    private System.Windows.Forms.ToolStripButton tsbSpacer;
    private System.Windows.Forms.ToolStripButton toolStripButton1;
    private System.Windows.Forms.TabControl tabControl1;
    private System.Windows.Forms.TabPage tabDebug;
    private System.Windows.Forms.TabPage tabDash;
    private System.Windows.Forms.TabPage tabCurrentTune;
    private System.Windows.Forms.ToolStripButton tsbRecord;
    private System.Windows.Forms.ToolStripButton tsbSave;
    private System.Windows.Forms.ToolStripButton tsbSettings;
    private aGauge.AGauge agSpeed;
    private aGauge.AGauge agTPS;
    private System.Windows.Forms.Label lblTune;
    private System.Windows.Forms.ToolStripButton tsbReset;
  }
}
