namespace PRITAZA
{
    partial class frmMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.tbNew = new System.Windows.Forms.ToolStripButton();
            this.tbOpenFile = new System.Windows.Forms.ToolStripButton();
            this.tbSaveFile = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tbVertical = new System.Windows.Forms.ToolStripButton();
            this.tbHorizontal = new System.Windows.Forms.ToolStripButton();
            this.tbCascade = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tbPrint = new System.Windows.Forms.ToolStripButton();
            this.tbBrowser = new System.Windows.Forms.ToolStripButton();
            this.statusBar = new System.Windows.Forms.StatusStrip();
            this.lblDisplay = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblAnalysisMode = new System.Windows.Forms.ToolStripStatusLabel();
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem_File = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNewFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpenFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaveFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaveAsFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCloseMdi = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuExport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrintPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrintSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuRestart = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_View = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuToolBar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStatusBar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuBrowser = new System.Windows.Forms.ToolStripMenuItem();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuChinese = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEnglish = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Mode = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewHtssTxt = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewOutputTxt = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuManualMode = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAutoMode = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelpIndex = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
            this.dlgSaveFile = new System.Windows.Forms.SaveFileDialog();
            this.toolBar.SuspendLayout();
            this.statusBar.SuspendLayout();
            this.mnuMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolBar
            // 
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbNew,
            this.tbOpenFile,
            this.tbSaveFile,
            this.toolStripSeparator8,
            this.tbVertical,
            this.tbHorizontal,
            this.tbCascade,
            this.toolStripSeparator7,
            this.tbPrint,
            this.tbBrowser});
            this.toolBar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            resources.ApplyResources(this.toolBar, "toolBar");
            this.toolBar.Name = "toolBar";
            // 
            // tbNew
            // 
            this.tbNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbNew.Name = "tbNew";
            resources.ApplyResources(this.tbNew, "tbNew");
            this.tbNew.Click += new System.EventHandler(this.tbNew_Click);
            // 
            // tbOpenFile
            // 
            this.tbOpenFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbOpenFile.Name = "tbOpenFile";
            resources.ApplyResources(this.tbOpenFile, "tbOpenFile");
            this.tbOpenFile.Click += new System.EventHandler(this.tbOpenFile_Click);
            // 
            // tbSaveFile
            // 
            this.tbSaveFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbSaveFile.Name = "tbSaveFile";
            resources.ApplyResources(this.tbSaveFile, "tbSaveFile");
            this.tbSaveFile.Click += new System.EventHandler(this.tbSaveFile_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            // 
            // tbVertical
            // 
            this.tbVertical.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbVertical.Name = "tbVertical";
            resources.ApplyResources(this.tbVertical, "tbVertical");
            this.tbVertical.Click += new System.EventHandler(this.tbHorizontal_Click);
            // 
            // tbHorizontal
            // 
            this.tbHorizontal.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbHorizontal.Name = "tbHorizontal";
            resources.ApplyResources(this.tbHorizontal, "tbHorizontal");
            this.tbHorizontal.Click += new System.EventHandler(this.tbVertical_Click);
            // 
            // tbCascade
            // 
            this.tbCascade.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbCascade.Name = "tbCascade";
            resources.ApplyResources(this.tbCascade, "tbCascade");
            this.tbCascade.Click += new System.EventHandler(this.tbCascade_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // tbPrint
            // 
            this.tbPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbPrint.Name = "tbPrint";
            resources.ApplyResources(this.tbPrint, "tbPrint");
            this.tbPrint.Click += new System.EventHandler(this.tbPrint_Click);
            // 
            // tbBrowser
            // 
            this.tbBrowser.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbBrowser.Name = "tbBrowser";
            resources.ApplyResources(this.tbBrowser, "tbBrowser");
            this.tbBrowser.Click += new System.EventHandler(this.tbBrowser_Click);
            // 
            // statusBar
            // 
            this.statusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblDisplay,
            this.lblAnalysisMode});
            this.statusBar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            resources.ApplyResources(this.statusBar, "statusBar");
            this.statusBar.Name = "statusBar";
            // 
            // lblDisplay
            // 
            this.lblDisplay.Name = "lblDisplay";
            resources.ApplyResources(this.lblDisplay, "lblDisplay");
            // 
            // lblAnalysisMode
            // 
            this.lblAnalysisMode.Name = "lblAnalysisMode";
            resources.ApplyResources(this.lblAnalysisMode, "lblAnalysisMode");
            // 
            // mnuMain
            // 
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_File,
            this.toolStripMenuItem_View,
            this.toolStripMenuItem_Mode,
            this.toolStripMenuItem_Help});
            resources.ApplyResources(this.mnuMain, "mnuMain");
            this.mnuMain.Name = "mnuMain";
            // 
            // toolStripMenuItem_File
            // 
            this.toolStripMenuItem_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNewFile,
            this.mnuOpenFile,
            this.mnuSaveFile,
            this.mnuSaveAsFile,
            this.mnuCloseMdi,
            this.toolStripSeparator1,
            this.mnuExport,
            this.mnuPrintPreview,
            this.mnuPrint,
            this.mnuPrintSetup,
            this.toolStripSeparator4,
            this.mnuRestart,
            this.mnuExit});
            this.toolStripMenuItem_File.Name = "toolStripMenuItem_File";
            resources.ApplyResources(this.toolStripMenuItem_File, "toolStripMenuItem_File");
            // 
            // mnuNewFile
            // 
            this.mnuNewFile.Name = "mnuNewFile";
            resources.ApplyResources(this.mnuNewFile, "mnuNewFile");
            this.mnuNewFile.Click += new System.EventHandler(this.mnuNewFile_Click);
            // 
            // mnuOpenFile
            // 
            this.mnuOpenFile.Name = "mnuOpenFile";
            resources.ApplyResources(this.mnuOpenFile, "mnuOpenFile");
            this.mnuOpenFile.Click += new System.EventHandler(this.mnuOpenFile_Click);
            // 
            // mnuSaveFile
            // 
            this.mnuSaveFile.Name = "mnuSaveFile";
            resources.ApplyResources(this.mnuSaveFile, "mnuSaveFile");
            this.mnuSaveFile.Click += new System.EventHandler(this.mnuSaveFile_Click);
            // 
            // mnuSaveAsFile
            // 
            this.mnuSaveAsFile.Name = "mnuSaveAsFile";
            resources.ApplyResources(this.mnuSaveAsFile, "mnuSaveAsFile");
            this.mnuSaveAsFile.Click += new System.EventHandler(this.mnuSaveAsFile_Click);
            // 
            // mnuCloseMdi
            // 
            this.mnuCloseMdi.Name = "mnuCloseMdi";
            resources.ApplyResources(this.mnuCloseMdi, "mnuCloseMdi");
            this.mnuCloseMdi.Click += new System.EventHandler(this.mnuCloseMdi_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // mnuExport
            // 
            this.mnuExport.Name = "mnuExport";
            resources.ApplyResources(this.mnuExport, "mnuExport");
            this.mnuExport.Click += new System.EventHandler(this.mnuExport_Click);
            // 
            // mnuPrintPreview
            // 
            this.mnuPrintPreview.Name = "mnuPrintPreview";
            resources.ApplyResources(this.mnuPrintPreview, "mnuPrintPreview");
            this.mnuPrintPreview.Click += new System.EventHandler(this.mnuPrintPreview_Click);
            // 
            // mnuPrint
            // 
            this.mnuPrint.Name = "mnuPrint";
            resources.ApplyResources(this.mnuPrint, "mnuPrint");
            this.mnuPrint.Click += new System.EventHandler(this.mnuPrint_Click);
            // 
            // mnuPrintSetup
            // 
            this.mnuPrintSetup.Name = "mnuPrintSetup";
            resources.ApplyResources(this.mnuPrintSetup, "mnuPrintSetup");
            this.mnuPrintSetup.Click += new System.EventHandler(this.mnuPrintSetup_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // mnuRestart
            // 
            this.mnuRestart.Name = "mnuRestart";
            resources.ApplyResources(this.mnuRestart, "mnuRestart");
            this.mnuRestart.Click += new System.EventHandler(this.mnuRestart_Click);
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            resources.ApplyResources(this.mnuExit, "mnuExit");
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // toolStripMenuItem_View
            // 
            this.toolStripMenuItem_View.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuToolBar,
            this.mnuStatusBar,
            this.toolStripSeparator2,
            this.mnuBrowser,
            this.languageToolStripMenuItem});
            this.toolStripMenuItem_View.Name = "toolStripMenuItem_View";
            resources.ApplyResources(this.toolStripMenuItem_View, "toolStripMenuItem_View");
            // 
            // mnuToolBar
            // 
            this.mnuToolBar.Checked = true;
            this.mnuToolBar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuToolBar.Name = "mnuToolBar";
            resources.ApplyResources(this.mnuToolBar, "mnuToolBar");
            this.mnuToolBar.Click += new System.EventHandler(this.mnuToolBar_Click);
            // 
            // mnuStatusBar
            // 
            this.mnuStatusBar.Checked = true;
            this.mnuStatusBar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuStatusBar.Name = "mnuStatusBar";
            resources.ApplyResources(this.mnuStatusBar, "mnuStatusBar");
            this.mnuStatusBar.Click += new System.EventHandler(this.mnuStatusBar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // mnuBrowser
            // 
            this.mnuBrowser.Name = "mnuBrowser";
            resources.ApplyResources(this.mnuBrowser, "mnuBrowser");
            this.mnuBrowser.Click += new System.EventHandler(this.mnuBrowser_Click);
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuChinese,
            this.mnuEnglish});
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            resources.ApplyResources(this.languageToolStripMenuItem, "languageToolStripMenuItem");
            // 
            // mnuChinese
            // 
            this.mnuChinese.Name = "mnuChinese";
            resources.ApplyResources(this.mnuChinese, "mnuChinese");
            this.mnuChinese.Click += new System.EventHandler(this.mnuChinese_Click);
            // 
            // mnuEnglish
            // 
            this.mnuEnglish.Name = "mnuEnglish";
            resources.ApplyResources(this.mnuEnglish, "mnuEnglish");
            this.mnuEnglish.Click += new System.EventHandler(this.mnuEnglish_Click);
            // 
            // toolStripMenuItem_Mode
            // 
            this.toolStripMenuItem_Mode.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuViewHtssTxt,
            this.mnuViewOutputTxt,
            this.toolStripMenuItem5,
            this.mnuManualMode,
            this.mnuAutoMode});
            this.toolStripMenuItem_Mode.Name = "toolStripMenuItem_Mode";
            resources.ApplyResources(this.toolStripMenuItem_Mode, "toolStripMenuItem_Mode");
            // 
            // mnuViewHtssTxt
            // 
            resources.ApplyResources(this.mnuViewHtssTxt, "mnuViewHtssTxt");
            this.mnuViewHtssTxt.Name = "mnuViewHtssTxt";
            this.mnuViewHtssTxt.Click += new System.EventHandler(this.mnuViewHtssTxt_Click);
            // 
            // mnuViewOutputTxt
            // 
            resources.ApplyResources(this.mnuViewOutputTxt, "mnuViewOutputTxt");
            this.mnuViewOutputTxt.Name = "mnuViewOutputTxt";
            this.mnuViewOutputTxt.Click += new System.EventHandler(this.mnuViewOutputTxt_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            resources.ApplyResources(this.toolStripMenuItem5, "toolStripMenuItem5");
            // 
            // mnuManualMode
            // 
            this.mnuManualMode.Name = "mnuManualMode";
            resources.ApplyResources(this.mnuManualMode, "mnuManualMode");
            this.mnuManualMode.Click += new System.EventHandler(this.mnuManualMode_Click);
            // 
            // mnuAutoMode
            // 
            this.mnuAutoMode.Checked = true;
            this.mnuAutoMode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuAutoMode.Name = "mnuAutoMode";
            resources.ApplyResources(this.mnuAutoMode, "mnuAutoMode");
            this.mnuAutoMode.Click += new System.EventHandler(this.mnuAutoMode_Click);
            // 
            // toolStripMenuItem_Help
            // 
            this.toolStripMenuItem_Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuHelp,
            this.mnuHelpIndex,
            this.toolStripSeparator3,
            this.mnuAbout});
            this.toolStripMenuItem_Help.Name = "toolStripMenuItem_Help";
            resources.ApplyResources(this.toolStripMenuItem_Help, "toolStripMenuItem_Help");
            // 
            // mnuHelp
            // 
            this.mnuHelp.Name = "mnuHelp";
            resources.ApplyResources(this.mnuHelp, "mnuHelp");
            this.mnuHelp.Click += new System.EventHandler(this.mnuHelp_Click);
            // 
            // mnuHelpIndex
            // 
            this.mnuHelpIndex.Name = "mnuHelpIndex";
            resources.ApplyResources(this.mnuHelpIndex, "mnuHelpIndex");
            this.mnuHelpIndex.Click += new System.EventHandler(this.mnuHelpIndex_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // mnuAbout
            // 
            this.mnuAbout.Name = "mnuAbout";
            resources.ApplyResources(this.mnuAbout, "mnuAbout");
            this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);
            // 
            // dlgOpenFile
            // 
            this.dlgOpenFile.FileName = "openFileDialog1";
            // 
            // frmMain
            // 
            this.AllowDrop = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.statusBar);
            this.Controls.Add(this.toolBar);
            this.Controls.Add(this.mnuMain);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.mnuMain;
            this.Name = "frmMain";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.SizeChanged += new System.EventHandler(this.frmMain_SizeChanged);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.frmMain_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.frmMain_DragEnter);
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.statusBar.ResumeLayout(false);
            this.statusBar.PerformLayout();
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.StatusStrip statusBar;
        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripButton tbNew;
        private System.Windows.Forms.ToolStripButton tbOpenFile;
        private System.Windows.Forms.ToolStripButton tbSaveFile;
        private System.Windows.Forms.ToolStripButton tbVertical;
        private System.Windows.Forms.ToolStripButton tbHorizontal;
        private System.Windows.Forms.ToolStripButton tbCascade;
        private System.Windows.Forms.ToolStripButton tbPrint;
        private System.Windows.Forms.ToolStripButton tbBrowser;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.OpenFileDialog dlgOpenFile;
        private System.Windows.Forms.SaveFileDialog dlgSaveFile;
        private System.Windows.Forms.ToolStripStatusLabel lblDisplay;
        private System.Windows.Forms.ToolStripStatusLabel lblAnalysisMode;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_File;
        private System.Windows.Forms.ToolStripMenuItem mnuNewFile;
        private System.Windows.Forms.ToolStripMenuItem mnuOpenFile;
        private System.Windows.Forms.ToolStripMenuItem mnuSaveFile;
        private System.Windows.Forms.ToolStripMenuItem mnuSaveAsFile;
        private System.Windows.Forms.ToolStripMenuItem mnuCloseMdi;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuExport;
        private System.Windows.Forms.ToolStripMenuItem mnuPrintPreview;
        private System.Windows.Forms.ToolStripMenuItem mnuPrint;
        private System.Windows.Forms.ToolStripMenuItem mnuPrintSetup;
        private System.Windows.Forms.ToolStripMenuItem mnuExit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_View;
        private System.Windows.Forms.ToolStripMenuItem mnuToolBar;
        private System.Windows.Forms.ToolStripMenuItem mnuStatusBar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuBrowser;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Mode;
        private System.Windows.Forms.ToolStripMenuItem mnuManualMode;
        private System.Windows.Forms.ToolStripMenuItem mnuAutoMode;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Help;
        private System.Windows.Forms.ToolStripMenuItem mnuHelp;
        private System.Windows.Forms.ToolStripMenuItem mnuHelpIndex;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnuAbout;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuChinese;
        private System.Windows.Forms.ToolStripMenuItem mnuEnglish;
        private System.Windows.Forms.ToolStripMenuItem mnuViewHtssTxt;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem mnuViewOutputTxt;
        private System.Windows.Forms.ToolStripMenuItem mnuRestart;
    }
}
