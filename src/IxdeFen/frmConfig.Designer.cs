namespace IxdeFen
{
  partial class frmConfig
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
      this.tabTunes = new System.Windows.Forms.TabControl();
      this.tabTune1 = new System.Windows.Forms.TabPage();
      this.dgvTune1 = new System.Windows.Forms.DataGridView();
      this.tabTune2 = new System.Windows.Forms.TabPage();
      this.dgvTune2 = new System.Windows.Forms.DataGridView();
      this.tabTune3 = new System.Windows.Forms.TabPage();
      this.dgvTune3 = new System.Windows.Forms.DataGridView();
      this.lblAntiHunt = new System.Windows.Forms.Label();
      this.txtAntiHunt = new System.Windows.Forms.TextBox();
      this.lblGearRatio = new System.Windows.Forms.Label();
      this.txtGearRatio = new System.Windows.Forms.TextBox();
      this.lblTireSize = new System.Windows.Forms.Label();
      this.txtTireSize = new System.Windows.Forms.TextBox();
      this.lblTpsMin = new System.Windows.Forms.Label();
      this.txtTpsMin = new System.Windows.Forms.TextBox();
      this.lblTpsMax = new System.Windows.Forms.Label();
      this.txtTpsMax = new System.Windows.Forms.TextBox();
      this.lblAuxMin = new System.Windows.Forms.Label();
      this.txtAuxMin = new System.Windows.Forms.TextBox();
      this.lblAuxMax = new System.Windows.Forms.Label();
      this.txtAuxMax = new System.Windows.Forms.TextBox();
      this.lblTempRatio = new System.Windows.Forms.Label();
      this.txtTempRatio = new System.Windows.Forms.TextBox();
      this.lblPressure12 = new System.Windows.Forms.Label();
      this.txtPressure12 = new System.Windows.Forms.TextBox();
      this.lblPressure23 = new System.Windows.Forms.Label();
      this.txtPressure23 = new System.Windows.Forms.TextBox();
      this.btnSave = new System.Windows.Forms.Button();
      this.tabTunes.SuspendLayout();
      this.tabTune1.SuspendLayout();
      this.tabTune2.SuspendLayout();
      this.tabTune3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvTune1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dgvTune2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dgvTune3)).BeginInit();
      this.SuspendLayout();
      // 
      // tabTunes
      // 
      this.tabTunes.Controls.Add(this.tabTune1);
      this.tabTunes.Controls.Add(this.tabTune2);
      this.tabTunes.Controls.Add(this.tabTune3);
      this.tabTunes.Location = new System.Drawing.Point(12, 12);
      this.tabTunes.Name = "tabTunes";
      this.tabTunes.SelectedIndex = 0;
      this.tabTunes.Size = new System.Drawing.Size(676, 280);
      this.tabTunes.TabIndex = 0;
      // 
      // tabTune1
      // 
      this.tabTune1.Controls.Add(this.dgvTune1);
      this.tabTune1.Location = new System.Drawing.Point(4, 22);
      this.tabTune1.Name = "tabTune1";
      this.tabTune1.Padding = new System.Windows.Forms.Padding(3);
      this.tabTune1.Size = new System.Drawing.Size(668, 254);
      this.tabTune1.TabIndex = 0;
      this.tabTune1.Text = "Tune 1";
      this.tabTune1.UseVisualStyleBackColor = true;
      // 
      // dgvTune1
      // 
      this.dgvTune1.AllowUserToAddRows = false;
      this.dgvTune1.AllowUserToDeleteRows = false;
      this.dgvTune1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
      this.dgvTune1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvTune1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dgvTune1.Location = new System.Drawing.Point(3, 3);
      this.dgvTune1.Name = "dgvTune1";
      this.dgvTune1.Size = new System.Drawing.Size(662, 248);
      this.dgvTune1.TabIndex = 0;
      this.dgvTune1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTune_CellEndEdit);
      // 
      // tabTune2
      // 
      this.tabTune2.Controls.Add(this.dgvTune2);
      this.tabTune2.Location = new System.Drawing.Point(4, 22);
      this.tabTune2.Name = "tabTune2";
      this.tabTune2.Padding = new System.Windows.Forms.Padding(3);
      this.tabTune2.Size = new System.Drawing.Size(668, 254);
      this.tabTune2.TabIndex = 1;
      this.tabTune2.Text = "Tune 2";
      this.tabTune2.UseVisualStyleBackColor = true;
      // 
      // dgvTune2
      // 
      this.dgvTune2.AllowUserToAddRows = false;
      this.dgvTune2.AllowUserToDeleteRows = false;
      this.dgvTune2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
      this.dgvTune2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvTune2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dgvTune2.Location = new System.Drawing.Point(3, 3);
      this.dgvTune2.Name = "dgvTune2";
      this.dgvTune2.Size = new System.Drawing.Size(662, 248);
      this.dgvTune2.TabIndex = 0;
      this.dgvTune2.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTune_CellEndEdit);
      // 
      // tabTune3
      // 
      this.tabTune3.Controls.Add(this.dgvTune3);
      this.tabTune3.Location = new System.Drawing.Point(4, 22);
      this.tabTune3.Name = "tabTune3";
      this.tabTune3.Padding = new System.Windows.Forms.Padding(3);
      this.tabTune3.Size = new System.Drawing.Size(668, 254);
      this.tabTune3.TabIndex = 2;
      this.tabTune3.Text = "Tune 3";
      this.tabTune3.UseVisualStyleBackColor = true;
      // 
      // dgvTune3
      // 
      this.dgvTune3.AllowUserToAddRows = false;
      this.dgvTune3.AllowUserToDeleteRows = false;
      this.dgvTune3.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
      this.dgvTune3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvTune3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dgvTune3.Location = new System.Drawing.Point(3, 3);
      this.dgvTune3.Name = "dgvTune3";
      this.dgvTune3.Size = new System.Drawing.Size(662, 248);
      this.dgvTune3.TabIndex = 0;
      this.dgvTune3.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTune_CellEndEdit);
      // 
      // lblAntiHunt
      // 
      this.lblAntiHunt.AutoSize = true;
      this.lblAntiHunt.Location = new System.Drawing.Point(12, 305);
      this.lblAntiHunt.Name = "lblAntiHunt";
      this.lblAntiHunt.Size = new System.Drawing.Size(80, 13);
      this.lblAntiHunt.TabIndex = 1;
      this.lblAntiHunt.Text = "Anti Hunt (MPH)";
      // 
      // txtAntiHunt
      // 
      this.txtAntiHunt.Location = new System.Drawing.Point(12, 321);
      this.txtAntiHunt.Name = "txtAntiHunt";
      this.txtAntiHunt.Size = new System.Drawing.Size(120, 20);
      this.txtAntiHunt.TabIndex = 2;
      // 
      // lblGearRatio
      // 
      this.lblGearRatio.AutoSize = true;
      this.lblGearRatio.Location = new System.Drawing.Point(148, 305);
      this.lblGearRatio.Name = "lblGearRatio";
      this.lblGearRatio.Size = new System.Drawing.Size(80, 13);
      this.lblGearRatio.TabIndex = 3;
      this.lblGearRatio.Text = "Gear Ratio";
      // 
      // txtGearRatio
      // 
      this.txtGearRatio.Location = new System.Drawing.Point(148, 321);
      this.txtGearRatio.Name = "txtGearRatio";
      this.txtGearRatio.Size = new System.Drawing.Size(120, 20);
      this.txtGearRatio.TabIndex = 4;
      // 
      // lblTireSize
      // 
      this.lblTireSize.AutoSize = true;
      this.lblTireSize.Location = new System.Drawing.Point(284, 305);
      this.lblTireSize.Name = "lblTireSize";
      this.lblTireSize.Size = new System.Drawing.Size(80, 13);
      this.lblTireSize.TabIndex = 5;
      this.lblTireSize.Text = "Tire Size (in)";
      // 
      // txtTireSize
      // 
      this.txtTireSize.Location = new System.Drawing.Point(284, 321);
      this.txtTireSize.Name = "txtTireSize";
      this.txtTireSize.Size = new System.Drawing.Size(120, 20);
      this.txtTireSize.TabIndex = 6;
      // 
      // lblTpsMin
      // 
      this.lblTpsMin.AutoSize = true;
      this.lblTpsMin.Location = new System.Drawing.Point(420, 305);
      this.lblTpsMin.Name = "lblTpsMin";
      this.lblTpsMin.Size = new System.Drawing.Size(80, 13);
      this.lblTpsMin.TabIndex = 7;
      this.lblTpsMin.Text = "TPS Min (V)";
      // 
      // txtTpsMin
      // 
      this.txtTpsMin.Location = new System.Drawing.Point(420, 321);
      this.txtTpsMin.Name = "txtTpsMin";
      this.txtTpsMin.Size = new System.Drawing.Size(120, 20);
      this.txtTpsMin.TabIndex = 8;
      // 
      // lblTpsMax
      // 
      this.lblTpsMax.AutoSize = true;
      this.lblTpsMax.Location = new System.Drawing.Point(556, 305);
      this.lblTpsMax.Name = "lblTpsMax";
      this.lblTpsMax.Size = new System.Drawing.Size(80, 13);
      this.lblTpsMax.TabIndex = 9;
      this.lblTpsMax.Text = "TPS Max (V)";
      // 
      // txtTpsMax
      // 
      this.txtTpsMax.Location = new System.Drawing.Point(556, 321);
      this.txtTpsMax.Name = "txtTpsMax";
      this.txtTpsMax.Size = new System.Drawing.Size(120, 20);
      this.txtTpsMax.TabIndex = 10;
      // 
      // lblAuxMin
      // 
      this.lblAuxMin.AutoSize = true;
      this.lblAuxMin.Location = new System.Drawing.Point(12, 353);
      this.lblAuxMin.Name = "lblAuxMin";
      this.lblAuxMin.Size = new System.Drawing.Size(80, 13);
      this.lblAuxMin.TabIndex = 11;
      this.lblAuxMin.Text = "Aux Min (V)";
      // 
      // txtAuxMin
      // 
      this.txtAuxMin.Location = new System.Drawing.Point(12, 369);
      this.txtAuxMin.Name = "txtAuxMin";
      this.txtAuxMin.Size = new System.Drawing.Size(120, 20);
      this.txtAuxMin.TabIndex = 12;
      // 
      // lblAuxMax
      // 
      this.lblAuxMax.AutoSize = true;
      this.lblAuxMax.Location = new System.Drawing.Point(148, 353);
      this.lblAuxMax.Name = "lblAuxMax";
      this.lblAuxMax.Size = new System.Drawing.Size(80, 13);
      this.lblAuxMax.TabIndex = 13;
      this.lblAuxMax.Text = "Aux Max (V)";
      // 
      // txtAuxMax
      // 
      this.txtAuxMax.Location = new System.Drawing.Point(148, 369);
      this.txtAuxMax.Name = "txtAuxMax";
      this.txtAuxMax.Size = new System.Drawing.Size(120, 20);
      this.txtAuxMax.TabIndex = 14;
      // 
      // lblTempRatio
      // 
      this.lblTempRatio.AutoSize = true;
      this.lblTempRatio.Location = new System.Drawing.Point(284, 353);
      this.lblTempRatio.Name = "lblTempRatio";
      this.lblTempRatio.Size = new System.Drawing.Size(80, 13);
      this.lblTempRatio.TabIndex = 15;
      this.lblTempRatio.Text = "Temp Ratio";
      // 
      // txtTempRatio
      // 
      this.txtTempRatio.Location = new System.Drawing.Point(284, 369);
      this.txtTempRatio.Name = "txtTempRatio";
      this.txtTempRatio.Size = new System.Drawing.Size(120, 20);
      this.txtTempRatio.TabIndex = 16;
      // 
      // lblPressure12
      // 
      this.lblPressure12.AutoSize = true;
      this.lblPressure12.Location = new System.Drawing.Point(420, 353);
      this.lblPressure12.Name = "lblPressure12";
      this.lblPressure12.Size = new System.Drawing.Size(80, 13);
      this.lblPressure12.TabIndex = 17;
      this.lblPressure12.Text = "1-2 Pressure";
      // 
      // txtPressure12
      // 
      this.txtPressure12.Location = new System.Drawing.Point(420, 369);
      this.txtPressure12.Name = "txtPressure12";
      this.txtPressure12.Size = new System.Drawing.Size(120, 20);
      this.txtPressure12.TabIndex = 18;
      // 
      // lblPressure23
      // 
      this.lblPressure23.AutoSize = true;
      this.lblPressure23.Location = new System.Drawing.Point(556, 353);
      this.lblPressure23.Name = "lblPressure23";
      this.lblPressure23.Size = new System.Drawing.Size(80, 13);
      this.lblPressure23.TabIndex = 19;
      this.lblPressure23.Text = "2-3 Pressure";
      // 
      // txtPressure23
      // 
      this.txtPressure23.Location = new System.Drawing.Point(556, 369);
      this.txtPressure23.Name = "txtPressure23";
      this.txtPressure23.Size = new System.Drawing.Size(120, 20);
      this.txtPressure23.TabIndex = 20;
      // 
      // btnSave
      // 
      this.btnSave.Location = new System.Drawing.Point(613, 405);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new System.Drawing.Size(75, 23);
      this.btnSave.TabIndex = 21;
      this.btnSave.Text = "Save";
      this.btnSave.UseVisualStyleBackColor = true;
      this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
      // 
      // frmConfig
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(700, 440);
      this.Controls.Add(this.tabTunes);
      this.Controls.Add(this.lblAntiHunt);
      this.Controls.Add(this.txtAntiHunt);
      this.Controls.Add(this.lblGearRatio);
      this.Controls.Add(this.txtGearRatio);
      this.Controls.Add(this.lblTireSize);
      this.Controls.Add(this.txtTireSize);
      this.Controls.Add(this.lblTpsMin);
      this.Controls.Add(this.txtTpsMin);
      this.Controls.Add(this.lblTpsMax);
      this.Controls.Add(this.txtTpsMax);
      this.Controls.Add(this.lblAuxMin);
      this.Controls.Add(this.txtAuxMin);
      this.Controls.Add(this.lblAuxMax);
      this.Controls.Add(this.txtAuxMax);
      this.Controls.Add(this.lblTempRatio);
      this.Controls.Add(this.txtTempRatio);
      this.Controls.Add(this.lblPressure12);
      this.Controls.Add(this.txtPressure12);
      this.Controls.Add(this.lblPressure23);
      this.Controls.Add(this.txtPressure23);
      this.Controls.Add(this.btnSave);
      this.Name = "frmConfig";
      this.Text = "Design Calibration";
      ((System.ComponentModel.ISupportInitialize)(this.dgvTune1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dgvTune2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dgvTune3)).EndInit();
      this.tabTune1.ResumeLayout(false);
      this.tabTune2.ResumeLayout(false);
      this.tabTune3.ResumeLayout(false);
      this.tabTunes.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
    private System.Windows.Forms.TabControl tabTunes;
    private System.Windows.Forms.TabPage tabTune1;
    private System.Windows.Forms.DataGridView dgvTune1;
    private System.Windows.Forms.TabPage tabTune2;
    private System.Windows.Forms.DataGridView dgvTune2;
    private System.Windows.Forms.TabPage tabTune3;
    private System.Windows.Forms.DataGridView dgvTune3;
    private System.Windows.Forms.Label lblAntiHunt;
    private System.Windows.Forms.TextBox txtAntiHunt;
    private System.Windows.Forms.Label lblGearRatio;
    private System.Windows.Forms.TextBox txtGearRatio;
    private System.Windows.Forms.Label lblTireSize;
    private System.Windows.Forms.TextBox txtTireSize;
    private System.Windows.Forms.Label lblTpsMin;
    private System.Windows.Forms.TextBox txtTpsMin;
    private System.Windows.Forms.Label lblTpsMax;
    private System.Windows.Forms.TextBox txtTpsMax;
    private System.Windows.Forms.Label lblAuxMin;
    private System.Windows.Forms.TextBox txtAuxMin;
    private System.Windows.Forms.Label lblAuxMax;
    private System.Windows.Forms.TextBox txtAuxMax;
    private System.Windows.Forms.Label lblTempRatio;
    private System.Windows.Forms.TextBox txtTempRatio;
    private System.Windows.Forms.Label lblPressure12;
    private System.Windows.Forms.TextBox txtPressure12;
    private System.Windows.Forms.Label lblPressure23;
    private System.Windows.Forms.TextBox txtPressure23;
    private System.Windows.Forms.Button btnSave;
  }
}
