/*
 * Checks the simple analysis form by setting its private input controls and reading its seven
 * result boxes back in a fixed order. A theory traces the formula chain over curve, radius, flow
 * and lane cases. One test switches between automatic and manual analysis, and one saves, reopens,
 * writes the report and rejects a bad file.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using THCSCommon;
using Xunit;

namespace PRITAZA.Tests
{
    public class SimpleTests
    {
        private static T Get<T>(FrmSimpleAnalysis f, string name) { return Ui.Field<T>(f, name); }

        /// <summary>
        /// The order is vf, Qmax, Q15e, V, U, Vc, LOS, the same order as the pipe-joined expected
        /// strings.
        /// </summary>
        private static string[] Results(FrmSimpleAnalysis f)
        {
            return new[] { "txtVf", "txtQmax", "txtQ15e", "txtV", "txtU", "txtVc", "txtLos" }.Select(n => Get<TextBox>(f, n).Text).ToArray();
        }

        /// <summary>
        /// In every row Vc equals Q15e over Qmax (822 / 1414 = 0.58) and U equals V over 60 (53.9 /
        /// 60 = 0.90). At the same Q60 of 800, Q15e moves with the lane layout: 822 with no lane,
        /// 493 dual and 956 mixed.
        /// </summary>
        [Theory]
        [InlineData(true, 50, 800, "rdoNoneLane", "57.0|1414|822|53.9|0.90|0.58|C2")]   // the curve bounds vf
        [InlineData(false, 50, 800, "rdoNoneLane", "73.0|1446|822|68.7|1.15|0.57|C1")]  // curve not selected: vf = vfs
        [InlineData(true, 1000, 700, "rdoNoneLane", "73.0|1446|720|69.5|1.16|0.50|B1")] // radius 900 m or more; v/c on the B boundary
        [InlineData(false, 1000, 720, "rdoNoneLane", "73.0|1446|740|69.3|1.16|0.51|C1")]// just past it
        [InlineData(false, 1000, 800, "rdoDualLane", "73.0|1446|493|71.0|1.18|0.34|B1")]
        [InlineData(false, 1000, 800, "rdoMixedLane", "73.0|1446|956|67.5|1.13|0.66|C1")]
        public void AnalysisFollowsTheFormulaChain(bool singleCurve, int radius, int q60, string lane, string expected)
        {
            Ui.Run(() =>
            {
                // The form is never shown, yet its results update on each input change, and the
                // assertion depends on that.
                FrmSimpleAnalysis f = new FrmSimpleAnalysis(new frmMain());
                Get<CheckBox>(f, "chkSingleCurve").Checked = singleCurve;
                Get<NumericUpDown>(f, "nudCurvatureRadius").Value = radius;
                Get<NumericUpDown>(f, "nudQ60").Value = q60;
                Get<RadioButton>(f, lane).Checked = true;
                Assert.Equal(expected, string.Join("|", Results(f)));
            });
        }

        [Fact]
        public void AutomaticModeAnalysesOnEveryChangeAndManualModeOnTheButton()
        {
            Ui.Run(() =>
            {
                frmMain main = Ui.Main();
                FrmSimpleAnalysis f = new FrmSimpleAnalysis(main);
                f.Show();
                // A new form starts in automatic mode: the button is disabled, and a Q60 of 700
                // gives a Q15e of 720 at once.
                Assert.False(Get<Button>(f, "btnAnalysis").Enabled);
                Get<NumericUpDown>(f, "nudQ60").Value = 700;
                Assert.Equal("720", Get<TextBox>(f, "txtQ15e").Text);

                // CheckMode(0, true) switches to manual mode. The button enables, and Q60 set to
                // 800 keeps the old 720 until the click gives 822.
                main.CheckMode(0, true);
                Assert.True(Get<Button>(f, "btnAnalysis").Enabled);
                Get<NumericUpDown>(f, "nudQ60").Value = 800;
                Assert.Equal("720", Get<TextBox>(f, "txtQ15e").Text);
                Ui.Click(f, "btnAnalysis");
                Assert.Equal("822", Get<TextBox>(f, "txtQ15e").Text);
                Assert.True(Get<Button>(new FrmSimpleAnalysis(main), "btnAnalysis").Enabled);  // a new form takes the main window's mode
                main.Close();
            });
        }

        [Fact]
        public void SavedProjectOpensWithItsInputsAndReport()
        {
            string path = Path.Combine(Path.GetTempPath(), "simple_roundtrip.pritaza");
            Ui.Run(() =>
            {
                FrmSimpleAnalysis f = new FrmSimpleAnalysis(new frmMain());
                Get<ComboBox>(f, "cboSpeedLimit").SelectedIndex = 4;
                Get<CheckBox>(f, "chkSingleCurve").Checked = true;
                Get<NumericUpDown>(f, "nudCurvatureRadius").Value = 250;
                Get<NumericUpDown>(f, "nudPhf").Value = 0.85m;
                Get<RadioButton>(f, "rdoMixedLane").Checked = true;
                var messages = Ui.Modal(() => f.SavePRITAZAFiles(path));
                // The save box text is the success message built from the path and the current UI
                // culture's name.
                Assert.Equal(SysFuns.GetContentMsg("Alert-SaveSuccessfully", path, System.Globalization.CultureInfo.CurrentUICulture.Name), messages.Single());

                frmMain main = Ui.Main();
                main.ProcessParameters(null, new[] { path });
                // Ui.Main() opens in simple mode with its start-up dialog closed, so Single finds
                // the reopened form alone.
                FrmSimpleAnalysis g = main.MdiChildren.OfType<FrmSimpleAnalysis>().Single();
                Assert.Equal(path, g.Text);
                Assert.Equal("80", Get<ComboBox>(g, "cboSpeedLimit").Text);
                Assert.True(Get<CheckBox>(g, "chkSingleCurve").Checked);
                Assert.Equal(250, Get<NumericUpDown>(g, "nudCurvatureRadius").Value);
                Assert.Equal(0.85m, Get<NumericUpDown>(g, "nudPhf").Value);
                Assert.True(Get<RadioButton>(g, "rdoMixedLane").Checked);
                Assert.Equal(Results(f), Results(g));

                // BindHtml writes simple_roundtrip.htm, named after the project file, into the
                // module data folder. The file is UTF-8 and holds inputs and results by element
                // id.
                g.BindHtml();
                string report = File.ReadAllText(SysFuns.ModuleDataPath(SysFuns.THCSModules.PRITAZA) + "\\simple_roundtrip.htm");
                Assert.Contains("id=\"nudCurvatureRadius\">250<", report);
                Assert.Contains("id=\"txtLos\">" + Get<TextBox>(g, "txtLos").Text + "<", report);
                Assert.Contains("charset=\"utf-8\"", report);

                string bad = Path.Combine(Path.GetTempPath(), "simple_bad.pritaza");
                File.WriteAllText(bad, "not a zip");
                string log = SysFuns.userAppPath + "\\ErrLog.txt";
                File.Delete(log);
                // DoEvents lets the queued error box appear while Modal still watches, and the log
                // must name PRITAZA ReadPRITAZAFiles.
                var errors = Ui.Modal(() => { main.ProcessParameters(null, new[] { bad }); Application.DoEvents(); });
                Assert.Equal(SysFuns.GetContentMsg("XmlError-FormatError", bad, "") + "\n", errors.Single());
                Assert.Contains("PRITAZA ReadPRITAZAFiles", File.ReadAllText(log));
                main.Close();
            });
        }
    }
}
