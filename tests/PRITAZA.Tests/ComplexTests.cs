/*
 * Exercises the complicated analysis form end to end on the shared UI thread. Every test runs
 * inside Ui.Run, builds a form through NewForm with both volume grids filled for each period, and
 * answers the dialogs its buttons open through Ui.Modal, whose returned message-box texts are
 * asserted. The tests cover the advanced-setting dialogs that write the per-link lists, a
 * save-and-reopen round trip, an unreadable project, the HTML report, a full simulation run and a
 * simulator whose output holds no statistics. Each test ends by closing the main window, so the
 * next test starts from a new one.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using THCSCommon;
using Xunit;

namespace PRITAZA.Tests
{
    public class ComplexTests
    {
        /// <summary>
        /// Reaches a control through Ui.Field, which reads the named instance field by reflection,
        /// walks the base types and throws MissingFieldException when no type in the chain declares
        /// it.
        /// </summary>
        private static T Get<T>(Form f, string name) { return Ui.Field<T>(f, name); }

        private static FrmComplicatedAnalysis NewForm(frmMain main, string text)
        {
            FrmComplicatedAnalysis f = new FrmComplicatedAnalysis(main) { Text = text };
            f.Show();
            // Rows are indexed from 0 to setting.nP - 1 on both grids, so each grid must already
            // hold at least nP rows by this point, after Show.
            for (int i = 0; i < f.setting.nP; i++)
            {
                // The first value is the 1-based period number. The second value, 900 on the left
                // grid and 700 on the right, is what the simulation test reads back as txtQ15e and
                // txtQ15e2 and the report test as avph1.
                Get<DataGridView>(f, "dgv601").Rows[i].SetValues(i + 1, 900, 20, 5, 5, 60, 8, 2);
                Get<DataGridView>(f, "dgv602").Rows[i].SetValues(i + 1, 700, 30, 5, 10, 45, 5, 5);
            }
            return f;
        }

        /// <summary>
        /// Enters one side bay. cboCount index 1 goes with one filled row, and the next test uses
        /// index 2 with two rows. The row holds number, position, start, end, lane count and width,
        /// which the first test reads back as iSide, startPoint, endPoint, laneNumbers and
        /// laneWidth.
        /// </summary>
        private static void FillSideBay(Form dialog, decimal start, decimal end)
        {
            Get<ComboBox>(dialog, "cboCount").SelectedIndex = 1;
            Get<DataGridView>(dialog, "dgvLane").Rows[0].SetValues(1, "Outside", start, end, 1m, 3m);
            Ui.Click(dialog, "btnConfirm");
        }

        [Fact]
        public void AdvancedSettingDialogsWriteTheLinkListsAndRejectAnEndBeforeItsStart()
        {
            Ui.Run(() =>
            {
                FrmComplicatedAnalysis f = NewForm(Ui.Main(true), "PRITAZA1");
                // An end at 0.5 km before a start at 1.0 km makes Confirm fail with a single
                // message. The dialog stays open, so the handler closes it, and no lane is
                // written.
                var messages = Ui.Modal(() => Ui.Click(f, "btnShortLanesLeft"), w => { if (w is Selection1) { FillSideBay(w, 1.0m, 0.5m); w.Close(); } });
                Assert.Equal("End point must be more than 0km.", messages.Single());
                Assert.Empty(f.shortLanesLeft);

                // No Close here, because a valid confirm closes the dialog on its own.
                Ui.Modal(() => Ui.Click(f, "btnShortLanesLeft"), w => { if (w is Selection1) FillSideBay(w, 0.5m, 1.25m); });
                DependentLane bay = f.shortLanesLeft.Single();
                // The decimals entered in the grid come back as doubles (0.5, 1.25, 3.0) and the
                // lane count as an int, and only the left list is written.
                Assert.Equal(new object[] { DependentLanePosition.Outside, 0.5, 1.25, 1, 3.0 }, new object[] { bay.iSide, bay.startPoint, bay.endPoint, bay.laneNumbers, bay.laneWidth });
                Assert.Empty(f.shortLanesRight);

                // the reserved lanes start from the new lane layout: the mixed lane and the side bay
                int rows = 0;
                Ui.Modal(() => Ui.Click(f, "btnReservedLaneLeft"), w =>
                {
                    if (!(w is Selection3)) return;
                    DataGridView dgv = Get<DataGridView>(w, "dgv");
                    rows = dgv.Rows.Count;
                    Assert.Equal("Side Bay 1", dgv.Rows[1].Cells[0].Value);
                    // Column 1 carries the bay's start, 0.5 km, as a double, while columns 3 and 4
                    // choose the lane use and the vehicle.
                    Assert.Equal(0.5, dgv.Rows[1].Cells[1].Value);
                    ((DataGridViewComboBoxCell)dgv.Rows[1].Cells[3]).Value = "Exclusive Lane";
                    ((DataGridViewComboBoxCell)dgv.Rows[1].Cells[4]).Value = "Bus";
                    Ui.Click(w, "btnConfirm");
                });
                // rows is captured inside the handler because the dialog is gone by the time Modal
                // returns.
                Assert.Equal(2, rows);
                // Confirming the reserved lanes leaves Global.shortLanesChange false. The second
                // test clears it by hand before opening this dialog on preset lists.
                Assert.False(Global.shortLanesChange);
                ReservedLane lane = f.reservedLaneLeft[1];
                // Exclusive Lane with Bus in the grid becomes LaneType.Short1, ControlWay.A and
                // CarType.Bus on entry 1 of reservedLaneLeft.
                Assert.Equal(new object[] { LaneType.Short1, ControlWay.A, CarType.Bus }, new object[] { lane.laneType, lane.controlWay, lane.carType1 });

                Ui.Modal(() => Ui.Click(f, "btnSlopeRight"), w =>
                {
                    if (!(w is Selection4)) return;
                    // btnSlope switches the dialog to slope entry, which f.slopeSelection then
                    // reports as SlopeSelection.Slope. The row holds number, start, end and grade.
                    Ui.Click(w, "btnSlope");
                    Get<ComboBox>(w, "cboCount").SelectedIndex = 1;
                    Get<DataGridView>(w, "dgvSlope").Rows[0].SetValues(1, 0m, 1.5m, -2.5m);
                    Ui.Click(w, "btnConfirm");
                });
                Slope slope = f.slopeRight.Single();
                // Start 0, end 1.5 and grade -2.5, entered as decimals, read back as doubles, and
                // a negative grade is accepted.
                Assert.Equal(new[] { 0, 1.5, -2.5 }, new[] { slope.start, slope.end, slope.slope });
                Assert.Equal(SlopeSelection.Slope, f.slopeSelection);
                f.MdiParent.Close();
            });
        }

        /// <summary>Opens the dialog of the button, lets fill set its rows, presses Confirm twice and closes it; returns the messages.</summary>
        private static System.Collections.Generic.List<string> ConfirmTwice<T>(FrmComplicatedAnalysis f, string button, Action<Form> fill) where T : Form
        {
            // A failing confirm leaves the dialog open, so each press shows its message once and
            // the tests expect each message twice. The final Close ends the dialog either way.
            return Ui.Modal(() => Ui.Click(f, button), w => { if (w is T) { fill(w); Ui.Click(w, "btnConfirm"); Ui.Click(w, "btnConfirm"); w.Close(); } });
        }

        [Fact]
        public void AdvancedSettingDialogsKeepTheLinkListsWhenConfirmFails()
        {
            Ui.Run(() =>
            {
                FrmComplicatedAnalysis f = NewForm(Ui.Main(true), "PRITAZA1");
                var messages = ConfirmTwice<Selection1>(f, "btnShortLanesLeft", w =>
                {
                    // These two bays overlap, since 0.4 lies inside 0.2 to 0.5. Each confirm
                    // answers with a message starting with Initial point, and the list stays
                    // empty.
                    Get<ComboBox>(w, "cboCount").SelectedIndex = 2;
                    Get<DataGridView>(w, "dgvLane").Rows[0].SetValues(1, "Outside", 0.2m, 0.5m, 1m, 3m);
                    Get<DataGridView>(w, "dgvLane").Rows[1].SetValues(2, "Outside", 0.4m, 0.8m, 1m, 3m);
                });
                Assert.Equal(2, messages.Count(m => m.StartsWith("Initial point")));
                Assert.Empty(f.shortLanesLeft);

                // The test fills only row 1 and leaves row 0 to the area preset here, 0.1 to 0.3
                // km. Row 1 starts at 0.2 km, inside that area.
                f.overTakeAreaRight.Add(new OverTakeArea(0.1, 0.3));
                messages = ConfirmTwice<Selection2>(f, "btnOverTakeAreaRight", w =>
                {
                    Get<ComboBox>(w, "cboCount").SelectedIndex = 2;
                    Get<DataGridView>(w, "dgv").Rows[1].SetValues(2, 0.2m, 0.6m);
                });
                Assert.Equal(2, messages.Count(m => m.StartsWith("Initial point")));
                // The failed confirms leave the preset end of 0.3 km in place.
                Assert.Equal(0.3, f.overTakeAreaRight.Single().endPoint);

                f.shortLanesLeft.Add(new DependentLane(DependentLanePosition.Outside, 0.5, 1, 1, 3));
                f.reservedLaneLeft.Add(new ReservedLane(LaneType.Mixed, -1, -1, ControlWay.D, CarType.NA, CarType.NA, CarType.NA));
                f.reservedLaneLeft.Add(new ReservedLane(LaneType.Short1, 0.5, 1, ControlWay.A, CarType.Bus, CarType.NA, CarType.NA));
                // Preset a bay and two reserved lanes to match it, with Bus already on entry 1.
                // shortLanesChange is cleared so the dialog is expected to show these lanes.
                Global.shortLanesChange = false;
                // Setting column 5 to Bus repeats the Bus already chosen for Side Bay 1, which
                // gives the same-vehicle message on each press. The list keeps its two lane types.
                messages = ConfirmTwice<Selection3>(f, "btnReservedLaneLeft", w => Get<DataGridView>(w, "dgv").Rows[1].Cells[5].Value = "Bus");
                Assert.Equal(2, messages.Count(m => m == "Side Bay 1 - Same Vehicle type is been selected."));
                Assert.Equal(new[] { LaneType.Mixed, LaneType.Short1 }, f.reservedLaneLeft.Select(r => r.laneType).ToArray());

                // Preset a grade of 4.5 over 0 to 1 km. The second row starts inside it, both
                // confirms fail and 4.5 survives.
                f.slopeRight.Add(new Slope(0, 1, 4.5));
                messages = ConfirmTwice<Selection4>(f, "btnSlopeRight", w =>
                {
                    Get<ComboBox>(w, "cboCount").SelectedIndex = 2;
                    Get<DataGridView>(w, "dgvSlope").Rows[1].SetValues(2, 0.5m, 1.2m, 2m);
                });
                Assert.Equal(2, messages.Count(m => m.StartsWith("Initial point")));
                Assert.Equal(4.5, f.slopeRight.Single().slope);

                // the left link's elevations survive a slope row left empty
                f.elevationLeft.Add(new Elevation(0, 100));
                f.elevationLeft.Add(new Elevation(1, 110));
                messages = ConfirmTwice<Selection4>(f, "btnSlopeLeft", w =>
                {
                    // Slope mode with one row left unset gives the general advance-setting message
                    // on each press, not an Initial point one.
                    Ui.Click(w, "btnSlope");
                    Get<ComboBox>(w, "cboCount").SelectedIndex = 1;
                });
                Assert.Equal(new[] { "Please check the advance setting.", "Please check the advance setting." }, messages);
                Assert.Equal(new[] { 100.0, 110.0 }, f.elevationLeft.Select(el => el.elevation).ToArray());
                f.MdiParent.Close();
            });
        }

        [Fact]
        public void SavedProjectOpensWithEveryValueAndABadFileOpensNothing()
        {
            string path = Path.Combine(Path.GetTempPath(), "complex_roundtrip.pritaza");
            string bad = Path.Combine(Path.GetTempPath(), "not_a_project.pritaza");
            // bad holds plain text, not a project archive, so opening it must fail.
            File.WriteAllText(bad, "not a zip");
            Ui.Run(() =>
            {
                frmMain main = Ui.Main(true);
                FrmComplicatedAnalysis f = NewForm(main, "PRITAZA1");
                Get<TextBox>(f, "txtPeople").Text = "王小明";
                Get<NumericUpDown>(f, "nudAlenLeft").Value = 3.5m;
                // Only LaneType1 and MotorcycleRightType are set to 1. The reopened form must show
                // 1, 0, 0, 1 for the four types, so the other two stay at 0.
                f.LaneType1 = 1;
                f.MotorcycleRightType = 1;
                Get<NumericUpDown>(f, "nudW2Right").Value = 2.2m;
                // Index 4 of the speed-limit list reads back as the text 80 after reopening.
                Get<ComboBox>(f, "cboSpeedLimitRight").SelectedIndex = 4;
                f.shortLanesLeft.Add(new DependentLane(DependentLanePosition.Inside, 0, 0.8, 2, 3.1));
                f.overTakeAreaRight.Add(new OverTakeArea(0.5, 1.5));
                f.elevationLeft.Add(new Elevation(0, 120));
                f.elevationLeft.Add(new Elevation(1.2, 135.5));
                f.slopeRight.Add(new Slope(0, 2, 4.5));
                f.flatCurveLeft.Add(new FlatCurve(DependentLanePosition.Outside, 1, 1.4, 250, 6));
                f.reservedLaneRight.Add(new ReservedLane(LaneType.MotorcycleShort, 0, 3.5, ControlWay.B, CarType.Motorcycle, CarType.SmallCar, CarType.NA));
                // A string placed in a grid cell must round-trip too, since the grids are compared
                // as joined text.
                Get<DataGridView>(f, "dgv602").Rows[3].Cells[1].Value = "1234";
                // Modal answers the save confirmation box so SavePRITAZAFiles can return.
                Ui.Modal(() => f.SavePRITAZAFiles(path));

                main.ProcessParameters(null, new[] { path });
                // The reopened child's Text is the path, which tells it apart from the original
                // PRITAZA1.
                FrmComplicatedAnalysis g = main.MdiChildren.OfType<FrmComplicatedAnalysis>().Single(x => x.Text == path);
                Assert.Equal("王小明", Get<TextBox>(g, "txtPeople").Text);
                Assert.Equal(3.5m, Get<NumericUpDown>(g, "nudAlenRight").Value);
                Assert.Equal(new[] { 1, 0, 0, 1 }, new[] { g.LaneType1, g.LaneType2, g.MotorcycleLeftType, g.MotorcycleRightType });
                Assert.Equal(2.2m, Get<NumericUpDown>(g, "nudW2Right").Value);
                Assert.Equal("80", Get<ComboBox>(g, "cboSpeedLimitRight").Text);
                // dump joins an object's public field values, so the lists compare by content and
                // not by reference.
                Func<object, string> dump = o => string.Join(",", o.GetType().GetFields().Select(x => x.GetValue(o)));
                foreach (var pair in new[] { Tuple.Create<object, object>(f.shortLanesLeft, g.shortLanesLeft), Tuple.Create<object, object>(f.overTakeAreaRight, g.overTakeAreaRight),
                    Tuple.Create<object, object>(f.elevationLeft, g.elevationLeft), Tuple.Create<object, object>(f.slopeRight, g.slopeRight),
                    Tuple.Create<object, object>(f.flatCurveLeft, g.flatCurveLeft), Tuple.Create<object, object>(f.reservedLaneRight, g.reservedLaneRight) })
                {
                    Assert.Equal(((System.Collections.IEnumerable)pair.Item1).Cast<object>().Select(dump), ((System.Collections.IEnumerable)pair.Item2).Cast<object>().Select(dump));
                }
                foreach (string grid in new[] { "dgv601", "dgv602" })
                {
                    // Joins every cell of every row, so two grids match only if their row counts
                    // and each value agree.
                    Func<Form, string> cells = x => string.Join(",", Get<DataGridView>(x, grid).Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>().Select(c => c.Value)));
                    Assert.Equal(cells(f), cells(g));
                }

                string log = SysFuns.userAppPath + "\\ErrLog.txt";
                // Deleting the log first means the later Contains sees only what this failed open
                // writes.
                File.Delete(log);
                // DoEvents runs the queued window messages while Modal's timer is still active, so
                // a message box raised from them is caught and closed.
                var messages = Ui.Modal(() => { main.ProcessParameters(null, new[] { bad }); Application.DoEvents(); });
                // The expected text is the format-error message built from the bad path and an
                // empty third argument, plus a trailing newline.
                Assert.Equal(SysFuns.GetContentMsg("XmlError-FormatError", bad, "") + "\n", messages.Single());
                Assert.Contains("PRITAZA_Complicated ReadPRITAZAFiles", File.ReadAllText(log));
                main.Close();
            });
        }

        [Fact]
        public void ReportHoldsTheValuesEntered()
        {
            Ui.Run(() =>
            {
                FrmComplicatedAnalysis f = NewForm(Ui.Main(true), "PRITAZA_report");
                Get<TextBox>(f, "txtProject").Text = "台9線";
                // Selecting the report tab writes PRITAZA_report.htm, named after the form's Text,
                // into the module data folder that is read next.
                Get<TabControl>(f, "tabs").SelectedTab = Get<TabPage>(f, "tabReport");
                string report = File.ReadAllText(SysFuns.ModuleDataPath(SysFuns.THCSModules.PRITAZA_Complicated) + "\\PRITAZA_report.htm");
                Assert.Contains("id=\"txtProject\">台9線<", report);
                // No step changes the speed limit, so 60 kph is the form's initial value, and 900
                // is the first left-grid value that NewForm enters.
                Assert.Contains("id=\"aSpeedLimitLeft\">60 kph<", report);
                Assert.Contains("id=\"avph1\">900<", report);
                Assert.Contains("id=\"atrailerRate2\">5<", report);
                f.MdiParent.Close();
            });
        }

        [Fact]
        public void SimulationSearchesTheCapacityAndAnalysesTheDesignFlows()
        {
            Ui.Run(() =>
            {
                frmMain main = Ui.Main(true);
                FrmComplicatedAnalysis f = NewForm(main, "PRITAZA_run");
                // The click returns only after the whole run, and everything below reads its
                // results.
                Ui.Click(f, "btnAnalysis");

                Assert.Equal(50, f.AnalysisList.Count);
                Assert.Equal(new[] { "60", "60", "60", "60" }, f.AnalysisList[0]);
                // Columns 1 and 3 carry each link's flow, and their maxima must equal the
                // capacities shown in txtQmax and txtQmax2.
                double qmax1 = f.AnalysisList.Max(r => double.Parse(r[1])), qmax2 = f.AnalysisList.Max(r => double.Parse(r[3]));
                Assert.True(qmax1 < 3000 && qmax2 < 3000, "capacity");  // the search reached each link's capacity
                Assert.Equal(qmax1.ToString(), Get<TextBox>(f, "txtQmax").Text);
                Assert.Equal(qmax2.ToString(), Get<TextBox>(f, "txtQmax2").Text);
                Assert.Equal("900", Get<TextBox>(f, "txtQ15e").Text);
                Assert.Equal("700", Get<TextBox>(f, "txtQ15e2").Text);
                // v/c is the design flow over capacity to two places. For example, a capacity of
                // 1500 gives 900 / 1500 = 0.60, inside the range asserted below.
                Assert.Equal((900 / qmax1).ToString("F2"), Get<TextBox>(f, "txtVc").Text);
                double v = double.Parse(Get<TextBox>(f, "txtV").Text), vf = double.Parse(Get<TextBox>(f, "txtVf").Text);
                Assert.True(v < vf, "speeds");
                Assert.Equal((v / vf).ToString("F2"), Get<TextBox>(f, "txtU").Text);
                Assert.InRange(900 / qmax1, 0.5, 0.8);
                Assert.InRange(v / vf, 0.6, 0.8);
                Assert.Equal("C3", Get<TextBox>(f, "txtLos").Text);
                Assert.NotEmpty(Get<TextBox>(f, "txtLos2").Text);

                string data = SysFuns.ModuleDataPath(SysFuns.THCSModules.PRITAZA_Complicated) + "\\PRITAZA_run";
                // The run leaves three files named after the form: an input text starting with
                // 1111, the simulator output with its LINK STATISTICS section, and a chart image.
                Assert.StartsWith("1111 ", File.ReadAllText(data + ".txt"));
                Assert.Contains("LINK STATISTICS", File.ReadAllText(data + "_Htssout.txt"));
                Assert.True(File.Exists(data + ".jpg"), "chart");
                Assert.True(Ui.Field<ToolStripMenuItem>(main, "mnuViewOutputTxt").Enabled, "menu");

                int listed = 0;
                Ui.Modal(() => Ui.Click(f, "btnAnalysisList"), w => { if (w is FrmShowAnalysisList) { listed = Get<DataGridView>(w, "dgvList").Rows.Count; w.Close(); } });
                Assert.Equal(50, listed);
                f.Close();
                // Closing the form removes the chart image.
                Assert.False(File.Exists(data + ".jpg"));
                main.Close();
            });
        }

        [Fact]
        public void SimulatorOutputWithoutStatisticsLeavesTheResultsAlone()
        {
            string folder = Path.Combine(Path.GetTempPath(), "htss_no_statistics");
            Directory.CreateDirectory(folder);
            // A shell script saved under the simulator's file name writes only an abort line to
            // Htssout.txt, so that output has no LINK STATISTICS. chmod makes the script
            // executable.
            File.WriteAllText(Path.Combine(folder, "HTSS_PRITAZA.exe"), "#!/bin/sh\necho 'SIMULATION ABORTED' > Htssout.txt\n");
            Process.Start("chmod", "+x " + Path.Combine(folder, "HTSS_PRITAZA.exe")).WaitForExit();
            string appFolder = SysFuns.userAppPath;
            Ui.Run(() =>
            {
                FrmComplicatedAnalysis f = NewForm(Ui.Main(true), "PRITAZA_fail");
                // userAppPath points at the script's folder only for the click. The finally block
                // restores it so later tests see the usual folder, even if the analysis throws.
                SysFuns.userAppPath = folder;
                try { Ui.Click(f, "btnAnalysis"); }
                finally { SysFuns.userAppPath = appFolder; }
                // Without statistics no row is listed and every result box stays empty.
                Assert.Empty(f.AnalysisList);
                Assert.All(new[] { "txtQmax", "txtQ15e", "txtVf", "txtV", "txtLos", "txtLos2" }, n => Assert.Equal("", Get<TextBox>(f, n).Text));
                f.MdiParent.Close();
            });
        }
    }
}
