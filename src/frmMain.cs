/*
 * Main MDI window of the program: it builds the toolbar, menus and status bar, asks for an
 * analysis mode at start-up, and opens or creates analysis child windows. The _selection value
 * decides which child type is used, FrmSimpleAnalysis for SimpleMode and FrmComplicatedAnalysis
 * for ComplicatedMode, and every create, open, save, print and export path switches on it. Save,
 * print and export calls are passed to the active child, which regenerates its HTML report first.
 * Changing the language closes all children and rebuilds the whole form under the new UI culture.
 * CheckMode switches between automatic and manual analysis and pushes the choice to any open
 * simple-analysis children. On close, the files in the module data folder are deleted.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using System.IO;
using System.ComponentModel;
using System.Linq;
namespace PRITAZA
{
    //frmMain:Inherits Form
    public partial class frmMain : Form
    {
        /// <summary>
        /// Command-line arguments set from outside before the form loads. frmMain_Load passes them
        /// to ProcessParameters and then sets the field to null, so they are used only once.
        /// </summary>
        public string[] Args;
        /// <summary>
        /// Base name of the last simulation output, set only by SimFunEnable. The two view-text
        /// handlers add ".txt" or "_Htssout.txt" to it. It is null until SimFunEnable runs.
        /// </summary>
        private string FileName;
        /// <summary>
        /// Analysis mode that decides which child form type is created, opened, saved and printed.
        /// SimpleMode maps to FrmSimpleAnalysis and ComplicatedMode to FrmComplicatedAnalysis.
        /// </summary>
        public enum Selection
        {
            SimpleMode = 0,
            ComplicatedMode = 1
        }
       
        /// <summary>
        /// Public access to _selection with no checks. frmMain_Load and the language handlers read
        /// the field directly, so a value set here is seen by them as well.
        /// </summary>
        public Selection selection
        {
            get { return _selection;}
            set {  _selection = value; }
        }

        /// <summary>
        /// True after Ini and changed only by CheckMode. Setting it directly does not update the
        /// menu checks or the status label.
        /// </summary>
        public bool IsAutoMode { get; set; }
        /// <summary>
        /// Starts as SimpleMode, so anything opened before the start-up dialog uses the
        /// simple-analysis form.
        /// </summary>
        Selection _selection = Selection.SimpleMode;

        public frmMain()
        {
            // InitializeComponent must run first, because Ini assigns images, checks and widths to
            // the items it creates.
            InitializeComponent();
            Ini();
     
        }

        /// <summary>
        /// A null strPath throws on Length, and an empty string skips opening. The file is opened
        /// before Load runs, so it uses the current selection, which is SimpleMode by default.
        /// </summary>
        public frmMain(string strPath)
        {
            InitializeComponent();
            Ini();
            //若使用者以檔案方式開啟程式，則自動開啓設定檔名章
            if (strPath.Length > 0)
            {
                // OpenFile opens only paths with the .pritaza extension that are not already open.
                OpenFile(strPath);
            }
        }

        /// <summary>
        /// Load order: command-line files first, then the DPI warning, then the mode selection
        /// dialog. The start-up screen is shown only if no child is open after all that. Last, the
        /// mode menu checks are set to match _selection.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            if (Args != null)
            {
                // A null sender is passed because ProcessParameters does not read it.
                ProcessParameters(null, Args);
                Args = null;
            }

            FrmSelectionDialog StartupForm;
            // The DPI warning is only a message. Start-up continues after the user closes it.
            if (!THCSCommon.SysFuns.IsDefaultDpiSize())
            {
                string strMsg = THCSCommon.SysFuns.GetContentMsg("Alert-DPI", CultureInfo.CurrentUICulture.Name) + "\n";
                MessageBox.Show(strMsg, "程式訊息...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Modal dialog that receives this form. The switch below reads _selection after the
            // dialog closes, so any mode the dialog sets through the selection property takes
            // effect there.
            StartupForm = new FrmSelectionDialog(this);
            StartupForm.ShowDialog();
            StartupForm.Dispose();

            //若無開啟任何專案檔，顯示起始畫面
            if (MdiChildren.Length == 0)
            {
                // Reached, for example, when no file argument was given or none of the given files
                // passed the extension check.
                ShowStartUpForm();
            }

            // Makes the mode menu match _selection. In ComplicatedMode the auto item is unchecked
            // and disabled, so automatic mode cannot be chosen.
            switch (_selection)
            {
                case Selection.SimpleMode:
                    mnuManualMode.CheckState = CheckState.Unchecked;
                    mnuAutoMode.CheckState = CheckState.Checked;
                    mnuAutoMode.Enabled = true;
                    break;
                case Selection.ComplicatedMode:
                    mnuManualMode.CheckState = CheckState.Checked;
                    mnuAutoMode.CheckState = CheckState.Unchecked;
                    mnuAutoMode.Enabled = false;  //選擇複合模式，無自動模式
                    break;
            }
        }

        /// <summary>
        /// Shared set-up called by both constructors and again by ChangeLanguage after the form is
        /// rebuilt. Each call maximizes the window and resets IsAutoMode to true.
        /// </summary>
        private void Ini()
        {
            //Form Maximized
            this.WindowState = FormWindowState.Maximized;
            //Default Value
            this.IsAutoMode = true;

            //ToolBar
            IniToolBar();

            // Sets the language checks from the current UI culture. mnuEnglish_Click and
            // mnuChinese_Click later use these checks to decide whether to act.
            IniLanguage();

            // Sets the status label widths from the current form width. SizeChanged calls it again
            // on every resize.
            FitStatusWidth();
        }

        #region ToolBar
        /// <summary>
        /// 初始設定ToolStrip 
        /// </summary>
        private void IniToolBar()
        {
            //--bind images
            this.tbNew.Image = THCSCommon.Properties.Resources.New;
            this.tbOpenFile.Image = THCSCommon.Properties.Resources.Open;
            this.tbSaveFile.Image = THCSCommon.Properties.Resources.disk;
            this.tbCascade.Image = THCSCommon.Properties.Resources.Cascade;
            this.tbVertical.Image = THCSCommon.Properties.Resources.TileVertical;
            this.tbHorizontal.Image = THCSCommon.Properties.Resources.TileHorizontal;
            this.tbPrint.Image = THCSCommon.Properties.Resources.printer;
            this.tbBrowser.Image = THCSCommon.Properties.Resources.Monitor;
            // Only these four menu items get images. The other menu items show only their resource
            // text.
            this.mnuAbout.Image = THCSCommon.Properties.Resources.information;
            this.mnuCloseMdi.Image = THCSCommon.Properties.Resources.close;
            this.mnuNewFile.Image = THCSCommon.Properties.Resources.New;
            this.mnuOpenFile.Image = THCSCommon.Properties.Resources.Open;
        }
        #endregion

        #region Event Handler
        /// <summary>
        /// Every dropped path goes through OpenFile. Files that do not end in .pritaza, or that are
        /// already open, are skipped without a message.
        /// </summary>
        private void frmMain_DragDrop(object sender, DragEventArgs e)
        {
            //#------get file path
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
            foreach (string path in files)
            {
                OpenFile(path);
            }
        }
        /// <summary>
        /// Accepts the drag only when it carries file paths. For any other data the effect stays as
        /// it is, and DragDrop is not raised.
        /// </summary>
        private void frmMain_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop, false) == true)
            {
                e.Effect = DragDropEffects.All;
            }
        }
        #endregion

        /// <summary>
        /// Modal start-up screen with batch mode turned off. Its two events send the choice back to
        /// CreateForm or OpenFile, and the screen is disposed once it closes.
        /// </summary>
        private void ShowStartUpForm()
        {
            //#------show screen form
            THCSCommon.frmStartUp frmS = new THCSCommon.frmStartUp(this, THCSCommon.SysFuns.THCSModules.PRITAZA);
            frmS.EnableBatch = false;
            frmS.CreateNewProject += new System.EventHandler<System.EventArgs>(frmS_CreateNewProject);
            frmS.OpenProjectFile += new System.EventHandler<System.ComponentModel.DoWorkEventArgs>(frmS_OpenProjectFile);
            frmS.ShowDialog();
            frmS.Dispose();
        }

        void frmS_OpenProjectFile(object sender, DoWorkEventArgs e)
        {
            // The start-up screen passes the chosen project path in e.Argument.
            OpenFile(e.Argument.ToString());
        }

        void frmS_CreateNewProject(object sender, EventArgs e)
        {
            this.CreateForm();
        }
        /// <summary>
        /// Creates a blank child of the type set by selection. The title number is the MdiChildren
        /// count read after Show. So if the new form registers as a child of this window, it is
        /// counted: with two children already open, it is titled "PRITAZA3".
        /// </summary>
        public void CreateForm()
        {
            //#------新增模式之表單
            switch (this.selection)
            {
                case Selection.SimpleMode:
                    //#------簡易模式
                    FrmSimpleAnalysis frm = new FrmSimpleAnalysis(this);
                    frm.Show();
                    int x = this.MdiChildren.Length;
                    frm.Text = "PRITAZA" + x.ToString();
                    break;
                case Selection.ComplicatedMode:
                    //#------複合模式
                    FrmComplicatedAnalysis cfrm = new FrmComplicatedAnalysis(this);
                    cfrm.Show();
                    int y = this.MdiChildren.Length;
                    cfrm.Text = "PRITAZA" + y;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Works out the target from the active child's Text, not from a stored path. A title
        /// ending in .pritaza is saved back to that title. A new form titled like "PRITAZA1" has no
        /// extension and goes to SaveAsFile instead. Nothing happens when no child is open.
        /// </summary>
        private void SaveFile()
        {
            if (this.MdiChildren.Length != 0)
            {
                // ToLower makes the check case-insensitive: a title of "Road.PRITAZA" gives
                // ".pritaza" and matches.
                string extension = System.IO.Path.GetExtension(this.ActiveMdiChild.Text).ToLower();

                if (extension == @".pritaza")
                {
                    switch (this.selection)
                    {
                        case Selection.SimpleMode:
                            FrmSimpleAnalysis File = (FrmSimpleAnalysis)this.ActiveMdiChild;

                            //對表單要求存檔
                            File.SavePRITAZAFiles(File.Text);
                            break;
                        case Selection.ComplicatedMode:
                            FrmComplicatedAnalysis CFile = (FrmComplicatedAnalysis)this.ActiveMdiChild;

                            //對表單要求存檔
                            CFile.SavePRITAZAFiles(CFile.Text);
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    //#------開新檔名存檔
                    this.SaveAsFile();
                }
            }
        }
        //================================================================================
        private void SaveAsFile()
        {
            //開新檔名存檔
            if (this.MdiChildren.Length != 0)
            {
                // The active child must be exactly the type for the current selection. A browser
                // window, or the other analysis type, gets no dialog. Cancelling the dialog saves
                // nothing.
                switch (this.selection)
                {
                    case Selection.SimpleMode:
                        //#------簡易模式
                        if (this.ActiveMdiChild.GetType() == typeof(FrmSimpleAnalysis))
                        {
                            // The filter lets the dialog list only .pritaza files.
                            this.dlgSaveFile.Filter = "PRITAZA |*.pritaza";
                            if (dlgSaveFile.ShowDialog() == DialogResult.OK)
                            {
                                FrmSimpleAnalysis File = (FrmSimpleAnalysis)this.ActiveMdiChild;
                                File.SavePRITAZAFiles(this.dlgSaveFile.FileName);
                            }
                        }
                        break;
                    case Selection.ComplicatedMode:
                        //#------複合模式
                        if (this.ActiveMdiChild.GetType() == typeof(FrmComplicatedAnalysis))
                        {
                            this.dlgSaveFile.Filter = "PRITAZA |*.pritaza";
                            if (dlgSaveFile.ShowDialog() == DialogResult.OK)
                            {
                                FrmComplicatedAnalysis File = (FrmComplicatedAnalysis)this.ActiveMdiChild;
                                File.SavePRITAZAFiles(this.dlgSaveFile.FileName);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
        }
        //================================================================================
        private void OpenFile()
        {
            // Fixed starting folder for the dialog. The filter comes from SysFuns for the PRITAZA
            // module.
            this.dlgOpenFile.InitialDirectory = @"C:\THCS\PRITAZA\samples";
            this.dlgOpenFile.Filter = THCSCommon.SysFuns.ProjectFileFilter(THCSCommon.SysFuns.THCSModules.PRITAZA);
            if (dlgOpenFile.ShowDialog() == DialogResult.OK)
            {
                // Goes through the path overload, so the already-open and extension checks also
                // apply to the chosen file.
                OpenFile(dlgOpenFile.FileName);
            }
        }
        /// <summary>
        /// Shared entry point for the open dialog, drag-and-drop, the start-up screen, command-line
        /// files and the constructor.
        /// </summary>
        private void OpenFile(string strPath)
        {
            //#------讀入檔案並建立檔案
            if (THCSCommon.SysFuns.IsOpened(strPath, this))
            {
                // When SysFuns.IsOpened reports the path as open in this window, no second child
                // is created.
                return;  //表單已開啟
            }

            //#------發現為舊檔之擴展名,進行友善轉換
            string extension = System.IO.Path.GetExtension(strPath).ToLower();

            // Any other extension is ignored without a message.
            if (extension == @".pritaza")
            {
                OpenFileByName(strPath);
            }
        }
        /// <summary>
        /// The child type follows the current selection, not anything read from the file. An empty
        /// path creates nothing.
        /// </summary>
        private void OpenFileByName(string strPath)
        {
            //新建模式開啟檔案
            if (strPath.Length > 0)
            {
                switch (this.selection)
                {
                    case Selection.SimpleMode:
                        //#------簡易模式
                        FrmSimpleAnalysis File = new FrmSimpleAnalysis(strPath, this);
                        File.Show();
                        break;
                    case Selection.ComplicatedMode:
                        //#------複合模式
                        FrmComplicatedAnalysis CFile = new FrmComplicatedAnalysis(strPath, this);
                        CFile.Show();
                        break;
                    default:
                        break;
                }
            }
        }
        #region Private Methods:工具列事件
        private void tbPrint_Click(object sender, EventArgs e)
        {
            // Runs only when the active child is one of the two analysis forms. The cast then
            // follows selection. BindHtml rebuilds the report before the child's htmlbrowser opens
            // the print dialog.
            if (this.ActiveMdiChild is FrmSimpleAnalysis || this.ActiveMdiChild is FrmComplicatedAnalysis)
            {
                switch (this.selection)
                {
                    case Selection.SimpleMode:
                        FrmSimpleAnalysis Temp = (FrmSimpleAnalysis)this.ActiveMdiChild;
                        //#------先重新產生報表
                        Temp.BindHtml();
                        Temp.htmlbrowser.ShowPrintDialog();
                        break;
                    case Selection.ComplicatedMode:
                        FrmComplicatedAnalysis C2Temp = (FrmComplicatedAnalysis)this.ActiveMdiChild;
                        C2Temp.BindHtml();
                        C2Temp.htmlbrowser.ShowPrintDialog();
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Opens a browser window rooted at appPath as an MDI child. Such windows count in
        /// MdiChildren, for example in the number CreateForm puts in titles.
        /// </summary>
        private void tbBrowser_Click(object sender, EventArgs e)
        {
            THCSCommon.frmBrowser T = new THCSCommon.frmBrowser(THCSCommon.SysFuns.appPath);
            T.MdiParent = this;
            T.Show();
        }
        #endregion

        #region  工具列事件
        private void tbNew_Click(object sender, EventArgs e)
        {
            //#------呼叫產生表單
            this.CreateForm();
        }
        private void tbOpenFile_Click(object sender, EventArgs e)
        {
            //#------開啟新檔
            this.OpenFile();
        }
        private void tbSaveFile_Click(object sender, EventArgs e)
        {
            //#------儲存
            this.SaveFile();
        }
        /// <summary>
        /// Paste passes the whole active child, while copy, cut and undo pass that child's focused
        /// control. A new SysFuns instance is made on every call.
        /// </summary>
        private void tbPaste_Click(object sender, EventArgs e)
        {
            //#------貼上
            THCSCommon.SysFuns ModCop = new THCSCommon.SysFuns();
            ModCop.ClipPaste(this.ActiveMdiChild);
        }
        private void tbCopy_Click(object sender, EventArgs e)
        {
            //#------複製
            THCSCommon.SysFuns ModCop = new THCSCommon.SysFuns();
            // The copy, cut and undo handlers act only when at least one child is open.
            if (this.MdiChildren.Length != 0)   //目前有活動表單
            {
                ModCop.ClipCopy(this.ActiveMdiChild.ActiveControl);
            }
        }
        private void tbUndo_Click(object sender, EventArgs e)
        {
            //#------還原
            THCSCommon.SysFuns ModCop = new THCSCommon.SysFuns();
            if (this.MdiChildren.Length != 0)   //目前有活動表單
            {
                ModCop.ClipUndo(this.ActiveMdiChild.ActiveControl);
            }
        }
        private void tbCut_Click(object sender, EventArgs e)
        {
            //#------剪下
            THCSCommon.SysFuns ModCop = new THCSCommon.SysFuns();
            if (this.MdiChildren.Length != 0)   //目前有活動表單
            {
                ModCop.ClipCut(this.ActiveMdiChild.ActiveControl);
            }
        }
        /// <summary>
        /// LayoutMdi arranges every open child, browser windows included.
        /// </summary>
        private void tbCascade_Click(object sender, EventArgs e)
        {
            //#------階梯式
            this.LayoutMdi(MdiLayout.Cascade);
        }
        private void tbVertical_Click(object sender, EventArgs e)
        {
            //#------垂直並排
            this.LayoutMdi(MdiLayout.TileVertical);
        }
        private void tbHorizontal_Click(object sender, EventArgs e)
        {
            //#------水平並排
            this.LayoutMdi(MdiLayout.TileHorizontal);
        }
        #endregion

        #region 檔案 MenuItems
        //檔案MenuItems
        private void mnuSaveFile_Click(object sender, EventArgs e)
        {
            //#------儲存
            this.SaveFile();
        }
        private void mnuSaveAsFile_Click(object sender, EventArgs e)
        {
            //#------另存新檔
            this.SaveAsFile();
        }
        //-------------------------
        private void mnuNewFile_Click(object sender, EventArgs e)
        {
            //#------新建檔案
            this.CreateForm();
        }
        private void mnuOpenFile_Click(object sender, EventArgs e)
        {
            //#------開啟檔案
            this.OpenFile();
        }
        /// <summary>
        /// Closes only the active child. The child's own closing events still run.
        /// </summary>
        private void mnuCloseMdi_Click(object sender, EventArgs e)
        {
            //#------關閉檔案
            if (this.MdiChildren.Length != 0)
            {
                this.ActiveMdiChild.Close();
            }
        }
        /// <summary>
        /// Exports by regenerating the report with BindHtml and then opening the save-as dialog of
        /// the child's htmlbrowser.
        /// </summary>
        private void mnuExport_Click(object sender, EventArgs e)
        {
            //#------輸出 Word 檔案
            if (this.ActiveMdiChild is FrmSimpleAnalysis || this.ActiveMdiChild is FrmComplicatedAnalysis)
            {
                switch (this.selection)
                {
                    case Selection.SimpleMode:
                        FrmSimpleAnalysis Temp = (FrmSimpleAnalysis)this.ActiveMdiChild;
                        //#------先重新產生報表
                        Temp.BindHtml();
                        Temp.htmlbrowser.ShowSaveAsDialog();
                        break;
                    case Selection.ComplicatedMode:
                        FrmComplicatedAnalysis C2Temp = (FrmComplicatedAnalysis)this.ActiveMdiChild;
                        //#------先重新產生報表
                        C2Temp.BindHtml();
                        C2Temp.htmlbrowser.ShowSaveAsDialog();
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Same pattern as printing, but opens the browser's print preview.
        /// </summary>
        private void mnuPrintPreview_Click(object sender, EventArgs e)
        {
            //#------列印預覽
            if (this.ActiveMdiChild is FrmSimpleAnalysis || this.ActiveMdiChild is FrmComplicatedAnalysis)
            {
                switch (this.selection)
                {
                    case Selection.SimpleMode:
                        FrmSimpleAnalysis Temp = (FrmSimpleAnalysis)this.ActiveMdiChild;
                        //#------先重新產生報表
                        Temp.BindHtml();
                        Temp.htmlbrowser.ShowPrintPreviewDialog();
                        break;
                    case Selection.ComplicatedMode:
                        FrmComplicatedAnalysis C2Temp = (FrmComplicatedAnalysis)this.ActiveMdiChild;
                        C2Temp.BindHtml();
                        C2Temp.htmlbrowser.ShowPrintPreviewDialog();
                        break;
                    default:
                        break;
                }
            }
        }
        private void mnuPrint_Click(object sender, EventArgs e)
        {
            //#------列印
            if (this.ActiveMdiChild is FrmSimpleAnalysis || this.ActiveMdiChild is FrmComplicatedAnalysis)
            {
                switch (this.selection)
                {
                    case Selection.SimpleMode:
                        FrmSimpleAnalysis Temp = (FrmSimpleAnalysis)this.ActiveMdiChild;
                        //#------先重新產生報表
                        Temp.BindHtml();
                        Temp.htmlbrowser.ShowPrintDialog();
                        break;
                    case Selection.ComplicatedMode:
                        FrmComplicatedAnalysis C2Temp = (FrmComplicatedAnalysis)this.ActiveMdiChild;
                        C2Temp.BindHtml();
                        C2Temp.htmlbrowser.ShowPrintDialog();
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Regenerates the report, then opens the browser's page setup dialog.
        /// </summary>
        private void mnuPrintSetup_Click(object sender, EventArgs e)
        {
            //#------列印設定
            if (this.ActiveMdiChild is FrmSimpleAnalysis || this.ActiveMdiChild is FrmComplicatedAnalysis)
            {
                switch (this.selection)
                {
                    case Selection.SimpleMode:
                        FrmSimpleAnalysis Temp = (FrmSimpleAnalysis)this.ActiveMdiChild;
                        //#------先重新產生報表
                        Temp.BindHtml();
                        Temp.htmlbrowser.ShowPageSetupDialog();
                        break;
                    case Selection.ComplicatedMode:
                        FrmComplicatedAnalysis C2Temp = (FrmComplicatedAnalysis)this.ActiveMdiChild;
                        C2Temp.BindHtml();
                        C2Temp.htmlbrowser.ShowPageSetupDialog();
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Close raises FormClosed, which clears the module data folder.
        /// </summary>
        private void mnuExit_Click(object sender, EventArgs e)
        {
            //#------離開
            this.Close();
        }
        #endregion

        #region 編輯 MenuItems
        private void mnuPaste_Click(object sender, EventArgs e)
        {
            //#------編輯-貼上
            THCSCommon.SysFuns ModCop = new THCSCommon.SysFuns();
            ModCop.ClipPaste(this.ActiveMdiChild);
        }
        private void mnuCopy_Click(object sender, EventArgs e)
        {
            //#------編輯-複製
            THCSCommon.SysFuns ModCop = new THCSCommon.SysFuns();

            if (this.MdiChildren.Length != 0)
            {
                ModCop.ClipCopy(this.ActiveMdiChild.ActiveControl);
            }
        }
        private void mnuCut_Click(object sender, EventArgs e)
        {
            //#------編輯-剪下
            THCSCommon.SysFuns ModCop = new THCSCommon.SysFuns();

            if (this.MdiChildren.Length != 0)
            {
                ModCop.ClipCut(this.ActiveMdiChild.ActiveControl);
            }
        }
        private void mnuUndo_Click(object sender, EventArgs e)
        {
            //#------編輯-還原
            THCSCommon.SysFuns ModCop = new THCSCommon.SysFuns();

            if (this.MdiChildren.Length != 0)
            {
                ModCop.ClipUndo(this.ActiveMdiChild.ActiveControl);
            }
        }
        #endregion

        #region 檢視 MenuItems
        /// <summary>
        /// Toggles the toolbar and its menu check together so the two stay in step.
        /// mnuStatusBar_Click does the same for the status bar.
        /// </summary>
        private void mnuToolBar_Click(object sender, EventArgs e)
        {
            //#------檢視-工具列
            if (this.mnuToolBar.Checked)
            {
                this.mnuToolBar.Checked = false;
                this.toolBar.Visible = false;
            }
            else
            {
                this.mnuToolBar.Checked = true;
                this.toolBar.Visible = true;
            }
        }
        private void mnuStatusBar_Click(object sender, EventArgs e)
        {
            //#------檢視-狀態列
            if (this.mnuStatusBar.Checked)
            {
                this.mnuStatusBar.Checked = false;
                this.statusBar.Visible = false;
            }
            else
            {
                this.mnuStatusBar.Checked = true;
                this.statusBar.Visible = true;
            }
        }
        /// <summary>
        /// Same action as tbBrowser_Click.
        /// </summary>
        private void mnuBrowser_Click(object sender, EventArgs e)
        {
            //檢視路徑
            THCSCommon.frmBrowser T = new THCSCommon.frmBrowser(THCSCommon.SysFuns.appPath);
            T.MdiParent = this;
            T.Show();
        }

        /// <summary>
        /// Any culture name containing "zh", such as "zh-TW" or "zh-CN", checks Chinese. Every
        /// other culture checks English.
        /// </summary>
        private void IniLanguage()
        {
            if (Thread.CurrentThread.CurrentUICulture.Name.ToLower().Contains("zh"))
            {
                this.mnuEnglish.Checked = false;
                this.mnuChinese.Checked = true;
            }
            else
            {
                this.mnuEnglish.Checked = true;
                this.mnuChinese.Checked = false;
            }

        }

        /// <summary>
        /// 改變程式語系與字面--唯讀
        /// </summary>
        /// <param name="Language">0:繁體中文,1:英文</param>
        private void ChangeLanguage(int Language)
        {
            ////關閉所有子視窗
            for (int i = this.MdiChildren.Count(); i > 0; i--)
            {
                // Counts down from the last index, so the indexes still to be visited stay valid
                // as each close shrinks the list.
                this.MdiChildren[i - 1].Close();
            }

            for (int i = 0; i < this.Controls.Count; i++)
            {
                this.Controls[i].Dispose();
            }

            // The status bar and toolbar are disposed by name before the form is rebuilt.
            this.statusBar.Dispose();
            this.toolBar.Dispose();

            // 1 selects "en" and 0 selects "zh-TW". Any other value leaves the culture unchanged,
            // but the form is still rebuilt.
            switch (Language)
            {
                case 1:
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
                    break;
                case 0:
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-TW");
                    break;
            }

            // Rerunning InitializeComponent creates new controls. Its ComponentResourceManager
            // applies resources for the new UI culture, so texts load in that language. Ini then
            // resets the window state, IsAutoMode, images and widths.
            InitializeComponent();
            Ini();
            // Sets the language checks directly from the requested value.
            switch (Language)
            {
                case 1:
                    this.mnuChinese.Checked = false;
                    this.mnuEnglish.Checked = true;
                    break;
                case 0:
                    this.mnuChinese.Checked = true;
                    this.mnuEnglish.Checked = false;
                    break;
            }

            FitStatusWidth();
        }

        #endregion


        /// <summary>
        /// Acts only while Chinese is checked, so clicking English again does not rebuild. The
        /// rebuild restores the mode menu to its defaults and closes every child. This code then
        /// re-applies the checks and the auto item state for _selection.
        /// </summary>
        private void mnuEnglish_Click(object sender, EventArgs e)
        {
            //#------切換為英文

            if (this.mnuChinese.Checked)
            {
                ChangeLanguage(1);

                switch (this._selection)
                {
                    case Selection.SimpleMode:
                        this.mnuManualMode.CheckState = CheckState.Unchecked;
                        this.mnuAutoMode.CheckState = CheckState.Checked;
                        this.mnuAutoMode.Enabled = true;
                        break;
                    case Selection.ComplicatedMode:
                        this.mnuManualMode.CheckState = CheckState.Checked;
                        this.mnuAutoMode.CheckState = CheckState.Unchecked;
                        this.mnuAutoMode.Enabled = false;  //選擇複合模式，無自動模式
                        break;
                }
            }
        }
        /// <summary>
        /// Mirror of mnuEnglish_Click. It acts only while English is checked and rebuilds the form
        /// in zh-TW.
        /// </summary>
        private void mnuChinese_Click(object sender, EventArgs e)
        {
            //#------切換為中文TW
            if (this.mnuEnglish.Checked)
            {
                ChangeLanguage(0);

                switch (this._selection)
                {
                    case Selection.SimpleMode:
                        this.mnuManualMode.CheckState = CheckState.Unchecked;
                        this.mnuAutoMode.CheckState = CheckState.Checked;
                        this.mnuAutoMode.Enabled = true;
                        break;
                    case Selection.ComplicatedMode:
                        this.mnuManualMode.CheckState = CheckState.Checked;
                        this.mnuAutoMode.CheckState = CheckState.Unchecked;
                        this.mnuAutoMode.Enabled = false;  //選擇複合模式，無自動模式
                        break;
                }
            }
        }

        #region 幫助 MenuItems
        /// <summary>
        /// Opens the index of the help file in the application folder.
        /// </summary>
        private void mnuHelpIndex_Click(object sender, EventArgs e)
        {
            //上方功能列說明功能-幫助索引
            //操作程序說明

            //#------開啟使用手冊
            string strPath = THCSCommon.SysFuns.appPath + "\\HCSTW2001Help.chm";

            Help.ShowHelpIndex(this, strPath);
        }
        /// <summary>
        /// Shows only a text message; no file is opened.
        /// </summary>
        private void mnuHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show("請至「臺灣公路容量分析專區」網站下載使用手冊。");
        }
        /// <summary>
        /// A culture name starting with "en" loads the English title and history resources; any
        /// other culture loads the default ones. The file version of the running assembly is added
        /// to the dialog title.
        /// </summary>
        private void mnuAbout_Click(object sender, EventArgs e)
        {
            //#------關於本程式
            THCSCommon.frmAbout frmAboutForm = new THCSCommon.frmAbout();

            if (Thread.CurrentThread.CurrentUICulture.Name.StartsWith("en"))
            {
                frmAboutForm.UpdateHistory = Properties.Resources.strUpdateHistory_en;
                frmAboutForm.AboutTitle = Properties.Resources.strAboutTitle_en;
            }
            else
            {
                frmAboutForm.UpdateHistory = Properties.Resources.strUpdateHistory;
                frmAboutForm.AboutTitle = Properties.Resources.strAboutTitle;
            }
            frmAboutForm.Text = frmAboutForm.Text + " Ver. :" + System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).FileVersion.ToString(); ;
            frmAboutForm.ShowDialog();
            frmAboutForm.Dispose();
        }
        #endregion

        /// <summary>
        /// Both menu handlers pass true, so choosing manual mode from the menu keeps the auto item
        /// enabled.
        /// </summary>
        private void mnuAutoMode_Click(object sender, EventArgs e)
        {

            CheckMode(1, true);  //自動模式
        }

        private void mnuManualMode_Click(object sender, EventArgs e)
        {
            CheckMode(0, true);   //手動模式
        }
        /// <summary>
        /// AnalysisMode 1 selects automatic mode, and any other value selects manual mode.
        /// IsEnableAutoMode is read only in the manual branch: CheckMode(0, false) switches to
        /// manual and disables the auto item. The status label language follows whether the culture
        /// name starts with "en".
        /// </summary>
        public void CheckMode(int AnalysisMode, bool IsEnableAutoMode)
        {
            //0:手動模式,1:自動模式
            if (AnalysisMode == 1)
            {
                //自動模式
                IsAutoMode = true;

                if (Thread.CurrentThread.CurrentUICulture.Name.StartsWith("en"))
                {
                    lblAnalysisMode.Text = "Mode：[Automatic]";
                }
                else
                {
                    lblAnalysisMode.Text = "目前模式：[自動模式]";
                }
                mnuAutoMode.Checked = true;
                mnuManualMode.Checked = false;

                // Matches on the exact type name, so only FrmSimpleAnalysis children are changed.
                // Complicated-analysis children and browser windows are left alone. In automatic
                // mode their btnAnalysis is disabled.
                foreach (Form mdiForm in this.MdiChildren)  //取得目前所有MdiChild
                {
                    if (mdiForm.GetType().ToString() == "PRITAZA.FrmSimpleAnalysis")  //取得此MdiChild實例的參考，注意!!這邊只針對簡易模式表單
                    {
                        FrmSimpleAnalysis cd = (FrmSimpleAnalysis)mdiForm;
                        cd.btnAnalysis.Enabled = false;  //將該MdiChild內容元件設為不啟用
                    }
                }
            }
            else
            {
                //--------
                //手動模式
                //--------
                IsAutoMode = false;
                if (Thread.CurrentThread.CurrentUICulture.Name.StartsWith("en"))
                {
                    lblAnalysisMode.Text = "Mode：[Manual]";
                }
                else
                {
                    lblAnalysisMode.Text = "目前模式：[手動模式]";
                }

                mnuAutoMode.Checked = false;
                mnuManualMode.Checked = true;

                // In manual mode each simple-analysis child gets its btnAnalysis enabled again.
                foreach (Form mdiForm in this.MdiChildren)  //取得目前所有MdiChild
                {
                    if (mdiForm.GetType().ToString() == "PRITAZA.FrmSimpleAnalysis")  //取得此MdiChild實例的參考，注意!!這邊只針對簡易模式表單
                    {
                        FrmSimpleAnalysis cd = (FrmSimpleAnalysis)mdiForm;
                        cd.btnAnalysis.Enabled = true;  //將該MdiChild內容元件設為可啟用
                    }
                }
                // The auto item is only enabled or disabled here; its check was already cleared
                // above.
                if (IsEnableAutoMode)
                {
                    this.mnuAutoMode.Enabled = true;
                }
                else
                {
                    this.mnuAutoMode.Enabled = false;  //選擇複合模式，無自動模式
                }

            }
        }

        /// <summary>
        /// Turns off AutoSize so the widths set here take effect. Integer division applies: a form
        /// width of 1001 gives 500 for lblDisplay and 475 for lblAnalysisMode.
        /// </summary>
        private void FitStatusWidth()
        {
            //StatusStrip 右側占一半寬度
            this.lblDisplay.AutoSize = false;
            this.lblAnalysisMode.AutoSize = false;
            this.lblDisplay.Width = this.Width / 2;
            this.lblAnalysisMode.Width = this.Width / 2 - 25;

            this.lblDisplay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAnalysisMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        }

        private void frmMain_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the two status labels at half the form width after each resize.
            FitStatusWidth();
        }

        /// <summary>
        /// 記錄刪除自動執行報表xsl檔案
        /// </summary>
        private void frmMain_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Deletes every file directly in the module data folder; subfolders are not searched.
            // A failed delete is logged, and the loop goes on to the next file.
            string xslpath = THCSCommon.SysFuns.ModuleDataPath(THCSCommon.SysFuns.THCSModules.PRITAZA);
            if (Directory.Exists(xslpath))
            {
                foreach (string filepath in Directory.GetFiles(xslpath))
                {
                    try
                    {
                        File.Delete(filepath);
                    }
                    catch (Exception ex)
                    {
                        THCSCommon.SysFuns.WriteErrLog(ex, THCSCommon.SysFuns.THCSModules.PRITAZA, "frmMain_FormClosed");
                    }
                }
            }
        }

        /// <summary>
        /// Same signature as ProcessParameters, so that method can be bound to this delegate type.
        /// </summary>
        public delegate void ProcessParametersDelegate(object sender, string[] args);
        /// <summary>
        /// 以檔案方式開啟始執行本程式
        /// </summary>
        /// <param name="sender">invoker</param>
        /// <param name="args">參數陣列也擁有檔案路徑,e.g.PRITAZA.exe [FilePath][Language]</param>
        public void ProcessParameters(object sender, string[] args)
        {
            // Arguments are handled in order. "en" calls ChangeLanguage(1), which closes every
            // open child. So with {"a.pritaza", "en"}, a.pritaza is opened and then closed again.
            // Arguments that are neither "en" nor an existing file in the module filter are
            // ignored.
            if (args != null && args.Length != 0)
            {
                for (int i = 0; i < args.Length; i++)
                {
                    //繁體中文zh-TW..若為繁體中文程式已為預設值無須重新設置
                    if (args[i] == "en")
                    {
                        //修改為English
                        ChangeLanguage(1);
                    }
                    else if (File.Exists(args[i]) && THCSCommon.SysFuns.IsInFileFilter(args[i], THCSCommon.SysFuns.THCSModules.PRITAZA))
                    {
                        // OpenFile still applies its own duplicate and extension checks.
                        OpenFile(args[i]);//開啟檔案來源
                    }
                }
            }
        }

        /// <summary>
        /// 檢視檔案(WordPad)
        /// </summary>
        private void mnuViewHtssTxt_Click(object sender, EventArgs e)
        {
            // Path built from the user data folder and FileName. The file is launched as a
            // separate process, with its working directory set to the same folder.
            string FilePath = THCSCommon.SysFuns.userAppPath + "\\Data\\PRITAZA\\" + FileName + ".txt";
            if (File.Exists(FilePath))
            {
                System.Diagnostics.Process WdP = new System.Diagnostics.Process();
                WdP.StartInfo.FileName = FilePath;
                WdP.StartInfo.WorkingDirectory = THCSCommon.SysFuns.userAppPath + "\\Data\\PRITAZA\\";
                WdP.Start();
            }
            else
            {
                string language = Thread.CurrentThread.CurrentUICulture.Name;
                // Only the exact culture name "zh-TW" gets the Chinese hint.
                string strHint = (language == "zh-TW") ? "請先執行模擬!" : "Please run simulation.";
                MessageBox.Show(strHint, "程式訊息...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Enables both view-text items at once and stores the base name they will read.
        /// </summary>
        internal void SimFunEnable(bool enable, string FileName)
        {
            this.mnuViewHtssTxt.Enabled = enable;
            this.mnuViewOutputTxt.Enabled = enable;

            this.FileName = FileName;
        }

        private void mnuViewOutputTxt_Click(object sender, EventArgs e)
        {
            // Same as mnuViewHtssTxt_Click, but for the "_Htssout.txt" output file.
            string FilePath = THCSCommon.SysFuns.userAppPath + "\\Data\\PRITAZA\\" + FileName + "_Htssout.txt";
            if (File.Exists(FilePath))
            {
                System.Diagnostics.Process WdP = new System.Diagnostics.Process();
                WdP.StartInfo.FileName = FilePath;
                WdP.StartInfo.WorkingDirectory = THCSCommon.SysFuns.userAppPath + "\\Data\\PRITAZA\\";
                WdP.Start();
            }
            else
            {
                string language = Thread.CurrentThread.CurrentUICulture.Name;
                string strHint = (language == "zh-TW") ? "請先執行模擬!" : "Please run simulation.";
                MessageBox.Show(strHint, "程式訊息...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void mnuRestart_Click(object sender, EventArgs e)
        {
            // ExitThread ends the message loop on this thread. The new thread then starts a fresh
            // process from the same executable path.
            Application.ExitThread();
            // A new Thread is a foreground thread by default, so the process stays alive until run
            // has started the new instance.
            System.Threading.Thread Th = new System.Threading.Thread(run);
            object o = Application.ExecutablePath;
            Thread.Sleep(1);
            Th.Start(o);
        }

        private void run(object obj)
        {
            // obj carries the executable path passed in by mnuRestart_Click.
            System.Diagnostics.Process t = new System.Diagnostics.Process();
            t.StartInfo.FileName = obj.ToString();
            t.Start();
        }
    }
}
