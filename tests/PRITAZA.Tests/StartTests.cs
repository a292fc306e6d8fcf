/*
 * Checks how the main window starts. A project path argument opens that project, and the selection
 * and start-up dialogs create the chosen kind of form. Report commands run while the folder
 * browser is active, and an en argument switches the window and about-box text to English.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using THCSCommon;
using Xunit;

namespace PRITAZA.Tests
{
    public class StartTests
    {
        [Fact]
        public void ProjectNamedOnTheCommandLineOpensAtStart()
        {
            string path = Path.Combine(Path.GetTempPath(), "start_argument.pritaza");
            Ui.Run(() =>
            {
                // A default simple project is saved first so that the start argument names a real
                // file.
                Ui.Modal(() => new FrmSimpleAnalysis(new frmMain()).SavePRITAZAFiles(path));
                frmMain main = Ui.Main(false, path);
                Assert.Equal(path, main.MdiChildren.OfType<FrmSimpleAnalysis>().Single().Text);
                main.Close();
            });
        }

        [Fact]
        public void StartUpDialogCreatesTheFormOfTheChosenMode()
        {
            Ui.Run(() =>
            {
                frmMain main = new frmMain();
                // Choosing the complicated mode and then New in the start-up dialog gives one
                // complicated child named PRITAZA1.
                Ui.Modal(() => main.Show(), w =>
                {
                    if (w is FrmSelectionDialog)
                    {
                        Ui.Field<RadioButton>(w, "rdoComplicatedMode").Checked = true;
                        Ui.Click(w, "btnOK");
                    }
                    else if (w is frmStartUp)
                    {
                        Ui.Click(w, "btnNew");
                    }
                });
                Assert.Equal(frmMain.Selection.ComplicatedMode, main.selection);
                Assert.Equal("PRITAZA1", main.MdiChildren.OfType<FrmComplicatedAnalysis>().Single().Text);
                main.Close();
            });
        }

        [Fact]
        public void ReportCommandsLeaveTheFolderBrowserAlone()
        {
            Ui.Run(() =>
            {
                frmMain main = Ui.Main(true);
                main.CreateForm();
                Ui.Field<ToolStripButton>(main, "tbBrowser").PerformClick();
                Assert.IsType<frmBrowser>(main.ActiveMdiChild);
                Ui.Field<ToolStripButton>(main, "tbPrint").PerformClick();
                // None of these clicks may open a window, since no handler answers one here and
                // Ui.Run would wait for its five-minute timeout.
                foreach (string item in new[] { "mnuExport", "mnuPrintPreview", "mnuPrint", "mnuPrintSetup" })
                {
                    Ui.Field<ToolStripMenuItem>(main, item).PerformClick();
                }
                main.Close();
            });
        }

        [Fact]
        public void EnglishArgumentSwitchesTheWindowAndTheAboutBox()
        {
            Ui.Run(() =>
            {
                frmMain main = Ui.Main(false, "en");
                try
                {
                    Assert.Equal("PRITAZA - Two-lane Rural Highway Analysis", main.Text);
                    Assert.Equal("&File", main.MainMenuStrip.Items[0].Text);
                    string title = null;
                    Ui.Modal(() => Ui.Field<ToolStripMenuItem>(main, "mnuAbout").PerformClick(), w => { if (w is frmAbout about) { title = about.AboutTitle; w.Close(); } });
                    Assert.Equal("PRITAZA - Two-lane Rural Highway Analysis", title);
                    main.Close();
                }
                finally
                {
                    // All tests share one UI thread, so the culture that the en argument leaves
                    // behind is reset to invariant, as the thread starts, for later tests.
                    Thread.CurrentThread.CurrentUICulture = CultureInfo.InvariantCulture;
                }
            });
        }
    }
}
