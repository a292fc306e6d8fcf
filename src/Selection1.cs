/*
 * Dialog for editing one side's list of dependent (side-bay) lanes of a link for
 * FrmComplicatedAnalysis. On Load, existing lanes are written into the grid. Choosing a count in
 * cboCount rebuilds that many grid rows and refills them from lanes. The confirm button parses and
 * checks each row against the link length in alen, then stores the list on the parent's left or
 * right field. lanes_temp holds a backup during confirmation, and recovery puts that backup back
 * on the parent whenever a check or a parse fails.
 */
namespace PRITAZA
{
    using DataGridViewNumericUpDownElements;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    public class Selection1 : Form
    {
        /// <summary>
        /// Form whose shortLanesLeft or shortLanesRight receives the result, chosen by
        /// selectedLeft.
        /// </summary>
        private FrmComplicatedAnalysis parent;
        private IContainer components = null;
        private Label label2;
        private ComboBox cboCount;
        private Panel panel1;
        private DataGridView dgvLane;
        private Button btnConfirm;
        private DataGridViewTextBoxColumn colNo;
        private DataGridViewNumericUpDownColumn start;
        private DataGridViewNumericUpDownColumn end;
        private DataGridViewNumericUpDownColumn laneQty;
        private DataGridViewNumericUpDownColumn width;
        /// <summary>
        /// Read once when the form is built. "zh-TW" switches every message and side label to
        /// Chinese; any other culture gets English.
        /// </summary>
        private string userUICulture = Thread.CurrentThread.CurrentUICulture.Name;
        private bool selectedLeft = false;
        /// <summary>
        /// Link length as text. It is parsed with double.Parse at each use in btnConfirm_Click, so
        /// a non-numeric value ends up in the catch block there.
        /// </summary>
        private string alen = "";
        /// <summary>
        /// Working list shown in the grid. The four-argument constructor stores the caller's list
        /// reference here, so clearing lanes clears that same list object.
        /// </summary>
        private List<DependentLane> lanes = new List<DependentLane>();
        /// <summary>
        /// Backup of lanes taken at the start of each confirm and handed back by recovery on
        /// failure.
        /// </summary>
        private List<DependentLane> lanes_temp = new List<DependentLane>();

        public Selection1()
        {
            this.InitializeComponent();
        }

        public Selection1(FrmComplicatedAnalysis parent, bool selectedLeft, string alen)
        {
            this.InitializeComponent();
            // Inserts the Inside/Outside combo column at index 1, after the number column, so each
            // row reads: number, side, start, end, lane count, width. btnConfirm_Click,
            // cboCount_SelectedIndexChanged and FillInDataToGridView all index cells by this
            // order.
            if (!this.dgvLane.Columns.Contains("position"))
            {
                DataGridViewComboBoxColumn column = new DataGridViewComboBoxColumn();
                DataGridViewComboBoxCell cell = new DataGridViewComboBoxCell();
                if (this.userUICulture == "zh-TW")
                {
                    cell.Items.Add(new ComboData("外側", "外側"));
                    cell.Items.Add(new ComboData("內側", "內側"));
                    column.HeaderText = "附屬車道位置";
                }
                else
                {
                    cell.Items.Add(new ComboData("Outside", "Outside"));
                    cell.Items.Add(new ComboData("Inside", "Inside"));
                    column.HeaderText = "Position";
                }
                // Items are ComboData objects bound by their Display and Value property names.
                // Both properties hold the same text, so a cell's value is the side text itself,
                // which is what the code compares later.
                cell.DisplayMember = "Display";
                cell.ValueMember = "Value";
                column.CellTemplate = cell;
                this.dgvLane.Columns.Insert(1, column);
            }
            this.parent = parent;
            this.selectedLeft = selectedLeft;
            this.alen = alen;
        }

        public Selection1(FrmComplicatedAnalysis parent, bool selectedLeft, List<DependentLane> lanes, string alen)
        {
            this.InitializeComponent();
            if (!this.dgvLane.Columns.Contains("position"))
            {
                DataGridViewComboBoxColumn column = new DataGridViewComboBoxColumn();
                DataGridViewComboBoxCell cell = new DataGridViewComboBoxCell();
                if (this.userUICulture == "zh-TW")
                {
                    cell.Items.Add(new ComboData("外側", "外側"));
                    cell.Items.Add(new ComboData("內側", "內側"));
                    column.HeaderText = "附屬車道位置";
                }
                else
                {
                    cell.Items.Add(new ComboData("Outside", "Outside"));
                    cell.Items.Add(new ComboData("Inside", "Inside"));
                    column.HeaderText = "Position";
                }
                cell.DisplayMember = "Display";
                cell.ValueMember = "Value";
                column.CellTemplate = cell;
                this.dgvLane.Columns.Insert(1, column);
            }
            this.parent = parent;
            this.selectedLeft = selectedLeft;
            this.alen = alen;
            this.lanes = lanes;
        }

        /// <summary>
        /// Rebuilds lanes from the grid rows in order and, only if every row passes, hands the list
        /// to the parent and closes. Each row's end must exceed its start, its start must not
        /// precede the previous row's end, and both ends must lie within alen. An Inside lane must
        /// also start at 0 or end at alen, and be at least 2.8 wide. Example with alen 3: rows
        /// (0,1.5) then (1.2,2) fail the order check because 1.2 &lt; 1.5.
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // Copy into the backup before clearing, because clearing lanes also clears whichever
            // list it refers to.
            this.lanes.ForEach(i => this.lanes_temp.Add(i));
            this.lanes.Clear();
            try
            {
                double previousEnd = 0.0;
                // An empty cell has a null Value, so ToString throws and control goes to the catch
                // block, which also restores the backup.
                foreach (DataGridViewRow row in this.dgvLane.Rows)
                {
                    string side = row.Cells[1].Value.ToString();
                    double startPoint = double.Parse(row.Cells[2].Value.ToString());
                    double endPoint = double.Parse(row.Cells[3].Value.ToString());
                    int laneNumbers = int.Parse(row.Cells[4].Value.ToString());
                    double laneWidth = double.Parse(row.Cells[5].Value.ToString());
                    if (startPoint >= endPoint)
                    {
                        string message = (this.userUICulture == "zh-TW") ? "終點要 > 並且 ≠ 起點" : "End point must be more than 0km.";
                        MessageBox.Show(message);
                        this.recovery();
                        return;
                    }
                    // previousEnd starts at 0, so the first row may start at 0 or later. Each
                    // later row may touch but not overlap the row before it.
                    if (startPoint < previousEnd)
                    {
                        string message = (this.userUICulture == "zh-TW") ? "起點要 > 或 = 前一短車道終點" : "Initial point must be more than or equal to end point of previous side bay.";
                        MessageBox.Show(message);
                        this.recovery();
                        return;
                    }
                    previousEnd = endPoint;
                    if ((startPoint > double.Parse(this.alen)) || (endPoint > double.Parse(this.alen)))
                    {
                        string message = (this.userUICulture == "zh-TW") ? "短車道設定超出節線長度" : "Setting of side bay is out of the link.";
                        MessageBox.Show(message);
                        this.recovery();
                        return;
                    }
                    // Both spellings are accepted because the cell holds whichever text the
                    // current culture offered or FillInDataToGridView wrote.
                    if ((side == "內側") || (side == "Inside"))
                    {
                        // The Inside bay must touch the link start or the link end. With alen 3,
                        // (0,1) and (2,3) pass but (1,2) fails.
                        if (((startPoint != 0.0) && (endPoint != double.Parse(this.alen))))
                        {
                            string message = (this.userUICulture == "zh-TW") ? "內側短車道「起點要等於節線起點」或「終點要等於節線終點」" : "Side bay in left side need meet one situation at least: (1) Initial point is at 0 km. (2) End point equals to link length.";
                            MessageBox.Show(message);
                            this.recovery();
                            return;
                        }
                        if (laneWidth < 2.8)
                        {
                            string message = (this.userUICulture == "zh-TW") ? "內側短車道道寬應大於或等於2.8公尺" : "Width of side bay in left side must be more than or equal to 2.8m.";
                            MessageBox.Show(message);
                            this.recovery();
                            return;
                        }
                    }
                    DependentLane item;
                    // Any side text other than the two Inside spellings becomes Outside.
                    if ((side == "內側") || (side == "Inside"))
                        item = new DependentLane(DependentLanePosition.Inside, startPoint, endPoint, laneNumbers, laneWidth);
                    else
                        item = new DependentLane(DependentLanePosition.Outside, startPoint, endPoint, laneNumbers, laneWidth);

                    this.lanes.Add(item);
                }
                // With zero grid rows, lanes stays empty: the message is shown, recovery is not
                // called and the form stays open.
                if (this.lanes.Count == 0)
                {
                    string message = (this.userUICulture == "zh-TW") ? "您尚未新增任何資料" : "No data is filled in.";
                    MessageBox.Show(message);
                }
                else
                {
                    if (this.selectedLeft)
                    {
                        this.parent.shortLanesLeft = this.lanes;
                    }
                    else
                    {
                        this.parent.shortLanesRight = this.lanes;
                    }
                    // Flags that short-lane data was changed; this file only sets the flag.
                    Global.shortLanesChange = true;
                    this.lanes_temp.Clear();
                    this.Close();
                }
            }
            catch
            {
                string message = (this.userUICulture == "zh-TW") ? "輸入欄位有誤,請檢查資料是否正確!" : "Please check the advance setting.";
                MessageBox.Show(message);
                this.recovery();
            }
        }

        /// <summary>
        /// Keeps entered data across a count change. It reads every complete row back into lanes,
        /// silently skipping rows that fail to parse. It then recreates exactly SelectedIndex
        /// numbered rows and refills them from lanes without adding rows; index 0 leaves the grid
        /// empty. Example: three lanes and a choice of 2 give rows 1 and 2 filled with the first
        /// two lanes, and the third is not shown.
        /// </summary>
        private void cboCount_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.lanes.Clear();
            foreach (DataGridViewRow row in this.dgvLane.Rows)
            {
                try
                {
                    string side = row.Cells[1].Value.ToString();
                    double sRoad = double.Parse(row.Cells[2].Value.ToString());
                    double eRoad = double.Parse(row.Cells[3].Value.ToString());
                    int nLanes = int.Parse(row.Cells[4].Value.ToString());
                    double width = double.Parse(row.Cells[5].Value.ToString());
                    DependentLane lane;
                    if ((side == "內側") || (side == "Inside"))
                        lane = new DependentLane(DependentLanePosition.Inside, sRoad, eRoad, nLanes, width);
                    else
                        lane = new DependentLane(DependentLanePosition.Outside, sRoad, eRoad, nLanes, width);

                    this.lanes.Add(lane);
                    continue;
                }
                catch
                {
                    continue;
                }
            }

            this.dgvLane.Rows.Clear();
            int selectedIndex = ((ComboBox) sender).SelectedIndex;
            if (selectedIndex > 0)
            {
                for (int i = 1; i <= selectedIndex; i++)
                {
                    this.dgvLane.Rows.Add();
                    this.dgvLane.Rows[i - 1].Cells[0].Value = i;
                }
            }
            this.FillInDataToGridView(false);
        }

        /// <summary>
        /// Sends F4 when a combo cell in a data row is entered, so its drop-down opens at once.
        /// RowIndex -1 is the header row.
        /// </summary>
        private void dgvLane_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if ((this.dgvLane.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn) && (e.RowIndex != -1))
            {
                SendKeys.Send("{F4}");
            }
        }

        /// <summary>
        /// Writes lanes into the grid in order. With isInitialization true a row is added per lane.
        /// With false it only fills existing rows, and the first lane past the last row makes
        /// Rows[index] throw, which the catch turns into a stop. The side cell gets the current
        /// culture's text so it matches a combo item.
        /// </summary>
        private void FillInDataToGridView(bool isInitialization)
        {
            int index = 0;
            foreach (DependentLane lane in this.lanes)
            {
                try
                {
                    if (isInitialization)
                        this.dgvLane.Rows.Add();
                    this.dgvLane.Rows[index].Cells[0].Value = index + 1;
                    if (this.userUICulture == "zh-TW")
                    {
                        this.dgvLane.Rows[index].Cells[1].Value =
                            lane.iSide == DependentLanePosition.Inside ? "內側" : "外側";
                    }
                    else
                    {
                        this.dgvLane.Rows[index].Cells[1].Value = 
                            lane.iSide == DependentLanePosition.Inside ? "Inside" : "Outside";
                    }
                    this.dgvLane.Rows[index].Cells[2].Value = lane.startPoint;
                    this.dgvLane.Rows[index].Cells[3].Value = lane.endPoint;
                    this.dgvLane.Rows[index].Cells[4].Value = lane.laneNumbers;
                    this.dgvLane.Rows[index].Cells[5].Value = lane.laneWidth;
                    index++;
                }
                catch
                {
                    break;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Selection1));
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            this.label2 = new Label();
            this.cboCount = new ComboBox();
            this.panel1 = new Panel();
            this.dgvLane = new DataGridView();
            this.btnConfirm = new Button();
            this.colNo = new DataGridViewTextBoxColumn();
            this.start = new DataGridViewNumericUpDownColumn();
            this.end = new DataGridViewNumericUpDownColumn();
            this.laneQty = new DataGridViewNumericUpDownColumn();
            this.width = new DataGridViewNumericUpDownColumn();
            this.panel1.SuspendLayout();
            ((ISupportInitialize) this.dgvLane).BeginInit();
            base.SuspendLayout();
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.cboCount.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboCount.FormattingEnabled = true;
            this.cboCount.Items.AddRange(new object[] { resources.GetString("cboCount.Items"), resources.GetString("cboCount.Items1"), resources.GetString("cboCount.Items2"), resources.GetString("cboCount.Items3") });
            resources.ApplyResources(this.cboCount, "cboCount");
            this.cboCount.Name = "cboCount";
            this.cboCount.SelectedIndexChanged += new EventHandler(this.cboCount_SelectedIndexChanged);
            this.panel1.Controls.Add(this.dgvLane);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            this.dgvLane.AllowUserToAddRows = false;
            this.dgvLane.AllowUserToDeleteRows = false;
            this.dgvLane.AllowUserToResizeColumns = false;
            this.dgvLane.AllowUserToResizeRows = false;
            this.dgvLane.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLane.Columns.AddRange(new DataGridViewColumn[] { this.colNo, this.start, this.end, this.laneQty, this.width });
            resources.ApplyResources(this.dgvLane, "dgvLane");
            this.dgvLane.Name = "dgvLane";
            this.dgvLane.RowHeadersVisible = false;
            this.dgvLane.RowTemplate.Height = 24;
            this.dgvLane.CellEnter += new DataGridViewCellEventHandler(this.dgvLane_CellEnter);
            resources.ApplyResources(this.btnConfirm, "btnConfirm");
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.UseVisualStyleBackColor = true;
            this.btnConfirm.Click += new EventHandler(this.btnConfirm_Click);
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colNo.DefaultCellStyle = style;
            this.colNo.FillWeight = 78.17261f;
            resources.ApplyResources(this.colNo, "colNo");
            this.colNo.Name = "colNo";
            this.colNo.ReadOnly = true;
            this.colNo.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.start.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.start.DecimalPlaces = 2;
            resources.ApplyResources(this.start, "start");
            this.start.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.start.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.start.Name = "start";
            this.start.Resizable = DataGridViewTriState.True;
            this.end.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.end.DecimalPlaces = 2;
            resources.ApplyResources(this.end, "end");
            this.end.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.end.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.end.Name = "end";
            this.end.Resizable = DataGridViewTriState.True;
            resources.ApplyResources(this.laneQty, "laneQty");
            this.laneQty.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.laneQty.Name = "laneQty";
            this.laneQty.Resizable = DataGridViewTriState.True;
            this.width.DecimalPlaces = 2;
            resources.ApplyResources(this.width, "width");
            this.width.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.width.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.width.Name = "width";
            this.width.Resizable = DataGridViewTriState.True;
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.btnConfirm);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.cboCount);
            base.Controls.Add(this.label2);
            this.MaximizeBox = false;
            base.Name = "Selection1";
            this.ShowIcon = false;
            base.Load += new EventHandler(this.Selection1_Load);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize) this.dgvLane).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Undo for a failed confirm. It puts the backup list back on the parent's chosen side and
        /// makes it the working list. It then starts a fresh empty backup, so the next confirm
        /// copies from the restored data instead of appending to the old backup.
        /// </summary>
        private void recovery()
        {
            if (this.selectedLeft)
                this.parent.shortLanesLeft = this.lanes_temp;
            else
                this.parent.shortLanesRight = this.lanes_temp;
            this.lanes = this.lanes_temp;
            this.lanes_temp = new List<DependentLane>();
        }

        /// <summary>
        /// Runs only when lanes were passed in. It adds and fills their rows, then sets the count;
        /// this fires cboCount_SelectedIndexChanged, which re-reads and rebuilds the same rows.
        /// cboCount holds four items, so with more than three lanes, setting SelectedIndex throws.
        /// </summary>
        private void Selection1_Load(object sender, EventArgs e)
        {
            if (this.lanes.Count != 0)
            {
                this.FillInDataToGridView(true);
                this.cboCount.SelectedIndex = this.lanes.Count;
            }
        }

        /// <summary>
        /// Display/value pair used as a grid combo item.
        /// </summary>
        public class ComboData
        {
            private string m_display = string.Empty;
            private string m_value = string.Empty;

            public ComboData(string display, string value)
            {
                this.m_display = display;
                this.m_value = value;
            }

            public string Display
            {
                get
                {
                    return this.m_display;
                }
                set
                {
                    this.m_display = value;
                }
            }

            public string Value
            {
                get
                {
                    return this.m_value;
                }
                set
                {
                    this.m_value = value;
                }
            }
        }
    }
}
