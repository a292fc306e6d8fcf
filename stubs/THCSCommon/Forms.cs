// 替代品：THCSCommon（THCS 系列程式共用函式庫，取得不到）之起始畫面、檔案瀏覽與關於視窗，只含 PRITAZA 呼叫的成員。
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace THCSCommon
{
    /// <summary>起始畫面：新增專案或開啟專案檔</summary>
    public class frmStartUp : Form
    {
        public bool EnableBatch { get; set; }
        public event EventHandler<EventArgs> CreateNewProject;
        public event EventHandler<DoWorkEventArgs> OpenProjectFile;
        private readonly SysFuns.THCSModules module;
        internal Button btnNew = new Button { Text = "新增專案", Left = 20, Top = 20, Width = 120 };
        internal Button btnOpen = new Button { Text = "開啟專案", Left = 160, Top = 20, Width = 120 };

        public frmStartUp(Form owner, SysFuns.THCSModules module)
        {
            this.module = module;
            Owner = owner;
            Text = module.ToString();
            ClientSize = new System.Drawing.Size(300, 70);
            StartPosition = FormStartPosition.CenterParent;
            btnNew.Click += (s, e) => { Close(); CreateNewProject?.Invoke(this, EventArgs.Empty); };
            btnOpen.Click += btnOpen_Click;
            Controls.Add(btnNew);
            Controls.Add(btnOpen);
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Filter = SysFuns.ProjectFileFilter(module) })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
                Close();
                OpenProjectFile?.Invoke(this, new DoWorkEventArgs(dlg.FileName));
            }
        }
    }

    /// <summary>檔案瀏覽：列出資料夾內的檔案</summary>
    public class frmBrowser : Form
    {
        internal ListBox lstFiles = new ListBox { Dock = DockStyle.Fill };

        public frmBrowser(string path)
        {
            Text = path;
            lstFiles.Items.AddRange(Directory.GetFiles(path));
            Controls.Add(lstFiles);
        }
    }

    /// <summary>關於本程式</summary>
    public class frmAbout : Form
    {
        private readonly Label lblTitle = new Label { Dock = DockStyle.Top, Height = 40 };
        private readonly TextBox txtHistory = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };

        public frmAbout()
        {
            Text = "About";
            ClientSize = new System.Drawing.Size(420, 300);
            Controls.Add(txtHistory);
            Controls.Add(lblTitle);
        }

        public string AboutTitle { get { return lblTitle.Text; } set { lblTitle.Text = value; } }
        public string UpdateHistory { get { return txtHistory.Text; } set { txtHistory.Text = value; } }
    }
}

namespace THCSCommon.Properties
{
    /// <summary>工具列圖示：空白佔位圖</summary>
    public static class Resources
    {
        private static System.Drawing.Bitmap Blank { get { return new System.Drawing.Bitmap(16, 16); } }
        public static System.Drawing.Bitmap New { get { return Blank; } }
        public static System.Drawing.Bitmap Open { get { return Blank; } }
        public static System.Drawing.Bitmap disk { get { return Blank; } }
        public static System.Drawing.Bitmap Cascade { get { return Blank; } }
        public static System.Drawing.Bitmap TileVertical { get { return Blank; } }
        public static System.Drawing.Bitmap TileHorizontal { get { return Blank; } }
        public static System.Drawing.Bitmap printer { get { return Blank; } }
        public static System.Drawing.Bitmap Monitor { get { return Blank; } }
        public static System.Drawing.Bitmap information { get { return Blank; } }
        public static System.Drawing.Bitmap close { get { return Blank; } }
    }
}
