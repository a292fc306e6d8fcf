namespace PRITAZA
{
    partial class FrmSimpleAnalysis
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tabs = new System.Windows.Forms.TabControl();
            this.tabAnalysis = new System.Windows.Forms.TabPage();
            this.tabReport = new System.Windows.Forms.TabPage();
            this.grpInput = new System.Windows.Forms.GroupBox();
            this.lblSpeedLimit = new System.Windows.Forms.Label();
            this.cboSpeedLimit = new System.Windows.Forms.ComboBox();
            this.chkSingleCurve = new System.Windows.Forms.CheckBox();
            this.lblCurvatureRadius = new System.Windows.Forms.Label();
            this.nudCurvatureRadius = new System.Windows.Forms.NumericUpDown();
            this.lblSuperelevationRate = new System.Windows.Forms.Label();
            this.nudSuperelevationRate = new System.Windows.Forms.NumericUpDown();
            this.lblQ60 = new System.Windows.Forms.Label();
            this.nudQ60 = new System.Windows.Forms.NumericUpDown();
            this.lblPhf = new System.Windows.Forms.Label();
            this.nudPhf = new System.Windows.Forms.NumericUpDown();
            this.lblDirection = new System.Windows.Forms.Label();
            this.nudDirection = new System.Windows.Forms.NumericUpDown();
            this.lblPm = new System.Windows.Forms.Label();
            this.nudPm = new System.Windows.Forms.NumericUpDown();
            this.lblUm = new System.Windows.Forms.Label();
            this.nudUm = new System.Windows.Forms.NumericUpDown();
            this.lblPt = new System.Windows.Forms.Label();
            this.nudPt = new System.Windows.Forms.NumericUpDown();
            this.lblEt = new System.Windows.Forms.Label();
            this.nudEt = new System.Windows.Forms.NumericUpDown();
            this.grpLane = new System.Windows.Forms.GroupBox();
            this.rdoDualLane = new System.Windows.Forms.RadioButton();
            this.rdoMixedLane = new System.Windows.Forms.RadioButton();
            this.rdoNoneLane = new System.Windows.Forms.RadioButton();
            this.grpResult = new System.Windows.Forms.GroupBox();
            this.lblVf = new System.Windows.Forms.Label();
            this.txtVf = new System.Windows.Forms.TextBox();
            this.lblQmax = new System.Windows.Forms.Label();
            this.txtQmax = new System.Windows.Forms.TextBox();
            this.lblQ15e = new System.Windows.Forms.Label();
            this.txtQ15e = new System.Windows.Forms.TextBox();
            this.lblV = new System.Windows.Forms.Label();
            this.txtV = new System.Windows.Forms.TextBox();
            this.lblU = new System.Windows.Forms.Label();
            this.txtU = new System.Windows.Forms.TextBox();
            this.lblVc = new System.Windows.Forms.Label();
            this.txtVc = new System.Windows.Forms.TextBox();
            this.lblLos = new System.Windows.Forms.Label();
            this.txtLos = new System.Windows.Forms.TextBox();
            this.btnAnalysis = new System.Windows.Forms.Button();
            this.htmlbrowser = new System.Windows.Forms.WebBrowser();
            this.tabs.SuspendLayout();
            this.tabAnalysis.SuspendLayout();
            this.tabReport.SuspendLayout();
            this.grpInput.SuspendLayout();
            this.grpLane.SuspendLayout();
            this.grpResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCurvatureRadius)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSuperelevationRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudQ60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPhf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDirection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEt)).BeginInit();
            this.SuspendLayout();
            // 
            // tabs
            // 
            this.tabs.Controls.Add(this.tabAnalysis);
            this.tabs.Controls.Add(this.tabReport);
            this.tabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabs.Name = "tabs";
            this.tabs.SelectedIndexChanged += new System.EventHandler(this.tabs_SelectedIndexChanged);
            // 
            // tabAnalysis
            // 
            this.tabAnalysis.Controls.Add(this.btnAnalysis);
            this.tabAnalysis.Controls.Add(this.grpResult);
            this.tabAnalysis.Controls.Add(this.grpInput);
            this.tabAnalysis.Text = "輸入與分析";
            this.tabAnalysis.UseVisualStyleBackColor = true;
            this.tabAnalysis.Name = "tabAnalysis";
            // 
            // tabReport
            // 
            this.tabReport.Controls.Add(this.htmlbrowser);
            this.tabReport.Text = "報表";
            this.tabReport.UseVisualStyleBackColor = true;
            this.tabReport.Name = "tabReport";
            // 
            // grpInput
            // 
            this.grpInput.Controls.Add(this.grpLane);
            this.grpInput.Controls.Add(this.nudEt);
            this.grpInput.Controls.Add(this.lblEt);
            this.grpInput.Controls.Add(this.nudPt);
            this.grpInput.Controls.Add(this.lblPt);
            this.grpInput.Controls.Add(this.nudUm);
            this.grpInput.Controls.Add(this.lblUm);
            this.grpInput.Controls.Add(this.nudPm);
            this.grpInput.Controls.Add(this.lblPm);
            this.grpInput.Controls.Add(this.nudDirection);
            this.grpInput.Controls.Add(this.lblDirection);
            this.grpInput.Controls.Add(this.nudPhf);
            this.grpInput.Controls.Add(this.lblPhf);
            this.grpInput.Controls.Add(this.nudQ60);
            this.grpInput.Controls.Add(this.lblQ60);
            this.grpInput.Controls.Add(this.nudSuperelevationRate);
            this.grpInput.Controls.Add(this.lblSuperelevationRate);
            this.grpInput.Controls.Add(this.nudCurvatureRadius);
            this.grpInput.Controls.Add(this.lblCurvatureRadius);
            this.grpInput.Controls.Add(this.chkSingleCurve);
            this.grpInput.Controls.Add(this.cboSpeedLimit);
            this.grpInput.Controls.Add(this.lblSpeedLimit);
            this.grpInput.Location = new System.Drawing.Point(10, 10);
            this.grpInput.Size = new System.Drawing.Size(470, 500);
            this.grpInput.Text = "輸入參數";
            this.grpInput.Name = "grpInput";
            // 
            // lblSpeedLimit
            // 
            this.lblSpeedLimit.AutoSize = true;
            this.lblSpeedLimit.Location = new System.Drawing.Point(15, 28);
            this.lblSpeedLimit.Text = "速限(km/h)";
            this.lblSpeedLimit.Name = "lblSpeedLimit";
            // 
            // cboSpeedLimit
            // 
            this.cboSpeedLimit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSpeedLimit.FormattingEnabled = true;
            this.cboSpeedLimit.Items.AddRange(new object[] {
            "40",
            "50",
            "60",
            "70",
            "80",
            "90",
            "100"});
            this.cboSpeedLimit.Location = new System.Drawing.Point(300, 25);
            this.cboSpeedLimit.Size = new System.Drawing.Size(140, 24);
            this.cboSpeedLimit.Name = "cboSpeedLimit";
            this.cboSpeedLimit.SelectedIndexChanged += new System.EventHandler(this.Input_Changed);
            // 
            // chkSingleCurve
            // 
            this.chkSingleCurve.AutoSize = true;
            this.chkSingleCurve.Location = new System.Drawing.Point(18, 60);
            this.chkSingleCurve.Text = "單一平曲線";
            this.chkSingleCurve.Name = "chkSingleCurve";
            this.chkSingleCurve.CheckedChanged += new System.EventHandler(this.Input_Changed);
            // 
            // lblCurvatureRadius
            // 
            this.lblCurvatureRadius.AutoSize = true;
            this.lblCurvatureRadius.Location = new System.Drawing.Point(15, 95);
            this.lblCurvatureRadius.Text = "曲率半徑(m)";
            this.lblCurvatureRadius.Name = "lblCurvatureRadius";
            // 
            // nudCurvatureRadius
            // 
            this.nudCurvatureRadius.DecimalPlaces = 0;
            this.nudCurvatureRadius.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudCurvatureRadius.Location = new System.Drawing.Point(300, 92);
            this.nudCurvatureRadius.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.nudCurvatureRadius.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudCurvatureRadius.Size = new System.Drawing.Size(140, 22);
            this.nudCurvatureRadius.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudCurvatureRadius.Name = "nudCurvatureRadius";
            this.nudCurvatureRadius.ValueChanged += new System.EventHandler(this.Input_Changed);
            // 
            // lblSuperelevationRate
            // 
            this.lblSuperelevationRate.AutoSize = true;
            this.lblSuperelevationRate.Location = new System.Drawing.Point(15, 127);
            this.lblSuperelevationRate.Text = "超高率(%)";
            this.lblSuperelevationRate.Name = "lblSuperelevationRate";
            // 
            // nudSuperelevationRate
            // 
            this.nudSuperelevationRate.DecimalPlaces = 1;
            this.nudSuperelevationRate.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nudSuperelevationRate.Location = new System.Drawing.Point(300, 124);
            this.nudSuperelevationRate.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.nudSuperelevationRate.Size = new System.Drawing.Size(140, 22);
            this.nudSuperelevationRate.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.nudSuperelevationRate.Name = "nudSuperelevationRate";
            this.nudSuperelevationRate.ValueChanged += new System.EventHandler(this.Input_Changed);
            // 
            // lblQ60
            // 
            this.lblQ60.AutoSize = true;
            this.lblQ60.Location = new System.Drawing.Point(15, 159);
            this.lblQ60.Text = "小時交通量 q60(輛/小時)";
            this.lblQ60.Name = "lblQ60";
            // 
            // nudQ60
            // 
            this.nudQ60.DecimalPlaces = 0;
            this.nudQ60.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudQ60.Location = new System.Drawing.Point(300, 156);
            this.nudQ60.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.nudQ60.Size = new System.Drawing.Size(140, 22);
            this.nudQ60.Value = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.nudQ60.Name = "nudQ60";
            this.nudQ60.ValueChanged += new System.EventHandler(this.Input_Changed);
            // 
            // lblPhf
            // 
            this.lblPhf.AutoSize = true;
            this.lblPhf.Location = new System.Drawing.Point(15, 191);
            this.lblPhf.Text = "尖峰小時係數 PHF";
            this.lblPhf.Name = "lblPhf";
            // 
            // nudPhf
            // 
            this.nudPhf.DecimalPlaces = 2;
            this.nudPhf.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudPhf.Location = new System.Drawing.Point(300, 188);
            this.nudPhf.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPhf.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.nudPhf.Size = new System.Drawing.Size(140, 22);
            this.nudPhf.Value = new decimal(new int[] {
            9,
            0,
            0,
            65536});
            this.nudPhf.Name = "nudPhf";
            this.nudPhf.ValueChanged += new System.EventHandler(this.Input_Changed);
            // 
            // lblDirection
            // 
            this.lblDirection.AutoSize = true;
            this.lblDirection.Location = new System.Drawing.Point(15, 223);
            this.lblDirection.Text = "方向係數 D";
            this.lblDirection.Name = "lblDirection";
            // 
            // nudDirection
            // 
            this.nudDirection.DecimalPlaces = 2;
            this.nudDirection.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudDirection.Location = new System.Drawing.Point(300, 220);
            this.nudDirection.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDirection.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nudDirection.Size = new System.Drawing.Size(140, 22);
            this.nudDirection.Value = new decimal(new int[] {
            6,
            0,
            0,
            65536});
            this.nudDirection.Name = "nudDirection";
            this.nudDirection.ValueChanged += new System.EventHandler(this.Input_Changed);
            // 
            // lblPm
            // 
            this.lblPm.AutoSize = true;
            this.lblPm.Location = new System.Drawing.Point(15, 255);
            this.lblPm.Text = "機車比例 pm(%)";
            this.lblPm.Name = "lblPm";
            // 
            // nudPm
            // 
            this.nudPm.DecimalPlaces = 1;
            this.nudPm.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPm.Location = new System.Drawing.Point(300, 252);
            this.nudPm.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudPm.Size = new System.Drawing.Size(140, 22);
            this.nudPm.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudPm.Name = "nudPm";
            this.nudPm.ValueChanged += new System.EventHandler(this.Input_Changed);
            // 
            // lblUm
            // 
            this.lblUm.AutoSize = true;
            this.lblUm.Location = new System.Drawing.Point(15, 287);
            this.lblUm.Text = "機車使用車道比例 um(%)";
            this.lblUm.Name = "lblUm";
            // 
            // nudUm
            // 
            this.nudUm.DecimalPlaces = 1;
            this.nudUm.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudUm.Location = new System.Drawing.Point(300, 284);
            this.nudUm.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudUm.Size = new System.Drawing.Size(140, 22);
            this.nudUm.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nudUm.Name = "nudUm";
            this.nudUm.ValueChanged += new System.EventHandler(this.Input_Changed);
            // 
            // lblPt
            // 
            this.lblPt.AutoSize = true;
            this.lblPt.Location = new System.Drawing.Point(15, 319);
            this.lblPt.Text = "重車比例 pt(%)";
            this.lblPt.Name = "lblPt";
            // 
            // nudPt
            // 
            this.nudPt.DecimalPlaces = 1;
            this.nudPt.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPt.Location = new System.Drawing.Point(300, 316);
            this.nudPt.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudPt.Size = new System.Drawing.Size(140, 22);
            this.nudPt.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudPt.Name = "nudPt";
            this.nudPt.ValueChanged += new System.EventHandler(this.Input_Changed);
            // 
            // lblEt
            // 
            this.lblEt.AutoSize = true;
            this.lblEt.Location = new System.Drawing.Point(15, 351);
            this.lblEt.Text = "重車當量 et";
            this.lblEt.Name = "lblEt";
            // 
            // nudEt
            // 
            this.nudEt.DecimalPlaces = 1;
            this.nudEt.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudEt.Location = new System.Drawing.Point(300, 348);
            this.nudEt.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudEt.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudEt.Size = new System.Drawing.Size(140, 22);
            this.nudEt.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudEt.Name = "nudEt";
            this.nudEt.ValueChanged += new System.EventHandler(this.Input_Changed);
            // 
            // grpLane
            // 
            this.grpLane.Controls.Add(this.rdoNoneLane);
            this.grpLane.Controls.Add(this.rdoMixedLane);
            this.grpLane.Controls.Add(this.rdoDualLane);
            this.grpLane.Location = new System.Drawing.Point(15, 385);
            this.grpLane.Size = new System.Drawing.Size(440, 100);
            this.grpLane.Text = "車道配置";
            this.grpLane.Name = "grpLane";
            // 
            // rdoDualLane
            // 
            this.rdoDualLane.AutoSize = true;
            this.rdoDualLane.Location = new System.Drawing.Point(20, 25);
            this.rdoDualLane.Text = "快慢分隔";
            this.rdoDualLane.Name = "rdoDualLane";
            this.rdoDualLane.CheckedChanged += new System.EventHandler(this.Input_Changed);
            // 
            // rdoMixedLane
            // 
            this.rdoMixedLane.AutoSize = true;
            this.rdoMixedLane.Location = new System.Drawing.Point(20, 48);
            this.rdoMixedLane.Text = "混合車道";
            this.rdoMixedLane.Name = "rdoMixedLane";
            this.rdoMixedLane.CheckedChanged += new System.EventHandler(this.Input_Changed);
            // 
            // rdoNoneLane
            // 
            this.rdoNoneLane.AutoSize = true;
            this.rdoNoneLane.Checked = true;
            this.rdoNoneLane.Location = new System.Drawing.Point(20, 71);
            this.rdoNoneLane.Text = "其他";
            this.rdoNoneLane.Name = "rdoNoneLane";
            this.rdoNoneLane.CheckedChanged += new System.EventHandler(this.Input_Changed);
            // 
            // grpResult
            // 
            this.grpResult.Controls.Add(this.txtLos);
            this.grpResult.Controls.Add(this.lblLos);
            this.grpResult.Controls.Add(this.txtVc);
            this.grpResult.Controls.Add(this.lblVc);
            this.grpResult.Controls.Add(this.txtU);
            this.grpResult.Controls.Add(this.lblU);
            this.grpResult.Controls.Add(this.txtV);
            this.grpResult.Controls.Add(this.lblV);
            this.grpResult.Controls.Add(this.txtQ15e);
            this.grpResult.Controls.Add(this.lblQ15e);
            this.grpResult.Controls.Add(this.txtQmax);
            this.grpResult.Controls.Add(this.lblQmax);
            this.grpResult.Controls.Add(this.txtVf);
            this.grpResult.Controls.Add(this.lblVf);
            this.grpResult.Location = new System.Drawing.Point(500, 10);
            this.grpResult.Size = new System.Drawing.Size(380, 300);
            this.grpResult.Text = "分析結果";
            this.grpResult.Name = "grpResult";
            // 
            // lblVf
            // 
            this.lblVf.AutoSize = true;
            this.lblVf.Location = new System.Drawing.Point(15, 31);
            this.lblVf.Text = "自由車流速率 vf(kph)";
            this.lblVf.Name = "lblVf";
            // 
            // txtVf
            // 
            this.txtVf.Location = new System.Drawing.Point(210, 28);
            this.txtVf.ReadOnly = true;
            this.txtVf.Size = new System.Drawing.Size(150, 22);
            this.txtVf.Name = "txtVf";
            // 
            // lblQmax
            // 
            this.lblQmax.AutoSize = true;
            this.lblQmax.Location = new System.Drawing.Point(15, 68);
            this.lblQmax.Text = "容量 Qmax(輛/小時)";
            this.lblQmax.Name = "lblQmax";
            // 
            // txtQmax
            // 
            this.txtQmax.Location = new System.Drawing.Point(210, 65);
            this.txtQmax.ReadOnly = true;
            this.txtQmax.Size = new System.Drawing.Size(150, 22);
            this.txtQmax.Name = "txtQmax";
            // 
            // lblQ15e
            // 
            this.lblQ15e.AutoSize = true;
            this.lblQ15e.Location = new System.Drawing.Point(15, 105);
            this.lblQ15e.Text = "當量流率 Q15e(輛/小時)";
            this.lblQ15e.Name = "lblQ15e";
            // 
            // txtQ15e
            // 
            this.txtQ15e.Location = new System.Drawing.Point(210, 102);
            this.txtQ15e.ReadOnly = true;
            this.txtQ15e.Size = new System.Drawing.Size(150, 22);
            this.txtQ15e.Name = "txtQ15e";
            // 
            // lblV
            // 
            this.lblV.AutoSize = true;
            this.lblV.Location = new System.Drawing.Point(15, 142);
            this.lblV.Text = "平均旅行速率 v(kph)";
            this.lblV.Name = "lblV";
            // 
            // txtV
            // 
            this.txtV.Location = new System.Drawing.Point(210, 139);
            this.txtV.ReadOnly = true;
            this.txtV.Size = new System.Drawing.Size(150, 22);
            this.txtV.Name = "txtV";
            // 
            // lblU
            // 
            this.lblU.AutoSize = true;
            this.lblU.Location = new System.Drawing.Point(15, 179);
            this.lblU.Text = "速率比 u";
            this.lblU.Name = "lblU";
            // 
            // txtU
            // 
            this.txtU.Location = new System.Drawing.Point(210, 176);
            this.txtU.ReadOnly = true;
            this.txtU.Size = new System.Drawing.Size(150, 22);
            this.txtU.Name = "txtU";
            // 
            // lblVc
            // 
            this.lblVc.AutoSize = true;
            this.lblVc.Location = new System.Drawing.Point(15, 216);
            this.lblVc.Text = "流量容量比 v/c";
            this.lblVc.Name = "lblVc";
            // 
            // txtVc
            // 
            this.txtVc.Location = new System.Drawing.Point(210, 213);
            this.txtVc.ReadOnly = true;
            this.txtVc.Size = new System.Drawing.Size(150, 22);
            this.txtVc.Name = "txtVc";
            // 
            // lblLos
            // 
            this.lblLos.AutoSize = true;
            this.lblLos.Location = new System.Drawing.Point(15, 253);
            this.lblLos.Text = "服務水準 LOS";
            this.lblLos.Name = "lblLos";
            // 
            // txtLos
            // 
            this.txtLos.Location = new System.Drawing.Point(210, 250);
            this.txtLos.ReadOnly = true;
            this.txtLos.Size = new System.Drawing.Size(150, 22);
            this.txtLos.Name = "txtLos";
            // 
            // btnAnalysis
            // 
            this.btnAnalysis.Location = new System.Drawing.Point(500, 325);
            this.btnAnalysis.Size = new System.Drawing.Size(160, 40);
            this.btnAnalysis.Text = "分析";
            this.btnAnalysis.UseVisualStyleBackColor = true;
            this.btnAnalysis.Name = "btnAnalysis";
            this.btnAnalysis.Click += new System.EventHandler(this.btnAnalysis_Click);
            // 
            // htmlbrowser
            // 
            this.htmlbrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htmlbrowser.Name = "htmlbrowser";
            // 
            // FrmSimpleAnalysis
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Text = "簡易模式分析";
            this.Controls.Add(this.tabs);
            this.Name = "FrmSimpleAnalysis";
            this.tabs.ResumeLayout(false);
            this.tabAnalysis.ResumeLayout(false);
            this.tabAnalysis.PerformLayout();
            this.tabReport.ResumeLayout(false);
            this.tabReport.PerformLayout();
            this.grpInput.ResumeLayout(false);
            this.grpInput.PerformLayout();
            this.grpLane.ResumeLayout(false);
            this.grpLane.PerformLayout();
            this.grpResult.ResumeLayout(false);
            this.grpResult.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCurvatureRadius)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSuperelevationRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudQ60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPhf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDirection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEt)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabs;
        private System.Windows.Forms.TabPage tabAnalysis;
        private System.Windows.Forms.TabPage tabReport;
        private System.Windows.Forms.GroupBox grpInput;
        private System.Windows.Forms.Label lblSpeedLimit;
        private System.Windows.Forms.ComboBox cboSpeedLimit;
        private System.Windows.Forms.CheckBox chkSingleCurve;
        private System.Windows.Forms.Label lblCurvatureRadius;
        private System.Windows.Forms.NumericUpDown nudCurvatureRadius;
        private System.Windows.Forms.Label lblSuperelevationRate;
        private System.Windows.Forms.NumericUpDown nudSuperelevationRate;
        private System.Windows.Forms.Label lblQ60;
        private System.Windows.Forms.NumericUpDown nudQ60;
        private System.Windows.Forms.Label lblPhf;
        private System.Windows.Forms.NumericUpDown nudPhf;
        private System.Windows.Forms.Label lblDirection;
        private System.Windows.Forms.NumericUpDown nudDirection;
        private System.Windows.Forms.Label lblPm;
        private System.Windows.Forms.NumericUpDown nudPm;
        private System.Windows.Forms.Label lblUm;
        private System.Windows.Forms.NumericUpDown nudUm;
        private System.Windows.Forms.Label lblPt;
        private System.Windows.Forms.NumericUpDown nudPt;
        private System.Windows.Forms.Label lblEt;
        private System.Windows.Forms.NumericUpDown nudEt;
        private System.Windows.Forms.GroupBox grpLane;
        private System.Windows.Forms.RadioButton rdoDualLane;
        private System.Windows.Forms.RadioButton rdoMixedLane;
        private System.Windows.Forms.RadioButton rdoNoneLane;
        private System.Windows.Forms.GroupBox grpResult;
        private System.Windows.Forms.Label lblVf;
        private System.Windows.Forms.TextBox txtVf;
        private System.Windows.Forms.Label lblQmax;
        private System.Windows.Forms.TextBox txtQmax;
        private System.Windows.Forms.Label lblQ15e;
        private System.Windows.Forms.TextBox txtQ15e;
        private System.Windows.Forms.Label lblV;
        private System.Windows.Forms.TextBox txtV;
        private System.Windows.Forms.Label lblU;
        private System.Windows.Forms.TextBox txtU;
        private System.Windows.Forms.Label lblVc;
        private System.Windows.Forms.TextBox txtVc;
        private System.Windows.Forms.Label lblLos;
        private System.Windows.Forms.TextBox txtLos;
        internal System.Windows.Forms.Button btnAnalysis;
        internal System.Windows.Forms.WebBrowser htmlbrowser;
    }
}
