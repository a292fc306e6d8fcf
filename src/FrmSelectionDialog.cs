/*
 * Writes the chosen analysis mode into the frmMain instance passed to the constructor, then
 * closes; simple mode starts checked.
 */
using System;
using System.Windows.Forms;

namespace PRITAZA
{
    /// <summary>
    /// 程式啟動時選擇分析模式：簡易模式或複合模式
    /// </summary>
    public partial class FrmSelectionDialog : Form
    {
        private frmMain main;

        public FrmSelectionDialog(frmMain main)
        {
            InitializeComponent();
            this.main = main;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only the complicated button is tested, so any other state maps to SimpleMode.
            main.selection = rdoComplicatedMode.Checked ? frmMain.Selection.ComplicatedMode : frmMain.Selection.SimpleMode;
            this.Close();
        }
    }
}
