namespace PRITAZA
{
    partial class FrmComplicatedAnalysis
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tabs = new System.Windows.Forms.TabControl();
            this.tabBasic = new System.Windows.Forms.TabPage();
            this.tabLink = new System.Windows.Forms.TabPage();
            this.tabFlow = new System.Windows.Forms.TabPage();
            this.tabResult = new System.Windows.Forms.TabPage();
            this.tabReport = new System.Windows.Forms.TabPage();
            this.lblPeople = new System.Windows.Forms.Label();
            this.txtPeople = new System.Windows.Forms.TextBox();
            this.lblCompany = new System.Windows.Forms.Label();
            this.txtCompany = new System.Windows.Forms.TextBox();
            this.lblBoss = new System.Windows.Forms.Label();
            this.txtBoss = new System.Windows.Forms.TextBox();
            this.lblPeriod = new System.Windows.Forms.Label();
            this.txtPeriod = new System.Windows.Forms.TextBox();
            this.lblProject = new System.Windows.Forms.Label();
            this.txtProject = new System.Windows.Forms.TextBox();
            this.lblPath = new System.Windows.Forms.Label();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.lblStoE = new System.Windows.Forms.Label();
            this.txtStoE = new System.Windows.Forms.TextBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.lblAnalysisYear = new System.Windows.Forms.Label();
            this.txtAnalysisYear = new System.Windows.Forms.TextBox();
            this.grpLeft = new System.Windows.Forms.GroupBox();
            this.lblAlenLeft = new System.Windows.Forms.Label();
            this.nudAlenLeft = new System.Windows.Forms.NumericUpDown();
            this.lblLaneTypeLeft = new System.Windows.Forms.Label();
            this.rdoMixedLaneLeft = new System.Windows.Forms.RadioButton();
            this.rdoFastLaneLeft = new System.Windows.Forms.RadioButton();
            this.chkMotorcycleLeft = new System.Windows.Forms.CheckBox();
            this.lblWidLeft = new System.Windows.Forms.Label();
            this.nudWidLeft = new System.Windows.Forms.NumericUpDown();
            this.lblW2Left = new System.Windows.Forms.Label();
            this.nudW2Left = new System.Windows.Forms.NumericUpDown();
            this.lblShrLeft = new System.Windows.Forms.Label();
            this.nudShrLeft = new System.Windows.Forms.NumericUpDown();
            this.lblShlLeft = new System.Windows.Forms.Label();
            this.nudShlLeft = new System.Windows.Forms.NumericUpDown();
            this.lblSpeedLimitLeft = new System.Windows.Forms.Label();
            this.cboSpeedLimitLeft = new System.Windows.Forms.ComboBox();
            this.btnShortLanesLeft = new System.Windows.Forms.Button();
            this.btnOverTakeAreaLeft = new System.Windows.Forms.Button();
            this.btnReservedLaneLeft = new System.Windows.Forms.Button();
            this.btnSlopeLeft = new System.Windows.Forms.Button();
            this.grpRight = new System.Windows.Forms.GroupBox();
            this.lblAlenRight = new System.Windows.Forms.Label();
            this.nudAlenRight = new System.Windows.Forms.NumericUpDown();
            this.lblLaneTypeRight = new System.Windows.Forms.Label();
            this.rdoMixedLaneRight = new System.Windows.Forms.RadioButton();
            this.rdoFastLaneRight = new System.Windows.Forms.RadioButton();
            this.chkMotorcycleRight = new System.Windows.Forms.CheckBox();
            this.lblWidRight = new System.Windows.Forms.Label();
            this.nudWidRight = new System.Windows.Forms.NumericUpDown();
            this.lblW2Right = new System.Windows.Forms.Label();
            this.nudW2Right = new System.Windows.Forms.NumericUpDown();
            this.lblShrRight = new System.Windows.Forms.Label();
            this.nudShrRight = new System.Windows.Forms.NumericUpDown();
            this.lblShlRight = new System.Windows.Forms.Label();
            this.nudShlRight = new System.Windows.Forms.NumericUpDown();
            this.lblSpeedLimitRight = new System.Windows.Forms.Label();
            this.cboSpeedLimitRight = new System.Windows.Forms.ComboBox();
            this.btnShortLanesRight = new System.Windows.Forms.Button();
            this.btnOverTakeAreaRight = new System.Windows.Forms.Button();
            this.btnReservedLaneRight = new System.Windows.Forms.Button();
            this.btnSlopeRight = new System.Windows.Forms.Button();
            this.lbl601 = new System.Windows.Forms.Label();
            this.dgv601 = new System.Windows.Forms.DataGridView();
            this.colNo601 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFlow601 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotorcycle601 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBus601 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTruck601 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCar601 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLightTruck601 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTrailer601 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbl602 = new System.Windows.Forms.Label();
            this.dgv602 = new System.Windows.Forms.DataGridView();
            this.colNo602 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFlow602 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotorcycle602 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBus602 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTruck602 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCar602 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLightTruck602 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTrailer602 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpResult1 = new System.Windows.Forms.GroupBox();
            this.lblVf1 = new System.Windows.Forms.Label();
            this.txtVf = new System.Windows.Forms.TextBox();
            this.lblV1 = new System.Windows.Forms.Label();
            this.txtV = new System.Windows.Forms.TextBox();
            this.lblU1 = new System.Windows.Forms.Label();
            this.txtU = new System.Windows.Forms.TextBox();
            this.lblQmax1 = new System.Windows.Forms.Label();
            this.txtQmax = new System.Windows.Forms.TextBox();
            this.lblQ15e1 = new System.Windows.Forms.Label();
            this.txtQ15e = new System.Windows.Forms.TextBox();
            this.lblVc1 = new System.Windows.Forms.Label();
            this.txtVc = new System.Windows.Forms.TextBox();
            this.lblLos1 = new System.Windows.Forms.Label();
            this.txtLos = new System.Windows.Forms.TextBox();
            this.grpResult2 = new System.Windows.Forms.GroupBox();
            this.lblVf2 = new System.Windows.Forms.Label();
            this.txtVf2 = new System.Windows.Forms.TextBox();
            this.lblV2 = new System.Windows.Forms.Label();
            this.txtV2 = new System.Windows.Forms.TextBox();
            this.lblU2 = new System.Windows.Forms.Label();
            this.txtU2 = new System.Windows.Forms.TextBox();
            this.lblQmax2 = new System.Windows.Forms.Label();
            this.txtQmax2 = new System.Windows.Forms.TextBox();
            this.lblQ15e2 = new System.Windows.Forms.Label();
            this.txtQ15e2 = new System.Windows.Forms.TextBox();
            this.lblVc2 = new System.Windows.Forms.Label();
            this.txtVc2 = new System.Windows.Forms.TextBox();
            this.lblLos2 = new System.Windows.Forms.Label();
            this.txtLos2 = new System.Windows.Forms.TextBox();
            this.btnAnalysis = new System.Windows.Forms.Button();
            this.btnAnalysisList = new System.Windows.Forms.Button();
            this.htmlbrowser = new System.Windows.Forms.WebBrowser();
            this.tabs.SuspendLayout();
            this.tabBasic.SuspendLayout();
            this.tabLink.SuspendLayout();
            this.tabFlow.SuspendLayout();
            this.tabResult.SuspendLayout();
            this.tabReport.SuspendLayout();
            this.grpLeft.SuspendLayout();
            this.grpRight.SuspendLayout();
            this.dgv601.SuspendLayout();
            this.dgv602.SuspendLayout();
            this.grpResult1.SuspendLayout();
            this.grpResult2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlenLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWidLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudW2Left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShrLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShlLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlenRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWidRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudW2Right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShrRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShlRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv601)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv602)).BeginInit();
            this.SuspendLayout();
            // 
            // tabs
            // 
            this.tabs.Controls.Add(this.tabBasic);
            this.tabs.Controls.Add(this.tabLink);
            this.tabs.Controls.Add(this.tabFlow);
            this.tabs.Controls.Add(this.tabResult);
            this.tabs.Controls.Add(this.tabReport);
            this.tabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabs.Name = "tabs";
            this.tabs.SelectedIndexChanged += new System.EventHandler(this.tabs_SelectedIndexChanged);
            // 
            // tabBasic
            // 
            this.tabBasic.Controls.Add(this.txtAnalysisYear);
            this.tabBasic.Controls.Add(this.lblAnalysisYear);
            this.tabBasic.Controls.Add(this.dtpDate);
            this.tabBasic.Controls.Add(this.lblDate);
            this.tabBasic.Controls.Add(this.txtStoE);
            this.tabBasic.Controls.Add(this.lblStoE);
            this.tabBasic.Controls.Add(this.txtPath);
            this.tabBasic.Controls.Add(this.lblPath);
            this.tabBasic.Controls.Add(this.txtProject);
            this.tabBasic.Controls.Add(this.lblProject);
            this.tabBasic.Controls.Add(this.txtPeriod);
            this.tabBasic.Controls.Add(this.lblPeriod);
            this.tabBasic.Controls.Add(this.txtBoss);
            this.tabBasic.Controls.Add(this.lblBoss);
            this.tabBasic.Controls.Add(this.txtCompany);
            this.tabBasic.Controls.Add(this.lblCompany);
            this.tabBasic.Controls.Add(this.txtPeople);
            this.tabBasic.Controls.Add(this.lblPeople);
            this.tabBasic.Text = "基本資料";
            this.tabBasic.UseVisualStyleBackColor = true;
            this.tabBasic.Name = "tabBasic";
            // 
            // tabLink
            // 
            this.tabLink.Controls.Add(this.grpRight);
            this.tabLink.Controls.Add(this.grpLeft);
            this.tabLink.Text = "節線設定";
            this.tabLink.UseVisualStyleBackColor = true;
            this.tabLink.Name = "tabLink";
            // 
            // tabFlow
            // 
            this.tabFlow.Controls.Add(this.dgv602);
            this.tabFlow.Controls.Add(this.lbl602);
            this.tabFlow.Controls.Add(this.dgv601);
            this.tabFlow.Controls.Add(this.lbl601);
            this.tabFlow.Text = "節點流率";
            this.tabFlow.UseVisualStyleBackColor = true;
            this.tabFlow.Name = "tabFlow";
            // 
            // tabResult
            // 
            this.tabResult.Controls.Add(this.btnAnalysisList);
            this.tabResult.Controls.Add(this.btnAnalysis);
            this.tabResult.Controls.Add(this.grpResult2);
            this.tabResult.Controls.Add(this.grpResult1);
            this.tabResult.Text = "分析結果";
            this.tabResult.UseVisualStyleBackColor = true;
            this.tabResult.Name = "tabResult";
            // 
            // tabReport
            // 
            this.tabReport.Controls.Add(this.htmlbrowser);
            this.tabReport.Text = "報表";
            this.tabReport.UseVisualStyleBackColor = true;
            this.tabReport.Name = "tabReport";
            // 
            // lblPeople
            // 
            this.lblPeople.AutoSize = true;
            this.lblPeople.Location = new System.Drawing.Point(30, 28);
            this.lblPeople.Text = "分析人員";
            this.lblPeople.Name = "lblPeople";
            // 
            // txtPeople
            // 
            this.txtPeople.Location = new System.Drawing.Point(220, 25);
            this.txtPeople.Size = new System.Drawing.Size(400, 22);
            this.txtPeople.Name = "txtPeople";
            // 
            // lblCompany
            // 
            this.lblCompany.AutoSize = true;
            this.lblCompany.Location = new System.Drawing.Point(30, 68);
            this.lblCompany.Text = "合作單位";
            this.lblCompany.Name = "lblCompany";
            // 
            // txtCompany
            // 
            this.txtCompany.Location = new System.Drawing.Point(220, 65);
            this.txtCompany.Size = new System.Drawing.Size(400, 22);
            this.txtCompany.Name = "txtCompany";
            // 
            // lblBoss
            // 
            this.lblBoss.AutoSize = true;
            this.lblBoss.Location = new System.Drawing.Point(30, 108);
            this.lblBoss.Text = "計畫主持人";
            this.lblBoss.Name = "lblBoss";
            // 
            // txtBoss
            // 
            this.txtBoss.Location = new System.Drawing.Point(220, 105);
            this.txtBoss.Size = new System.Drawing.Size(400, 22);
            this.txtBoss.Name = "txtBoss";
            // 
            // lblPeriod
            // 
            this.lblPeriod.AutoSize = true;
            this.lblPeriod.Location = new System.Drawing.Point(30, 148);
            this.lblPeriod.Text = "計畫時程";
            this.lblPeriod.Name = "lblPeriod";
            // 
            // txtPeriod
            // 
            this.txtPeriod.Location = new System.Drawing.Point(220, 145);
            this.txtPeriod.Size = new System.Drawing.Size(400, 22);
            this.txtPeriod.Name = "txtPeriod";
            // 
            // lblProject
            // 
            this.lblProject.AutoSize = true;
            this.lblProject.Location = new System.Drawing.Point(30, 188);
            this.lblProject.Text = "計畫名稱";
            this.lblProject.Name = "lblProject";
            // 
            // txtProject
            // 
            this.txtProject.Location = new System.Drawing.Point(220, 185);
            this.txtProject.Size = new System.Drawing.Size(400, 22);
            this.txtProject.Name = "txtProject";
            // 
            // lblPath
            // 
            this.lblPath.AutoSize = true;
            this.lblPath.Location = new System.Drawing.Point(30, 228);
            this.lblPath.Text = "檔案存放地點";
            this.lblPath.Name = "lblPath";
            // 
            // txtPath
            // 
            this.txtPath.Location = new System.Drawing.Point(220, 225);
            this.txtPath.Size = new System.Drawing.Size(400, 22);
            this.txtPath.Name = "txtPath";
            // 
            // lblStoE
            // 
            this.lblStoE.AutoSize = true;
            this.lblStoE.Location = new System.Drawing.Point(30, 268);
            this.lblStoE.Text = "設計速率／設計服務水準";
            this.lblStoE.Name = "lblStoE";
            // 
            // txtStoE
            // 
            this.txtStoE.Location = new System.Drawing.Point(220, 265);
            this.txtStoE.Size = new System.Drawing.Size(400, 22);
            this.txtStoE.Name = "txtStoE";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(30, 308);
            this.lblDate.Text = "分析日期";
            this.lblDate.Name = "lblDate";
            // 
            // dtpDate
            // 
            this.dtpDate.Location = new System.Drawing.Point(220, 305);
            this.dtpDate.Size = new System.Drawing.Size(400, 22);
            this.dtpDate.Name = "dtpDate";
            // 
            // lblAnalysisYear
            // 
            this.lblAnalysisYear.AutoSize = true;
            this.lblAnalysisYear.Location = new System.Drawing.Point(30, 348);
            this.lblAnalysisYear.Text = "分析年期";
            this.lblAnalysisYear.Name = "lblAnalysisYear";
            // 
            // txtAnalysisYear
            // 
            this.txtAnalysisYear.Location = new System.Drawing.Point(220, 345);
            this.txtAnalysisYear.Size = new System.Drawing.Size(400, 22);
            this.txtAnalysisYear.Name = "txtAnalysisYear";
            // 
            // grpLeft
            // 
            this.grpLeft.Controls.Add(this.btnSlopeLeft);
            this.grpLeft.Controls.Add(this.btnReservedLaneLeft);
            this.grpLeft.Controls.Add(this.btnOverTakeAreaLeft);
            this.grpLeft.Controls.Add(this.btnShortLanesLeft);
            this.grpLeft.Controls.Add(this.cboSpeedLimitLeft);
            this.grpLeft.Controls.Add(this.lblSpeedLimitLeft);
            this.grpLeft.Controls.Add(this.nudShlLeft);
            this.grpLeft.Controls.Add(this.lblShlLeft);
            this.grpLeft.Controls.Add(this.nudShrLeft);
            this.grpLeft.Controls.Add(this.lblShrLeft);
            this.grpLeft.Controls.Add(this.nudW2Left);
            this.grpLeft.Controls.Add(this.lblW2Left);
            this.grpLeft.Controls.Add(this.nudWidLeft);
            this.grpLeft.Controls.Add(this.lblWidLeft);
            this.grpLeft.Controls.Add(this.chkMotorcycleLeft);
            this.grpLeft.Controls.Add(this.rdoFastLaneLeft);
            this.grpLeft.Controls.Add(this.rdoMixedLaneLeft);
            this.grpLeft.Controls.Add(this.lblLaneTypeLeft);
            this.grpLeft.Controls.Add(this.nudAlenLeft);
            this.grpLeft.Controls.Add(this.lblAlenLeft);
            this.grpLeft.Location = new System.Drawing.Point(10, 10);
            this.grpLeft.Size = new System.Drawing.Size(430, 440);
            this.grpLeft.Text = "節線 1";
            this.grpLeft.Name = "grpLeft";
            // 
            // lblAlenLeft
            // 
            this.lblAlenLeft.AutoSize = true;
            this.lblAlenLeft.Location = new System.Drawing.Point(15, 33);
            this.lblAlenLeft.Text = "路段長度(km)";
            this.lblAlenLeft.Name = "lblAlenLeft";
            // 
            // nudAlenLeft
            // 
            this.nudAlenLeft.DecimalPlaces = 2;
            this.nudAlenLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudAlenLeft.Location = new System.Drawing.Point(200, 30);
            this.nudAlenLeft.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudAlenLeft.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudAlenLeft.Size = new System.Drawing.Size(120, 22);
            this.nudAlenLeft.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudAlenLeft.Name = "nudAlenLeft";
            this.nudAlenLeft.ValueChanged += new System.EventHandler(this.nudAlenLeft_ValueChanged);
            // 
            // lblLaneTypeLeft
            // 
            this.lblLaneTypeLeft.AutoSize = true;
            this.lblLaneTypeLeft.Location = new System.Drawing.Point(15, 68);
            this.lblLaneTypeLeft.Text = "車道型式";
            this.lblLaneTypeLeft.Name = "lblLaneTypeLeft";
            // 
            // rdoMixedLaneLeft
            // 
            this.rdoMixedLaneLeft.AutoSize = true;
            this.rdoMixedLaneLeft.Checked = true;
            this.rdoMixedLaneLeft.Location = new System.Drawing.Point(200, 66);
            this.rdoMixedLaneLeft.Text = "混合車道";
            this.rdoMixedLaneLeft.Name = "rdoMixedLaneLeft";
            // 
            // rdoFastLaneLeft
            // 
            this.rdoFastLaneLeft.AutoSize = true;
            this.rdoFastLaneLeft.Location = new System.Drawing.Point(300, 66);
            this.rdoFastLaneLeft.Text = "快慢分隔";
            this.rdoFastLaneLeft.Name = "rdoFastLaneLeft";
            // 
            // chkMotorcycleLeft
            // 
            this.chkMotorcycleLeft.AutoSize = true;
            this.chkMotorcycleLeft.Location = new System.Drawing.Point(200, 100);
            this.chkMotorcycleLeft.Text = "設置機慢車道";
            this.chkMotorcycleLeft.Name = "chkMotorcycleLeft";
            this.chkMotorcycleLeft.CheckedChanged += new System.EventHandler(this.chkMotorcycleLeft_CheckedChanged);
            // 
            // lblWidLeft
            // 
            this.lblWidLeft.AutoSize = true;
            this.lblWidLeft.Location = new System.Drawing.Point(15, 138);
            this.lblWidLeft.Text = "標線車道寬(m)";
            this.lblWidLeft.Name = "lblWidLeft";
            // 
            // nudWidLeft
            // 
            this.nudWidLeft.DecimalPlaces = 2;
            this.nudWidLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudWidLeft.Location = new System.Drawing.Point(200, 135);
            this.nudWidLeft.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudWidLeft.Size = new System.Drawing.Size(120, 22);
            this.nudWidLeft.Value = new decimal(new int[] {
            35,
            0,
            0,
            65536});
            this.nudWidLeft.Name = "nudWidLeft";
            // 
            // lblW2Left
            // 
            this.lblW2Left.AutoSize = true;
            this.lblW2Left.Location = new System.Drawing.Point(15, 173);
            this.lblW2Left.Text = "機慢車道寬(m)";
            this.lblW2Left.Name = "lblW2Left";
            // 
            // nudW2Left
            // 
            this.nudW2Left.DecimalPlaces = 2;
            this.nudW2Left.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudW2Left.Location = new System.Drawing.Point(200, 170);
            this.nudW2Left.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudW2Left.Size = new System.Drawing.Size(120, 22);
            this.nudW2Left.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudW2Left.Enabled = false;
            this.nudW2Left.Name = "nudW2Left";
            // 
            // lblShrLeft
            // 
            this.lblShrLeft.AutoSize = true;
            this.lblShrLeft.Location = new System.Drawing.Point(15, 208);
            this.lblShrLeft.Text = "右側路肩寬(m)";
            this.lblShrLeft.Name = "lblShrLeft";
            // 
            // nudShrLeft
            // 
            this.nudShrLeft.DecimalPlaces = 2;
            this.nudShrLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudShrLeft.Location = new System.Drawing.Point(200, 205);
            this.nudShrLeft.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudShrLeft.Size = new System.Drawing.Size(120, 22);
            this.nudShrLeft.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudShrLeft.Name = "nudShrLeft";
            // 
            // lblShlLeft
            // 
            this.lblShlLeft.AutoSize = true;
            this.lblShlLeft.Location = new System.Drawing.Point(15, 243);
            this.lblShlLeft.Text = "左側路肩寬(m)";
            this.lblShlLeft.Name = "lblShlLeft";
            // 
            // nudShlLeft
            // 
            this.nudShlLeft.DecimalPlaces = 2;
            this.nudShlLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudShlLeft.Location = new System.Drawing.Point(200, 240);
            this.nudShlLeft.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudShlLeft.Size = new System.Drawing.Size(120, 22);
            this.nudShlLeft.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nudShlLeft.Name = "nudShlLeft";
            // 
            // lblSpeedLimitLeft
            // 
            this.lblSpeedLimitLeft.AutoSize = true;
            this.lblSpeedLimitLeft.Location = new System.Drawing.Point(15, 278);
            this.lblSpeedLimitLeft.Text = "速限(km/h)";
            this.lblSpeedLimitLeft.Name = "lblSpeedLimitLeft";
            // 
            // cboSpeedLimitLeft
            // 
            this.cboSpeedLimitLeft.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSpeedLimitLeft.FormattingEnabled = true;
            this.cboSpeedLimitLeft.Items.AddRange(new object[] {
            "40",
            "50",
            "60",
            "70",
            "80",
            "90",
            "100"});
            this.cboSpeedLimitLeft.Location = new System.Drawing.Point(200, 275);
            this.cboSpeedLimitLeft.Size = new System.Drawing.Size(120, 24);
            this.cboSpeedLimitLeft.Name = "cboSpeedLimitLeft";
            // 
            // btnShortLanesLeft
            // 
            this.btnShortLanesLeft.Location = new System.Drawing.Point(15, 330);
            this.btnShortLanesLeft.Size = new System.Drawing.Size(195, 35);
            this.btnShortLanesLeft.Text = "短車道設定";
            this.btnShortLanesLeft.UseVisualStyleBackColor = true;
            this.btnShortLanesLeft.Name = "btnShortLanesLeft";
            this.btnShortLanesLeft.Click += new System.EventHandler(this.btnShortLanes_Click);
            // 
            // btnOverTakeAreaLeft
            // 
            this.btnOverTakeAreaLeft.Location = new System.Drawing.Point(220, 330);
            this.btnOverTakeAreaLeft.Size = new System.Drawing.Size(195, 35);
            this.btnOverTakeAreaLeft.Text = "可超車區設定";
            this.btnOverTakeAreaLeft.UseVisualStyleBackColor = true;
            this.btnOverTakeAreaLeft.Name = "btnOverTakeAreaLeft";
            this.btnOverTakeAreaLeft.Click += new System.EventHandler(this.btnOverTakeArea_Click);
            // 
            // btnReservedLaneLeft
            // 
            this.btnReservedLaneLeft.Location = new System.Drawing.Point(15, 375);
            this.btnReservedLaneLeft.Size = new System.Drawing.Size(195, 35);
            this.btnReservedLaneLeft.Text = "保留車道設定";
            this.btnReservedLaneLeft.UseVisualStyleBackColor = true;
            this.btnReservedLaneLeft.Name = "btnReservedLaneLeft";
            this.btnReservedLaneLeft.Click += new System.EventHandler(this.btnReservedLane_Click);
            // 
            // btnSlopeLeft
            // 
            this.btnSlopeLeft.Location = new System.Drawing.Point(220, 375);
            this.btnSlopeLeft.Size = new System.Drawing.Size(195, 35);
            this.btnSlopeLeft.Text = "坡度設定";
            this.btnSlopeLeft.UseVisualStyleBackColor = true;
            this.btnSlopeLeft.Name = "btnSlopeLeft";
            this.btnSlopeLeft.Click += new System.EventHandler(this.btnSlope_Click);
            // 
            // grpRight
            // 
            this.grpRight.Controls.Add(this.btnSlopeRight);
            this.grpRight.Controls.Add(this.btnReservedLaneRight);
            this.grpRight.Controls.Add(this.btnOverTakeAreaRight);
            this.grpRight.Controls.Add(this.btnShortLanesRight);
            this.grpRight.Controls.Add(this.cboSpeedLimitRight);
            this.grpRight.Controls.Add(this.lblSpeedLimitRight);
            this.grpRight.Controls.Add(this.nudShlRight);
            this.grpRight.Controls.Add(this.lblShlRight);
            this.grpRight.Controls.Add(this.nudShrRight);
            this.grpRight.Controls.Add(this.lblShrRight);
            this.grpRight.Controls.Add(this.nudW2Right);
            this.grpRight.Controls.Add(this.lblW2Right);
            this.grpRight.Controls.Add(this.nudWidRight);
            this.grpRight.Controls.Add(this.lblWidRight);
            this.grpRight.Controls.Add(this.chkMotorcycleRight);
            this.grpRight.Controls.Add(this.rdoFastLaneRight);
            this.grpRight.Controls.Add(this.rdoMixedLaneRight);
            this.grpRight.Controls.Add(this.lblLaneTypeRight);
            this.grpRight.Controls.Add(this.nudAlenRight);
            this.grpRight.Controls.Add(this.lblAlenRight);
            this.grpRight.Location = new System.Drawing.Point(450, 10);
            this.grpRight.Size = new System.Drawing.Size(430, 440);
            this.grpRight.Text = "節線 2";
            this.grpRight.Name = "grpRight";
            // 
            // lblAlenRight
            // 
            this.lblAlenRight.AutoSize = true;
            this.lblAlenRight.Location = new System.Drawing.Point(15, 33);
            this.lblAlenRight.Text = "路段長度(km)";
            this.lblAlenRight.Name = "lblAlenRight";
            // 
            // nudAlenRight
            // 
            this.nudAlenRight.DecimalPlaces = 2;
            this.nudAlenRight.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudAlenRight.Location = new System.Drawing.Point(200, 30);
            this.nudAlenRight.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudAlenRight.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudAlenRight.Size = new System.Drawing.Size(120, 22);
            this.nudAlenRight.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudAlenRight.Name = "nudAlenRight";
            this.nudAlenRight.ValueChanged += new System.EventHandler(this.nudAlenRight_ValueChanged);
            // 
            // lblLaneTypeRight
            // 
            this.lblLaneTypeRight.AutoSize = true;
            this.lblLaneTypeRight.Location = new System.Drawing.Point(15, 68);
            this.lblLaneTypeRight.Text = "車道型式";
            this.lblLaneTypeRight.Name = "lblLaneTypeRight";
            // 
            // rdoMixedLaneRight
            // 
            this.rdoMixedLaneRight.AutoSize = true;
            this.rdoMixedLaneRight.Checked = true;
            this.rdoMixedLaneRight.Location = new System.Drawing.Point(200, 66);
            this.rdoMixedLaneRight.Text = "混合車道";
            this.rdoMixedLaneRight.Name = "rdoMixedLaneRight";
            // 
            // rdoFastLaneRight
            // 
            this.rdoFastLaneRight.AutoSize = true;
            this.rdoFastLaneRight.Location = new System.Drawing.Point(300, 66);
            this.rdoFastLaneRight.Text = "快慢分隔";
            this.rdoFastLaneRight.Name = "rdoFastLaneRight";
            // 
            // chkMotorcycleRight
            // 
            this.chkMotorcycleRight.AutoSize = true;
            this.chkMotorcycleRight.Location = new System.Drawing.Point(200, 100);
            this.chkMotorcycleRight.Text = "設置機慢車道";
            this.chkMotorcycleRight.Name = "chkMotorcycleRight";
            this.chkMotorcycleRight.CheckedChanged += new System.EventHandler(this.chkMotorcycleRight_CheckedChanged);
            // 
            // lblWidRight
            // 
            this.lblWidRight.AutoSize = true;
            this.lblWidRight.Location = new System.Drawing.Point(15, 138);
            this.lblWidRight.Text = "標線車道寬(m)";
            this.lblWidRight.Name = "lblWidRight";
            // 
            // nudWidRight
            // 
            this.nudWidRight.DecimalPlaces = 2;
            this.nudWidRight.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudWidRight.Location = new System.Drawing.Point(200, 135);
            this.nudWidRight.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudWidRight.Size = new System.Drawing.Size(120, 22);
            this.nudWidRight.Value = new decimal(new int[] {
            35,
            0,
            0,
            65536});
            this.nudWidRight.Name = "nudWidRight";
            // 
            // lblW2Right
            // 
            this.lblW2Right.AutoSize = true;
            this.lblW2Right.Location = new System.Drawing.Point(15, 173);
            this.lblW2Right.Text = "機慢車道寬(m)";
            this.lblW2Right.Name = "lblW2Right";
            // 
            // nudW2Right
            // 
            this.nudW2Right.DecimalPlaces = 2;
            this.nudW2Right.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudW2Right.Location = new System.Drawing.Point(200, 170);
            this.nudW2Right.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudW2Right.Size = new System.Drawing.Size(120, 22);
            this.nudW2Right.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudW2Right.Enabled = false;
            this.nudW2Right.Name = "nudW2Right";
            // 
            // lblShrRight
            // 
            this.lblShrRight.AutoSize = true;
            this.lblShrRight.Location = new System.Drawing.Point(15, 208);
            this.lblShrRight.Text = "右側路肩寬(m)";
            this.lblShrRight.Name = "lblShrRight";
            // 
            // nudShrRight
            // 
            this.nudShrRight.DecimalPlaces = 2;
            this.nudShrRight.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudShrRight.Location = new System.Drawing.Point(200, 205);
            this.nudShrRight.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudShrRight.Size = new System.Drawing.Size(120, 22);
            this.nudShrRight.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudShrRight.Name = "nudShrRight";
            // 
            // lblShlRight
            // 
            this.lblShlRight.AutoSize = true;
            this.lblShlRight.Location = new System.Drawing.Point(15, 243);
            this.lblShlRight.Text = "左側路肩寬(m)";
            this.lblShlRight.Name = "lblShlRight";
            // 
            // nudShlRight
            // 
            this.nudShlRight.DecimalPlaces = 2;
            this.nudShlRight.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudShlRight.Location = new System.Drawing.Point(200, 240);
            this.nudShlRight.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudShlRight.Size = new System.Drawing.Size(120, 22);
            this.nudShlRight.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nudShlRight.Name = "nudShlRight";
            // 
            // lblSpeedLimitRight
            // 
            this.lblSpeedLimitRight.AutoSize = true;
            this.lblSpeedLimitRight.Location = new System.Drawing.Point(15, 278);
            this.lblSpeedLimitRight.Text = "速限(km/h)";
            this.lblSpeedLimitRight.Name = "lblSpeedLimitRight";
            // 
            // cboSpeedLimitRight
            // 
            this.cboSpeedLimitRight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSpeedLimitRight.FormattingEnabled = true;
            this.cboSpeedLimitRight.Items.AddRange(new object[] {
            "40",
            "50",
            "60",
            "70",
            "80",
            "90",
            "100"});
            this.cboSpeedLimitRight.Location = new System.Drawing.Point(200, 275);
            this.cboSpeedLimitRight.Size = new System.Drawing.Size(120, 24);
            this.cboSpeedLimitRight.Name = "cboSpeedLimitRight";
            // 
            // btnShortLanesRight
            // 
            this.btnShortLanesRight.Location = new System.Drawing.Point(15, 330);
            this.btnShortLanesRight.Size = new System.Drawing.Size(195, 35);
            this.btnShortLanesRight.Text = "短車道設定";
            this.btnShortLanesRight.UseVisualStyleBackColor = true;
            this.btnShortLanesRight.Name = "btnShortLanesRight";
            this.btnShortLanesRight.Click += new System.EventHandler(this.btnShortLanes_Click);
            // 
            // btnOverTakeAreaRight
            // 
            this.btnOverTakeAreaRight.Location = new System.Drawing.Point(220, 330);
            this.btnOverTakeAreaRight.Size = new System.Drawing.Size(195, 35);
            this.btnOverTakeAreaRight.Text = "可超車區設定";
            this.btnOverTakeAreaRight.UseVisualStyleBackColor = true;
            this.btnOverTakeAreaRight.Name = "btnOverTakeAreaRight";
            this.btnOverTakeAreaRight.Click += new System.EventHandler(this.btnOverTakeArea_Click);
            // 
            // btnReservedLaneRight
            // 
            this.btnReservedLaneRight.Location = new System.Drawing.Point(15, 375);
            this.btnReservedLaneRight.Size = new System.Drawing.Size(195, 35);
            this.btnReservedLaneRight.Text = "保留車道設定";
            this.btnReservedLaneRight.UseVisualStyleBackColor = true;
            this.btnReservedLaneRight.Name = "btnReservedLaneRight";
            this.btnReservedLaneRight.Click += new System.EventHandler(this.btnReservedLane_Click);
            // 
            // btnSlopeRight
            // 
            this.btnSlopeRight.Location = new System.Drawing.Point(220, 375);
            this.btnSlopeRight.Size = new System.Drawing.Size(195, 35);
            this.btnSlopeRight.Text = "坡度設定";
            this.btnSlopeRight.UseVisualStyleBackColor = true;
            this.btnSlopeRight.Name = "btnSlopeRight";
            this.btnSlopeRight.Click += new System.EventHandler(this.btnSlope_Click);
            // 
            // lbl601
            // 
            this.lbl601.AutoSize = true;
            this.lbl601.Location = new System.Drawing.Point(10, 10);
            this.lbl601.Text = "節點 610：節線 1 進入流量";
            this.lbl601.Name = "lbl601";
            // 
            // dgv601
            // 
            this.dgv601.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNo601,
            this.colFlow601,
            this.colMotorcycle601,
            this.colBus601,
            this.colTruck601,
            this.colCar601,
            this.colLightTruck601,
            this.colTrailer601});
            this.dgv601.AllowUserToAddRows = false;
            this.dgv601.AllowUserToDeleteRows = false;
            this.dgv601.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv601.Location = new System.Drawing.Point(10, 35);
            this.dgv601.RowHeadersVisible = false;
            this.dgv601.Size = new System.Drawing.Size(860, 200);
            this.dgv601.Name = "dgv601";
            this.dgv601.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgv601_CellValidating);
            // 
            // colNo601
            // 
            this.colNo601.HeaderText = "時段";
            this.colNo601.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colNo601.ReadOnly = true;
            this.colNo601.Name = "colNo601";
            // 
            // colFlow601
            // 
            this.colFlow601.HeaderText = "流率(輛/小時)";
            this.colFlow601.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFlow601.Name = "colFlow601";
            // 
            // colMotorcycle601
            // 
            this.colMotorcycle601.HeaderText = "機車(%)";
            this.colMotorcycle601.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMotorcycle601.Name = "colMotorcycle601";
            // 
            // colBus601
            // 
            this.colBus601.HeaderText = "大客車(%)";
            this.colBus601.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBus601.Name = "colBus601";
            // 
            // colTruck601
            // 
            this.colTruck601.HeaderText = "大貨車(%)";
            this.colTruck601.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTruck601.Name = "colTruck601";
            // 
            // colCar601
            // 
            this.colCar601.HeaderText = "自小客(%)";
            this.colCar601.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCar601.Name = "colCar601";
            // 
            // colLightTruck601
            // 
            this.colLightTruck601.HeaderText = "小貨車(%)";
            this.colLightTruck601.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colLightTruck601.Name = "colLightTruck601";
            // 
            // colTrailer601
            // 
            this.colTrailer601.HeaderText = "拖車(%)";
            this.colTrailer601.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTrailer601.Name = "colTrailer601";
            // 
            // lbl602
            // 
            this.lbl602.AutoSize = true;
            this.lbl602.Location = new System.Drawing.Point(10, 250);
            this.lbl602.Text = "節點 611：節線 2 進入流量";
            this.lbl602.Name = "lbl602";
            // 
            // dgv602
            // 
            this.dgv602.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNo602,
            this.colFlow602,
            this.colMotorcycle602,
            this.colBus602,
            this.colTruck602,
            this.colCar602,
            this.colLightTruck602,
            this.colTrailer602});
            this.dgv602.AllowUserToAddRows = false;
            this.dgv602.AllowUserToDeleteRows = false;
            this.dgv602.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv602.Location = new System.Drawing.Point(10, 275);
            this.dgv602.RowHeadersVisible = false;
            this.dgv602.Size = new System.Drawing.Size(860, 200);
            this.dgv602.Name = "dgv602";
            this.dgv602.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgv602_CellValidating);
            // 
            // colNo602
            // 
            this.colNo602.HeaderText = "時段";
            this.colNo602.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colNo602.ReadOnly = true;
            this.colNo602.Name = "colNo602";
            // 
            // colFlow602
            // 
            this.colFlow602.HeaderText = "流率(輛/小時)";
            this.colFlow602.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFlow602.Name = "colFlow602";
            // 
            // colMotorcycle602
            // 
            this.colMotorcycle602.HeaderText = "機車(%)";
            this.colMotorcycle602.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMotorcycle602.Name = "colMotorcycle602";
            // 
            // colBus602
            // 
            this.colBus602.HeaderText = "大客車(%)";
            this.colBus602.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBus602.Name = "colBus602";
            // 
            // colTruck602
            // 
            this.colTruck602.HeaderText = "大貨車(%)";
            this.colTruck602.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTruck602.Name = "colTruck602";
            // 
            // colCar602
            // 
            this.colCar602.HeaderText = "自小客(%)";
            this.colCar602.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCar602.Name = "colCar602";
            // 
            // colLightTruck602
            // 
            this.colLightTruck602.HeaderText = "小貨車(%)";
            this.colLightTruck602.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colLightTruck602.Name = "colLightTruck602";
            // 
            // colTrailer602
            // 
            this.colTrailer602.HeaderText = "拖車(%)";
            this.colTrailer602.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTrailer602.Name = "colTrailer602";
            // 
            // grpResult1
            // 
            this.grpResult1.Controls.Add(this.txtLos);
            this.grpResult1.Controls.Add(this.lblLos1);
            this.grpResult1.Controls.Add(this.txtVc);
            this.grpResult1.Controls.Add(this.lblVc1);
            this.grpResult1.Controls.Add(this.txtQ15e);
            this.grpResult1.Controls.Add(this.lblQ15e1);
            this.grpResult1.Controls.Add(this.txtQmax);
            this.grpResult1.Controls.Add(this.lblQmax1);
            this.grpResult1.Controls.Add(this.txtU);
            this.grpResult1.Controls.Add(this.lblU1);
            this.grpResult1.Controls.Add(this.txtV);
            this.grpResult1.Controls.Add(this.lblV1);
            this.grpResult1.Controls.Add(this.txtVf);
            this.grpResult1.Controls.Add(this.lblVf1);
            this.grpResult1.Location = new System.Drawing.Point(10, 10);
            this.grpResult1.Size = new System.Drawing.Size(430, 310);
            this.grpResult1.Text = "方向 1(節線 1)";
            this.grpResult1.Name = "grpResult1";
            // 
            // lblVf1
            // 
            this.lblVf1.AutoSize = true;
            this.lblVf1.Location = new System.Drawing.Point(15, 33);
            this.lblVf1.Text = "自由車流速率 vf(kph)";
            this.lblVf1.Name = "lblVf1";
            // 
            // txtVf
            // 
            this.txtVf.Location = new System.Drawing.Point(220, 30);
            this.txtVf.ReadOnly = true;
            this.txtVf.Size = new System.Drawing.Size(180, 22);
            this.txtVf.Name = "txtVf";
            // 
            // lblV1
            // 
            this.lblV1.AutoSize = true;
            this.lblV1.Location = new System.Drawing.Point(15, 71);
            this.lblV1.Text = "平均旅行速率 v(kph)";
            this.lblV1.Name = "lblV1";
            // 
            // txtV
            // 
            this.txtV.Location = new System.Drawing.Point(220, 68);
            this.txtV.ReadOnly = true;
            this.txtV.Size = new System.Drawing.Size(180, 22);
            this.txtV.Name = "txtV";
            // 
            // lblU1
            // 
            this.lblU1.AutoSize = true;
            this.lblU1.Location = new System.Drawing.Point(15, 109);
            this.lblU1.Text = "速率比 u";
            this.lblU1.Name = "lblU1";
            // 
            // txtU
            // 
            this.txtU.Location = new System.Drawing.Point(220, 106);
            this.txtU.ReadOnly = true;
            this.txtU.Size = new System.Drawing.Size(180, 22);
            this.txtU.Name = "txtU";
            // 
            // lblQmax1
            // 
            this.lblQmax1.AutoSize = true;
            this.lblQmax1.Location = new System.Drawing.Point(15, 147);
            this.lblQmax1.Text = "容量 Qmax(輛/小時)";
            this.lblQmax1.Name = "lblQmax1";
            // 
            // txtQmax
            // 
            this.txtQmax.Location = new System.Drawing.Point(220, 144);
            this.txtQmax.ReadOnly = true;
            this.txtQmax.Size = new System.Drawing.Size(180, 22);
            this.txtQmax.Name = "txtQmax";
            // 
            // lblQ15e1
            // 
            this.lblQ15e1.AutoSize = true;
            this.lblQ15e1.Location = new System.Drawing.Point(15, 185);
            this.lblQ15e1.Text = "設計流率 Q15e(輛/小時)";
            this.lblQ15e1.Name = "lblQ15e1";
            // 
            // txtQ15e
            // 
            this.txtQ15e.Location = new System.Drawing.Point(220, 182);
            this.txtQ15e.ReadOnly = true;
            this.txtQ15e.Size = new System.Drawing.Size(180, 22);
            this.txtQ15e.Name = "txtQ15e";
            // 
            // lblVc1
            // 
            this.lblVc1.AutoSize = true;
            this.lblVc1.Location = new System.Drawing.Point(15, 223);
            this.lblVc1.Text = "流量容量比 v/c";
            this.lblVc1.Name = "lblVc1";
            // 
            // txtVc
            // 
            this.txtVc.Location = new System.Drawing.Point(220, 220);
            this.txtVc.ReadOnly = true;
            this.txtVc.Size = new System.Drawing.Size(180, 22);
            this.txtVc.Name = "txtVc";
            // 
            // lblLos1
            // 
            this.lblLos1.AutoSize = true;
            this.lblLos1.Location = new System.Drawing.Point(15, 261);
            this.lblLos1.Text = "服務水準 LOS";
            this.lblLos1.Name = "lblLos1";
            // 
            // txtLos
            // 
            this.txtLos.Location = new System.Drawing.Point(220, 258);
            this.txtLos.ReadOnly = true;
            this.txtLos.Size = new System.Drawing.Size(180, 22);
            this.txtLos.Name = "txtLos";
            // 
            // grpResult2
            // 
            this.grpResult2.Controls.Add(this.txtLos2);
            this.grpResult2.Controls.Add(this.lblLos2);
            this.grpResult2.Controls.Add(this.txtVc2);
            this.grpResult2.Controls.Add(this.lblVc2);
            this.grpResult2.Controls.Add(this.txtQ15e2);
            this.grpResult2.Controls.Add(this.lblQ15e2);
            this.grpResult2.Controls.Add(this.txtQmax2);
            this.grpResult2.Controls.Add(this.lblQmax2);
            this.grpResult2.Controls.Add(this.txtU2);
            this.grpResult2.Controls.Add(this.lblU2);
            this.grpResult2.Controls.Add(this.txtV2);
            this.grpResult2.Controls.Add(this.lblV2);
            this.grpResult2.Controls.Add(this.txtVf2);
            this.grpResult2.Controls.Add(this.lblVf2);
            this.grpResult2.Location = new System.Drawing.Point(450, 10);
            this.grpResult2.Size = new System.Drawing.Size(430, 310);
            this.grpResult2.Text = "方向 2(節線 2)";
            this.grpResult2.Name = "grpResult2";
            // 
            // lblVf2
            // 
            this.lblVf2.AutoSize = true;
            this.lblVf2.Location = new System.Drawing.Point(15, 33);
            this.lblVf2.Text = "自由車流速率 vf(kph)";
            this.lblVf2.Name = "lblVf2";
            // 
            // txtVf2
            // 
            this.txtVf2.Location = new System.Drawing.Point(220, 30);
            this.txtVf2.ReadOnly = true;
            this.txtVf2.Size = new System.Drawing.Size(180, 22);
            this.txtVf2.Name = "txtVf2";
            // 
            // lblV2
            // 
            this.lblV2.AutoSize = true;
            this.lblV2.Location = new System.Drawing.Point(15, 71);
            this.lblV2.Text = "平均旅行速率 v(kph)";
            this.lblV2.Name = "lblV2";
            // 
            // txtV2
            // 
            this.txtV2.Location = new System.Drawing.Point(220, 68);
            this.txtV2.ReadOnly = true;
            this.txtV2.Size = new System.Drawing.Size(180, 22);
            this.txtV2.Name = "txtV2";
            // 
            // lblU2
            // 
            this.lblU2.AutoSize = true;
            this.lblU2.Location = new System.Drawing.Point(15, 109);
            this.lblU2.Text = "速率比 u";
            this.lblU2.Name = "lblU2";
            // 
            // txtU2
            // 
            this.txtU2.Location = new System.Drawing.Point(220, 106);
            this.txtU2.ReadOnly = true;
            this.txtU2.Size = new System.Drawing.Size(180, 22);
            this.txtU2.Name = "txtU2";
            // 
            // lblQmax2
            // 
            this.lblQmax2.AutoSize = true;
            this.lblQmax2.Location = new System.Drawing.Point(15, 147);
            this.lblQmax2.Text = "容量 Qmax(輛/小時)";
            this.lblQmax2.Name = "lblQmax2";
            // 
            // txtQmax2
            // 
            this.txtQmax2.Location = new System.Drawing.Point(220, 144);
            this.txtQmax2.ReadOnly = true;
            this.txtQmax2.Size = new System.Drawing.Size(180, 22);
            this.txtQmax2.Name = "txtQmax2";
            // 
            // lblQ15e2
            // 
            this.lblQ15e2.AutoSize = true;
            this.lblQ15e2.Location = new System.Drawing.Point(15, 185);
            this.lblQ15e2.Text = "設計流率 Q15e(輛/小時)";
            this.lblQ15e2.Name = "lblQ15e2";
            // 
            // txtQ15e2
            // 
            this.txtQ15e2.Location = new System.Drawing.Point(220, 182);
            this.txtQ15e2.ReadOnly = true;
            this.txtQ15e2.Size = new System.Drawing.Size(180, 22);
            this.txtQ15e2.Name = "txtQ15e2";
            // 
            // lblVc2
            // 
            this.lblVc2.AutoSize = true;
            this.lblVc2.Location = new System.Drawing.Point(15, 223);
            this.lblVc2.Text = "流量容量比 v/c";
            this.lblVc2.Name = "lblVc2";
            // 
            // txtVc2
            // 
            this.txtVc2.Location = new System.Drawing.Point(220, 220);
            this.txtVc2.ReadOnly = true;
            this.txtVc2.Size = new System.Drawing.Size(180, 22);
            this.txtVc2.Name = "txtVc2";
            // 
            // lblLos2
            // 
            this.lblLos2.AutoSize = true;
            this.lblLos2.Location = new System.Drawing.Point(15, 261);
            this.lblLos2.Text = "服務水準 LOS";
            this.lblLos2.Name = "lblLos2";
            // 
            // txtLos2
            // 
            this.txtLos2.Location = new System.Drawing.Point(220, 258);
            this.txtLos2.ReadOnly = true;
            this.txtLos2.Size = new System.Drawing.Size(180, 22);
            this.txtLos2.Name = "txtLos2";
            // 
            // btnAnalysis
            // 
            this.btnAnalysis.Location = new System.Drawing.Point(10, 335);
            this.btnAnalysis.Size = new System.Drawing.Size(200, 40);
            this.btnAnalysis.Text = "執行模擬分析";
            this.btnAnalysis.UseVisualStyleBackColor = true;
            this.btnAnalysis.Name = "btnAnalysis";
            this.btnAnalysis.Click += new System.EventHandler(this.btnAnalysis_Click);
            // 
            // btnAnalysisList
            // 
            this.btnAnalysisList.Location = new System.Drawing.Point(230, 335);
            this.btnAnalysisList.Size = new System.Drawing.Size(200, 40);
            this.btnAnalysisList.Text = "容量搜尋明細";
            this.btnAnalysisList.UseVisualStyleBackColor = true;
            this.btnAnalysisList.Name = "btnAnalysisList";
            this.btnAnalysisList.Click += new System.EventHandler(this.btnAnalysisList_Click);
            // 
            // htmlbrowser
            // 
            this.htmlbrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htmlbrowser.Name = "htmlbrowser";
            // 
            // FrmComplicatedAnalysis
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Text = "複合模式分析";
            this.Controls.Add(this.tabs);
            this.Name = "FrmComplicatedAnalysis";
            this.Activated += new System.EventHandler(this.FrmComplicatedAnalysis_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmComplicatedAnalysis_FormClosed);
            this.tabs.ResumeLayout(false);
            this.tabBasic.ResumeLayout(false);
            this.tabBasic.PerformLayout();
            this.tabLink.ResumeLayout(false);
            this.tabLink.PerformLayout();
            this.tabFlow.ResumeLayout(false);
            this.tabFlow.PerformLayout();
            this.tabResult.ResumeLayout(false);
            this.tabResult.PerformLayout();
            this.tabReport.ResumeLayout(false);
            this.tabReport.PerformLayout();
            this.grpLeft.ResumeLayout(false);
            this.grpLeft.PerformLayout();
            this.grpRight.ResumeLayout(false);
            this.grpRight.PerformLayout();
            this.dgv601.ResumeLayout(false);
            this.dgv601.PerformLayout();
            this.dgv602.ResumeLayout(false);
            this.dgv602.PerformLayout();
            this.grpResult1.ResumeLayout(false);
            this.grpResult1.PerformLayout();
            this.grpResult2.ResumeLayout(false);
            this.grpResult2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlenLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWidLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudW2Left)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShrLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShlLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAlenRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWidRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudW2Right)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShrRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShlRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv601)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv602)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabs;
        private System.Windows.Forms.TabPage tabBasic;
        private System.Windows.Forms.TabPage tabLink;
        private System.Windows.Forms.TabPage tabFlow;
        private System.Windows.Forms.TabPage tabResult;
        private System.Windows.Forms.TabPage tabReport;
        private System.Windows.Forms.Label lblPeople;
        private System.Windows.Forms.TextBox txtPeople;
        private System.Windows.Forms.Label lblCompany;
        private System.Windows.Forms.TextBox txtCompany;
        private System.Windows.Forms.Label lblBoss;
        private System.Windows.Forms.TextBox txtBoss;
        private System.Windows.Forms.Label lblPeriod;
        private System.Windows.Forms.TextBox txtPeriod;
        private System.Windows.Forms.Label lblProject;
        private System.Windows.Forms.TextBox txtProject;
        private System.Windows.Forms.Label lblPath;
        private System.Windows.Forms.TextBox txtPath;
        private System.Windows.Forms.Label lblStoE;
        private System.Windows.Forms.TextBox txtStoE;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.Label lblAnalysisYear;
        private System.Windows.Forms.TextBox txtAnalysisYear;
        private System.Windows.Forms.GroupBox grpLeft;
        private System.Windows.Forms.Label lblAlenLeft;
        private System.Windows.Forms.NumericUpDown nudAlenLeft;
        private System.Windows.Forms.Label lblLaneTypeLeft;
        private System.Windows.Forms.RadioButton rdoMixedLaneLeft;
        private System.Windows.Forms.RadioButton rdoFastLaneLeft;
        private System.Windows.Forms.CheckBox chkMotorcycleLeft;
        private System.Windows.Forms.Label lblWidLeft;
        private System.Windows.Forms.NumericUpDown nudWidLeft;
        private System.Windows.Forms.Label lblW2Left;
        private System.Windows.Forms.NumericUpDown nudW2Left;
        private System.Windows.Forms.Label lblShrLeft;
        private System.Windows.Forms.NumericUpDown nudShrLeft;
        private System.Windows.Forms.Label lblShlLeft;
        private System.Windows.Forms.NumericUpDown nudShlLeft;
        private System.Windows.Forms.Label lblSpeedLimitLeft;
        private System.Windows.Forms.ComboBox cboSpeedLimitLeft;
        private System.Windows.Forms.Button btnShortLanesLeft;
        private System.Windows.Forms.Button btnOverTakeAreaLeft;
        private System.Windows.Forms.Button btnReservedLaneLeft;
        private System.Windows.Forms.Button btnSlopeLeft;
        private System.Windows.Forms.GroupBox grpRight;
        private System.Windows.Forms.Label lblAlenRight;
        private System.Windows.Forms.NumericUpDown nudAlenRight;
        private System.Windows.Forms.Label lblLaneTypeRight;
        private System.Windows.Forms.RadioButton rdoMixedLaneRight;
        private System.Windows.Forms.RadioButton rdoFastLaneRight;
        private System.Windows.Forms.CheckBox chkMotorcycleRight;
        private System.Windows.Forms.Label lblWidRight;
        private System.Windows.Forms.NumericUpDown nudWidRight;
        private System.Windows.Forms.Label lblW2Right;
        private System.Windows.Forms.NumericUpDown nudW2Right;
        private System.Windows.Forms.Label lblShrRight;
        private System.Windows.Forms.NumericUpDown nudShrRight;
        private System.Windows.Forms.Label lblShlRight;
        private System.Windows.Forms.NumericUpDown nudShlRight;
        private System.Windows.Forms.Label lblSpeedLimitRight;
        private System.Windows.Forms.ComboBox cboSpeedLimitRight;
        private System.Windows.Forms.Button btnShortLanesRight;
        private System.Windows.Forms.Button btnOverTakeAreaRight;
        private System.Windows.Forms.Button btnReservedLaneRight;
        private System.Windows.Forms.Button btnSlopeRight;
        private System.Windows.Forms.Label lbl601;
        private System.Windows.Forms.DataGridView dgv601;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNo601;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFlow601;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMotorcycle601;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBus601;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTruck601;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCar601;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLightTruck601;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTrailer601;
        private System.Windows.Forms.Label lbl602;
        private System.Windows.Forms.DataGridView dgv602;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNo602;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFlow602;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMotorcycle602;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBus602;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTruck602;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCar602;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLightTruck602;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTrailer602;
        private System.Windows.Forms.GroupBox grpResult1;
        private System.Windows.Forms.Label lblVf1;
        private System.Windows.Forms.TextBox txtVf;
        private System.Windows.Forms.Label lblV1;
        private System.Windows.Forms.TextBox txtV;
        private System.Windows.Forms.Label lblU1;
        private System.Windows.Forms.TextBox txtU;
        private System.Windows.Forms.Label lblQmax1;
        private System.Windows.Forms.TextBox txtQmax;
        private System.Windows.Forms.Label lblQ15e1;
        private System.Windows.Forms.TextBox txtQ15e;
        private System.Windows.Forms.Label lblVc1;
        private System.Windows.Forms.TextBox txtVc;
        private System.Windows.Forms.Label lblLos1;
        private System.Windows.Forms.TextBox txtLos;
        private System.Windows.Forms.GroupBox grpResult2;
        private System.Windows.Forms.Label lblVf2;
        private System.Windows.Forms.TextBox txtVf2;
        private System.Windows.Forms.Label lblV2;
        private System.Windows.Forms.TextBox txtV2;
        private System.Windows.Forms.Label lblU2;
        private System.Windows.Forms.TextBox txtU2;
        private System.Windows.Forms.Label lblQmax2;
        private System.Windows.Forms.TextBox txtQmax2;
        private System.Windows.Forms.Label lblQ15e2;
        private System.Windows.Forms.TextBox txtQ15e2;
        private System.Windows.Forms.Label lblVc2;
        private System.Windows.Forms.TextBox txtVc2;
        private System.Windows.Forms.Label lblLos2;
        private System.Windows.Forms.TextBox txtLos2;
        private System.Windows.Forms.Button btnAnalysis;
        private System.Windows.Forms.Button btnAnalysisList;
        internal System.Windows.Forms.WebBrowser htmlbrowser;
    }
}
