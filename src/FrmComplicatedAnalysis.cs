/*
 * Collects a two-link road model from form controls and advanced-setting dialogs, writes it to
 * htss.txt as numbered record lines, and drives the HTSS simulation. The Analysis button first
 * runs a capacity search of 50 runs with rising input flow, keeping each result row in
 * AnalysisList. It then runs once more with the design flow from the last period of each node
 * grid. Afterwards it copies the input and output files into the module data folder and plots
 * output against input flow as a JPEG. The field N holds the current run number, and
 * WriteHtssInput must rewrite htss.txt before each run stage. Activation enables or disables the
 * parent's simulation functions depending on whether saved data exists, and closing the form
 * deletes the saved chart image.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using THCSCommon;

using DataGridViewNumericUpDownElements;
using System.IO;
using Ionic.Zip;

namespace PRITAZA
{
    public partial class FrmComplicatedAnalysis : Form
    {
        /// <summary>
        /// Read once when the form is created: "zh-TW" selects the Chinese messages and labels, and
        /// any other culture gets English.
        /// </summary>
        private string userUICulture = Thread.CurrentThread.CurrentUICulture.Name;

        /// <summary>模擬設定</summary>
        public Setting setting = new Setting(1, 4, 300, 900, 0, 3600);

        /// <summary>第幾次模擬：1~50 為容量搜尋，51 為設計流率的分析</summary>
        public int N = 0;

        /// <summary>容量搜尋每次模擬的輸入與輸出流率(方向1輸入、輸出、方向2輸入、輸出)</summary>
        public List<List<string>> AnalysisList = new List<List<string>>();

        //進階設定：Left 為節線1，Right 為節線2，由 Selection1~Selection4 寫入
        public List<DependentLane> shortLanesLeft = new List<DependentLane>(), shortLanesRight = new List<DependentLane>();
        public List<OverTakeArea> overTakeAreaLeft = new List<OverTakeArea>(), overTakeAreaRight = new List<OverTakeArea>();
        public List<Elevation> elevationLeft = new List<Elevation>(), elevationRight = new List<Elevation>();
        public List<Slope> slopeLeft = new List<Slope>(), slopeRight = new List<Slope>();
        public List<FlatCurve> flatCurveLeft = new List<FlatCurve>(), flatCurveRight = new List<FlatCurve>();
        public List<ReservedLane> reservedLaneLeft = new List<ReservedLane>(), reservedLaneRight = new List<ReservedLane>();
        public SlopeSelection slopeSelection = SlopeSelection.Elevation;

        /// <summary>
        /// The grids are built from setting at construction, so they exist before any file is
        /// loaded into them.
        /// </summary>
        public FrmComplicatedAnalysis(frmMain main)
        {
            InitializeComponent();
            this.MdiParent = main;
            // Index 2 is the third item, so both speed-limit combo boxes need at least three
            // items.
            cboSpeedLimitLeft.SelectedIndex = cboSpeedLimitRight.SelectedIndex = 2;
            setting601And602GridViews();
        }

        /// <summary>
        /// The chained constructor runs first, so the grids exist before ReadPRITAZAFiles fills
        /// them. Text is set to the path because the analysis, activation and close handlers derive
        /// the output file name from it.
        /// </summary>
        public FrmComplicatedAnalysis(string strPath, frmMain main) : this(main)
        {
            ReadPRITAZAFiles(strPath);
            this.Text = strPath;
        }

        /// <summary>道路原現有車道(節線1)：1 快慢分隔，0 混合車道</summary>
        public int LaneType1
        {
            get { return rdoFastLaneLeft.Checked ? 1 : 0; }
            // Both radios are set explicitly: 1 checks the fast/slow-separated option, and any
            // other value (0, 2, -1) checks the mixed option.
            set { rdoFastLaneLeft.Checked = value == 1; rdoMixedLaneLeft.Checked = value != 1; }
        }

        /// <summary>道路原現有車道(節線2)：1 快慢分隔，0 混合車道</summary>
        public int LaneType2
        {
            get { return rdoFastLaneRight.Checked ? 1 : 0; }
            // Same rule as LaneType1: only 1 means separated, and every other value selects mixed.
            set { rdoFastLaneRight.Checked = value == 1; rdoMixedLaneRight.Checked = value != 1; }
        }

        /// <summary>機慢車道(節線1)：1 設置，0 未設置</summary>
        public int MotorcycleLeftType
        {
            get { return chkMotorcycleLeft.Checked ? 1 : 0; }
            // Only 1 checks the box, so any other value, not just 0, leaves it unchecked.
            set { chkMotorcycleLeft.Checked = value == 1; }
        }

        /// <summary>機慢車道(節線2)：1 設置，0 未設置</summary>
        public int MotorcycleRightType
        {
            get { return chkMotorcycleRight.Checked ? 1 : 0; }
            set { chkMotorcycleRight.Checked = value == 1; }
        }

        /// <summary>
        /// 依模擬時段數建立節點610、611的流率表，每時段一列
        /// </summary>
        public void setting601And602GridViews()
        {
            // The rows are cleared first, so calling this again after nP changes rebuilds the
            // grids and drops any flows already entered. With nP = 4, each grid gets rows numbered
            // 1 to 4 in column 0.
            dgv601.Rows.Clear();
            dgv602.Rows.Clear();
            for (int i = 0; i < (int)setting.nP; i++)
            {
                dgv601.Rows.Add();
                dgv601.Rows[i].Cells[0].Value = i + 1;
                dgv602.Rows.Add();
                dgv602.Rows[i].Cells[0].Value = i + 1;
            }
        }

        #region 進階設定
        /// <summary>
        /// The sender decides the link. Existing lanes are passed so the dialog opens with them,
        /// and the link length goes in as a string.
        /// </summary>
        private void btnShortLanes_Click(object sender, EventArgs e)
        {
            bool left = sender == btnShortLanesLeft;
            List<DependentLane> lanes = left ? shortLanesLeft : shortLanesRight;
            string alen = (left ? nudAlenLeft : nudAlenRight).Value.ToString();
            // An empty list uses the constructor without lanes, so the dialog starts blank.
            Selection1 frm = lanes.Count > 0 ? new Selection1(this, left, lanes, alen) : new Selection1(this, left, alen);
            frm.ShowDialog();
            frm.Dispose();
        }

        private void btnOverTakeArea_Click(object sender, EventArgs e)
        {
            bool left = sender == btnOverTakeAreaLeft;
            List<OverTakeArea> areas = left ? overTakeAreaLeft : overTakeAreaRight;
            string alen = (left ? nudAlenLeft : nudAlenRight).Value.ToString();
            Selection2 frm = areas.Count > 0 ? new Selection2(this, left, areas, alen) : new Selection2(this, left, alen);
            frm.ShowDialog();
            frm.Dispose();
        }

        private void btnReservedLane_Click(object sender, EventArgs e)
        {
            bool left = sender == btnReservedLaneLeft;
            List<DependentLane> shortLanes = left ? shortLanesLeft : shortLanesRight;
            List<ReservedLane> lanes = left ? reservedLaneLeft : reservedLaneRight;
            bool motorcycle = (left ? chkMotorcycleLeft : chkMotorcycleRight).Checked;
            bool fastLane = (left ? rdoFastLaneLeft : rdoFastLaneRight).Checked;
            //短車道變更後，依新的車道配置重新設定
            Selection3 frm = lanes.Count > 0 && !Global.shortLanesChange
                ? new Selection3(this, motorcycle, fastLane, shortLanes.Count, shortLanes, left, lanes)
                : new Selection3(this, motorcycle, fastLane, shortLanes.Count, shortLanes, left);
            // The flag is cleared before the dialog opens. A later click therefore reopens with
            // the saved reserved lanes unless the flag is set true again in the meantime.
            Global.shortLanesChange = false;
            frm.ShowDialog();
            frm.Dispose();
        }

        private void btnSlope_Click(object sender, EventArgs e)
        {
            bool left = sender == btnSlopeLeft;
            List<Elevation> elevations = left ? elevationLeft : elevationRight;
            List<Slope> slopes = left ? slopeLeft : slopeRight;
            string alen = (left ? nudAlenLeft : nudAlenRight).Value.ToString();
            // Elevations take precedence: if both elevation and slope lists hold data, only the
            // elevations are passed to the dialog.
            Selection4 frm = elevations.Count > 0 ? new Selection4(this, left, elevations, alen)
                : slopes.Count > 0 ? new Selection4(this, left, slopes, alen) : new Selection4(this, left, alen);
            frm.ShowDialog();
            frm.Dispose();
        }
        #endregion

        #region 模擬分析
        /// <summary>
        /// 執行模擬：容量搜尋(N = 1~50)，再以設計流率分析(N = 51)
        /// </summary>
        private void btnAnalysis_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // The output names come from the window title, which the path constructor sets to the
            // file path.
            string fileName = Path.GetFileNameWithoutExtension(this.Text);
            string dataPath = SysFuns.ModuleDataPath(SysFuns.THCSModules.PRITAZA_Complicated);

            //容量搜尋：兩方向輸入流率 60~3000 輛/小時
            WriteHtssInput();
            // htss.txt is written once before the loop, because each run's flow is passed to
            // Change_RunEXE rather than written to the file.
            AnalysisList.Clear();
            // The input flow is N * 60 in both directions. For example, N = 1 gives 60, N = 10
            // gives 600, and N = 50 gives 3000 veh/h.
            for (N = 1; N <= 50; N++)
            {
                List<string> result = Change_RunEXE((N * 60).ToString(), (N * 60).ToString());
                if (result.Count >= 4)  //輸出檔沒有 LINK STATISTICS 者不列入
                {
                    AnalysisList.Add(result);
                }
            }
            // If no run produced statistics, the method stops here with the cursor restored, and
            // skips the design run, file copies and chart.
            if (AnalysisList.Count == 0)
            {
                this.Cursor = Cursors.Default;
                return;
            }
            // Result columns 1 and 3 are the direction 1 and direction 2 output flows, so Qmax is
            // the largest output seen in the search. The text is parsed with the current culture.
            txtQmax.Text = AnalysisList.Max(r => double.Parse(r[1])).ToString();
            txtQmax2.Text = AnalysisList.Max(r => double.Parse(r[3])).ToString();

            //設計流率：最後一個時段的流率
            txtQ15e.Text = dgv601.Rows[dgv601.Rows.Count - 1].Cells[1].Value.ToString();
            // Reads the flow column of the last period row, so each grid needs at least one row
            // with a flow value.
            txtQ15e2.Text = dgv602.Rows[dgv602.Rows.Count - 1].Cells[1].Value.ToString();
            // N = 51 marks the design-flow run, and htss.txt is rewritten before it.
            N = 51;
            WriteHtssInput();
            RunEXE(txtQ15e.Text, txtQ15e2.Text);

            // Both copies overwrite existing files, so each analysis replaces the saved input and
            // output of the same name.
            File.Copy(SysFuns.userAppPath + "\\htss.txt", dataPath + "\\" + fileName + ".txt", true);
            File.Copy(SysFuns.userAppPath + "\\Htssout.txt", dataPath + "\\" + fileName + "_Htssout.txt", true);
            ((frmMain)this.MdiParent).SimFunEnable(true, fileName);
            // Drawn from AnalysisList, which the early return above guarantees is not empty.
            DrawCapacitySearch(dataPath + "\\" + fileName + ".jpg");
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 由表單輸入寫出 HTSS 輸入檔 htss.txt，每項設定一列，第一個數字為記錄代碼
        /// </summary>
        private void WriteHtssInput()
        {
            List<string> lines = new List<string>();
            // string.Join formats each value with ToString, joined by single spaces.
            lines.Add(string.Join(" ", "1111", setting.nRun, setting.nP, setting.warm, setting.dur, setting.tBeg, setting.tEnd));
            // Link 1 reads the Left controls and lists, and link 2 reads the Right ones.
            for (int link = 1; link <= 2; link++)
            {
                bool left = link == 1;
                //節線：長度、快慢分隔、機慢車道、標線車道寬、機慢車道寬、右側與左側路肩寬、速限(km/h)
                lines.Add(string.Join(" ", "2001", link, (left ? nudAlenLeft : nudAlenRight).Value, left ? LaneType1 : LaneType2,
                    left ? MotorcycleLeftType : MotorcycleRightType, (left ? nudWidLeft : nudWidRight).Value, (left ? nudW2Left : nudW2Right).Value,
                    (left ? nudShrLeft : nudShrRight).Value, (left ? nudShlLeft : nudShlRight).Value, (left ? cboSpeedLimitLeft : cboSpeedLimitRight).SelectedItem));
                // One 2101 line per short lane. The side is written as 1 for Inside and 0 for any
                // other position.
                foreach (DependentLane d in left ? shortLanesLeft : shortLanesRight)
                    lines.Add(string.Join(" ", "2101", link, d.iSide == DependentLanePosition.Inside ? 1 : 0, d.startPoint, d.endPoint, d.laneNumbers, d.laneWidth));
                foreach (OverTakeArea o in left ? overTakeAreaLeft : overTakeAreaRight)
                    lines.Add(string.Join(" ", "2201", link, o.startPoint, o.endPoint));
                foreach (Elevation el in left ? elevationLeft : elevationRight)
                    lines.Add(string.Join(" ", "2301", link, el.start, el.elevation));
                foreach (Slope sl in left ? slopeLeft : slopeRight)
                    lines.Add(string.Join(" ", "2302", link, sl.start, sl.end, sl.slope));
                foreach (FlatCurve f in left ? flatCurveLeft : flatCurveRight)
                    lines.Add(string.Join(" ", "2401", link, f.dependentLanePosition == DependentLanePosition.Inside ? 1 : 0, f.start, f.end, f.curvatureRadius, f.superelevationRate));
                foreach (ReservedLane r in left ? reservedLaneLeft : reservedLaneRight)
                    lines.Add(string.Join(" ", "2501", link, (int)r.laneType, r.startPoint, r.endPoint, (int)r.controlWay, getCarType(r.carType1), getCarType(r.carType2), getCarType(r.carType3)));
            }
            //節點流率：時段、流率、六種車種比例
            lines.Add("5555 30");
            // Every cell of the row is written after "610 1", including the period number in
            // column 0, and empty cells become 0. For example, period 1 with flow 1200 writes "610
            // 1 1 1200" followed by the six vehicle-type percentages.
            foreach (DataGridViewRow row in dgv601.Rows)
                lines.Add("610 1 " + string.Join(" ", row.Cells.Cast<DataGridViewCell>().Select(c => c.Value ?? 0)));
            foreach (DataGridViewRow row in dgv602.Rows)
                lines.Add("611 1 " + string.Join(" ", row.Cells.Cast<DataGridViewCell>().Select(c => c.Value ?? 0)));
            // WriteAllLines overwrites any earlier htss.txt.
            File.WriteAllLines(SysFuns.userAppPath + "\\htss.txt", lines);
        }

        /// <summary>
        /// HTSS 模擬結束(RunEXE 以讀完標準輸出及 WaitForExit 等待結束，此處無須處理)
        /// </summary>
        private void HTSS_Exited(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 繪製容量搜尋圖：兩方向的輸出流率對輸入流率
        /// </summary>
        private void DrawCapacitySearch(string path)
        {
            // The plot area starts at (70, 30) and is 540 by 330, so its bottom edge is at y =
            // 360.
            using (Bitmap bmp = new Bitmap(640, 420))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                Rectangle area = new Rectangle(70, 30, 540, 330);
                // One maximum, taken over both input columns, scales both axes. For example, with
                // max = 3000, input 600 maps to x = 70 + 600/3000*540 = 178, and output 540 maps
                // to y = 360 - 540/3000*330 = 300.6.
                double max = AnalysisList.Max(r => Math.Max(double.Parse(r[0]), double.Parse(r[2])));
                g.DrawRectangle(Pens.Black, area);
                Pen[] pens = { new Pen(Color.Red, 2), new Pen(Color.Blue, 2) };
                for (int k = 0; k < 2; k++)
                {
                    PointF[] points = AnalysisList.Select(r => new PointF(area.Left + (float)(double.Parse(r[2 * k]) / max * area.Width),
                        area.Bottom - (float)(double.Parse(r[2 * k + 1]) / max * area.Height))).ToArray();
                    // DrawLines needs at least two points, so a single result row draws only the
                    // direction label.
                    if (points.Length > 1) g.DrawLines(pens[k], points);
                    g.DrawString(userUICulture == "zh-TW" ? "方向 " + (k + 1) : "Direction " + (k + 1), Font, pens[k].Brush, area.Left + 10, area.Top + 10 + 20 * k);
                }
                // The pens are disposed only after the loop, because their brushes draw the
                // direction labels inside it.
                foreach (Pen pen in pens) pen.Dispose();
                g.DrawString("0", Font, Brushes.Black, area.Left - 15, area.Bottom + 5);
                // The same maximum labels both the right end of the x axis and the top of the y
                // axis.
                g.DrawString(max.ToString(), Font, Brushes.Black, area.Right - 30, area.Bottom + 5);
                g.DrawString(max.ToString(), Font, Brushes.Black, 10, area.Top);
                g.DrawString(userUICulture == "zh-TW" ? "輸入流率(輛/小時)" : "Input flow (veh/h)", Font, Brushes.Black, area.Left + 200, area.Bottom + 25);
                g.DrawString(userUICulture == "zh-TW" ? "輸出流率(輛/小時)" : "Output flow (veh/h)", Font, Brushes.Black, area.Left, 5);
                // File.Create overwrites an existing image at the path.
                using (FileStream fs = File.Create(path))
                {
                    bmp.Save(fs, ImageFormat.Jpeg);
                }
            }
        }
        #endregion

        /// <summary>
        /// 每當DataGridView編輯內容時，觸發此事件。
        /// </summary>
        /// <param name="sender">觸發事件的物件。</param>
        /// <param name="e">相關事件內容。</param>
        private void dgv602_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // The row error text is cleared on every validation, before any column check runs.
            dgv602.Rows[e.RowIndex].ErrorText = "";
            
            //判定使用者輸入值是否為正整數
            if (e.ColumnIndex == 1)
            {
                double result = 0;

                // Text that does not parse as a number is not rejected here. Only parsed values
                // below 1 or above 9999 cancel the edit, for example 0 or 10000.
                if (double.TryParse(e.FormattedValue.ToString(), out result))
                {
                    if (result < 1 || result > 9999)
                    {
                        // Setting Cancel keeps focus in the cell until the user enters an accepted
                        // value.
                        e.Cancel = true;
                        dgv602.Rows[e.RowIndex].ErrorText = "";
                        string message = userUICulture == "zh-TW" ? "流率欄位為正整數，值域1~9999，請重新輸入。" :
                            "Flow of each nodes need to be a positive integer between 1 to 9999.";
                        MessageBox.Show(message);
                    }
                }
            }

            //判定使用者輸入值是否為百分比
            //機車
            if (e.ColumnIndex == 2)
            {
                // Columns 2 to 7 each check one vehicle-type percentage against 0 to 100 on its
                // own, and the sum of the six is not checked.
                double result = 0;

                if (double.TryParse(e.FormattedValue.ToString(), out result))
                {
                    if (result < 0 || result > 100)
                    {
                        e.Cancel = true;
                        dgv602.Rows[e.RowIndex].ErrorText = "";
                        string message = userUICulture == "zh-TW" ? "節點的車種比例欄位為0或正整數，值域0~100，請重新輸入。" :
                            "Node setting error: % of every vehicle type must be a nonnegative integer.";
                        MessageBox.Show(message);

                    }
                }
            }

            //大客車
            if (e.ColumnIndex == 3)
            {
                double result = 0;

                if (double.TryParse(e.FormattedValue.ToString(), out result))
                {
                    if (result < 0 || result > 100)
                    {
                        e.Cancel = true;
                        dgv602.Rows[e.RowIndex].ErrorText = "";
                        string message = userUICulture == "zh-TW" ? "節點的車種比例欄位為0或正整數，值域0~100，請重新輸入。" :
                            "Node setting error: % of every vehicle type must be a nonnegative integer.";
                        MessageBox.Show(message);
                    }
                }
            }

            //大貨車
            if (e.ColumnIndex == 4)
            {
                double result = 0;

                if (double.TryParse(e.FormattedValue.ToString(), out result))
                {
                    if (result < 0 || result > 100)
                    {
                        e.Cancel = true;
                        dgv602.Rows[e.RowIndex].ErrorText = "";
                        string message = userUICulture == "zh-TW" ? "節點的車種比例欄位為0或正整數，值域0~100，請重新輸入。" :
                            "Node setting error: % of every vehicle type must be a nonnegative integer.";
                        MessageBox.Show(message);
                    }
                }
            }

            //自小客
            if (e.ColumnIndex == 5)
            {
                double result = 0;

                if (double.TryParse(e.FormattedValue.ToString(), out result))
                {
                    if (result < 0 || result > 100)
                    {
                        e.Cancel = true;
                        dgv602.Rows[e.RowIndex].ErrorText = "";
                        string message = userUICulture == "zh-TW" ? "節點的車種比例欄位為0或正整數，值域0~100，請重新輸入。" :
                            "Node setting error: % of every vehicle type must be a nonnegative integer.";
                        MessageBox.Show(message);
                    }
                }
            }

            //小貨車
            if (e.ColumnIndex == 6)
            {
                double result = 0;

                if (double.TryParse(e.FormattedValue.ToString(), out result))
                {
                    if (result < 0 || result > 100)
                    {
                        e.Cancel = true;
                        dgv602.Rows[e.RowIndex].ErrorText = "";
                        string message = userUICulture == "zh-TW" ? "節點的車種比例欄位為0或正整數，值域0~100，請重新輸入。" :
                            "Node setting error: % of every vehicle type must be a nonnegative integer.";
                        MessageBox.Show(message);
                    }
                }
            }

            //拖車
            if (e.ColumnIndex == 7)
            {
                double result = 0;

                if (double.TryParse(e.FormattedValue.ToString(), out result))
                {
                    if (result < 0 || result > 100)
                    {
                        e.Cancel = true;
                        dgv602.Rows[e.RowIndex].ErrorText = "";
                        string message = userUICulture == "zh-TW" ? "節點的車種比例欄位為0或正整數，值域0~100，請重新輸入。" :
                            "Node setting error: % of every vehicle type must be a nonnegative integer.";
                        MessageBox.Show(message);
                    }
                }
            }
        }

 
        /// <summary>
        /// 每當nudAlenLeft改變值時，觸發此事件。
        /// </summary>
        /// <param name="sender">觸發事件的物件。</param>
        /// <param name="e">相關事件內容。</param>
        private void nudAlenLeft_ValueChanged(object sender, EventArgs e)
        {
            // Setting the right control raises nudAlenRight_ValueChanged, which finds the values
            // equal and stops, so the two handlers do not loop.
            if (nudAlenRight.Value != nudAlenLeft.Value)
            {
                nudAlenRight.Value = nudAlenLeft.Value;
            }

            // 若是區域型分析有跑過，則重新檢查進階設定使用者參數設定的狀態。
            if (this.shortLanesLeft.Count != 0 || this.overTakeAreaLeft.Count != 0 || this.reservedLaneLeft.Count != 0
                || this.slopeLeft.Count != 0 || this.elevationLeft.Count != 0 || this.flatCurveLeft.Count != 0)
            {
               // Only the link 1 lists are checked, but a change made on the right also reaches
               // this handler through the sync.
               string message = userUICulture == "zh-TW" ? "請使用者重新確認進階設定參數!" : 
                   "Because of data re-entering, please check the advance setting.";
               MessageBox.Show(message);
            }
        }

        /// <summary>
        /// 每當nudAlenRight改變值時，觸發此事件。
        /// </summary>
        /// <param name="sender">觸發事件的物件。</param>
        /// <param name="e">相關事件內容。</param>
        private void nudAlenRight_ValueChanged(object sender, EventArgs e)
        {
            // Mirrors the left value, which raises the left handler and can show its warning.
            if (nudAlenRight.Value != nudAlenLeft.Value)
            {
                nudAlenLeft.Value = nudAlenRight.Value;
            }
        }

        /// <summary>
        /// 每當btnAnalysisList點選時，觸發此事件。
        /// </summary>
        /// <param name="sender">觸發事件的物件。</param>
        /// <param name="e">相關事件內容。</param>
        private void btnAnalysisList_Click(object sender, EventArgs e)
        {
            // The dialog receives the same list instance that holds the capacity-search results.
            FrmShowAnalysisList frmShowAnalysisList = new FrmShowAnalysisList(this, this.AnalysisList);
            frmShowAnalysisList.ShowDialog();
            frmShowAnalysisList.Dispose();
        }

        private void FrmComplicatedAnalysis_Activated(object sender, EventArgs e)
        {
            // The parent's simulation functions are enabled only when a saved .txt for this
            // window's file name exists under Data\PRITAZA.
            string fileName = Path.GetFileNameWithoutExtension(this.Text);
            string filepath = SysFuns.userAppPath + "\\Data\\PRITAZA\\" + fileName + ".txt";
            frmMain parent = (frmMain)this.MdiParent;

            if (File.Exists(filepath))
                parent.SimFunEnable(true, fileName);
            else
                parent.SimFunEnable(false, fileName);
        }


        private void FrmComplicatedAnalysis_FormClosed(object sender, FormClosedEventArgs e)
        {
            // 每次關閉FrmComplicatedAnalysis視窗時，清掉 PRITAZA 資料夾裡的圖，省下清空資料夾的時間
            string fileName = Path.GetFileNameWithoutExtension(this.Text);
            // Only the .jpg is removed, and the saved .txt and _Htssout.txt files stay.
            string imgPath = SysFuns.userAppPath + "\\Data\\PRITAZA\\" + fileName + ".jpg";
            if (File.Exists(imgPath))
                File.Delete(imgPath);
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer components only when called from Dispose, and always passes on to
            // the base form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
