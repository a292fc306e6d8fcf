/*
 * Dialog that collects either elevation points or graded slope segments for one side (left or
 * right) of a link and writes them into the owning FrmComplicatedAnalysis. The user switches mode
 * with the two buttons and picks a row count of 0 to 50 in cboCount. Each count change copies the
 * parsable grid rows into the in-memory list, rebuilds the grid with that many numbered rows, and
 * copies the list back in. On confirm the rows are parsed again, slope segments are checked
 * against each other and against alen, and the result replaces the parent's list for the chosen
 * side while both parent lists of the other mode are cleared. A backup taken at confirm lets a
 * failed check put the earlier lists back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PRITAZA
{
    /// <summary>
    /// Holds the mode, side and lists between events. The list fields are assigned the lists the
    /// constructors receive, not copies, so clearing them also empties the caller's list.
    /// </summary>
    public class Selection4 : Form
    {
        /* Variable */
        string userUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;

        /// <summary>
        /// Decides which grid, list and validation every handler works on; btns_Click switches it.
        /// </summary>
        SlopeSelection slopeSelection = SlopeSelection.Elevation;
        /// <summary>
        /// Picks whether confirm and recovery write the parent's Left or Right lists.
        /// </summary>
        bool selectedLeft = true;

        /* Saving elevations and slopes temporarily. e.g. MERGE, CANCEL, etc. */
        List<Elevation> elevations = new List<Elevation>();
        List<Slope> slopes = new List<Slope>();
        /// <summary>
        /// Backups filled at the start of btnConfirm_Click and read back by recovery.
        /// </summary>
        List<Slope> slopes_temp = new List<Slope>();
        List<Elevation> elevations_temp = new List<Elevation>();

        /* declare length */
        string alen = "";

        /* from FrmComplicatedAnalysis */
        FrmComplicatedAnalysis parent;

        /// <summary>
        /// Leaves parent unset and puts no items in cboCount.
        /// </summary>
        public Selection4()
        {
            InitializeComponent();
            panel4.Visible = false;
        }

        /// <summary>
        /// Starts empty in Elevation mode; setting the text to "0" selects the first count item.
        /// </summary>
        public Selection4(FrmComplicatedAnalysis parent, bool selectedLeft, string alen)
        {
            this.parent = parent;
            this.selectedLeft = selectedLeft;
            this.alen = alen;
            InitializeComponent();
            panel4.Visible = false;
            ConfigureCboCount();
            cboCount.Text = "0";
        }

        /// <summary>
        /// Edits existing elevation points, which Selection4_Load shows in the grid.
        /// </summary>
        public Selection4(FrmComplicatedAnalysis parent, bool selectedLeft, List<Elevation> elevations, string alen)
        {
            this.parent = parent;

            this.selectedLeft = selectedLeft;
            this.elevations = elevations;

            slopeSelection = SlopeSelection.Elevation;
            this.alen = alen;
            InitializeComponent();
            panel4.Visible = false;
            ConfigureCboCount();
        }
        /// <summary>
        /// Edits existing slope segments; panel4, which holds dgvSlope, is shown from the start.
        /// </summary>
        public Selection4(FrmComplicatedAnalysis parent, bool selectedLeft, List<Slope> slopes, string alen)
        {
            this.parent = parent;

            this.selectedLeft = selectedLeft;
            this.slopes = slopes;

            slopeSelection = SlopeSelection.Slope;
            this.alen = alen;
            InitializeComponent();
            panel4.Visible = true;
            ConfigureCboCount();
        }

        /// <summary>
        /// Fills the grid for the starting mode, then selects the item equal to the list size.
        /// Through cboCount_SelectedIndexChanged, that rebuilds the rows with numbers and the fixed
        /// zero start. For slopes, PerformClick runs btns_Click so the button colours and panels
        /// match Slope mode.
        /// </summary>
        private void Selection4_Load(object sender, EventArgs e)
        {
            switch (slopeSelection)
            {
                case SlopeSelection.Elevation:
                    if (elevations.Count != 0)
                    {
                        FillInDataToGridView(true);
                        cboCount.SelectedIndex = elevations.Count;
                    }
                    labNote.Visible = false;
                    break;
                case SlopeSelection.Slope:
                    if (slopes.Count != 0)
                    {
                        FillInDataToGridView(true);
                        btnSlope.PerformClick();
                        cboCount.SelectedIndex = slopes.Count;
                    }
                    labNote.Visible = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Copies list items into grid rows in order. With isInitialization it appends a row per
        /// item; otherwise it writes over rows already there. When the list is longer than the
        /// grid, indexing past the last row throws and the catch stops the loop. For example, 3
        /// items into 2 rows fill rows 0 and 1 only, and the list itself is unchanged.
        /// </summary>
        private void FillInDataToGridView(bool isInitialization)
        {
            int index = 0;
            switch (slopeSelection)
            {
                case SlopeSelection.Elevation:

                    foreach (var item in elevations)
                    {
                        try
                        {
                            if (isInitialization) dgvElevation.Rows.Add();
                            dgvElevation.Rows[index].Cells[0].Value = index + 1;
                            dgvElevation.Rows[index].Cells[1].Value = item.start;
                            dgvElevation.Rows[index].Cells[2].Value = item.elevation;
                            index++;
                        }
                        catch
                        {
                            break;
                        }
                    }
                    break;
                case SlopeSelection.Slope:

                    foreach (var item in slopes)
                    {
                        try
                        {
                            if (isInitialization) dgvSlope.Rows.Add();
                            dgvSlope.Rows[index].Cells[0].Value = index + 1;
                            dgvSlope.Rows[index].Cells[1].Value = item.start;
                            dgvSlope.Rows[index].Cells[2].Value = item.end;
                            dgvSlope.Rows[index].Cells[3].Value = item.slope;
                            index++;
                        }
                        catch
                        {
                            break;
                        }

                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Adds the values 0 to 50 so each item's index equals its value, which lets the code use
        /// SelectedIndex as the row count.
        /// </summary>
        private void ConfigureCboCount()
        {
            cboCount.Items.Clear();
            for (int i = 0; i <= 50; i++)
            {
                cboCount.Items.Insert(i, i);
            }
        }

        /// <summary>
        /// when click btnElevation or btnSlope , need to anchor cboCount's item
        /// </summary>
        public void AnchorCboBoxSelectedIndex()
        {
            // Selecting the index equal to the list size rebuilds the grid through
            // cboCount_SelectedIndexChanged; a null or empty list leaves the selection as it is.
            switch (slopeSelection)
            {
                case SlopeSelection.Elevation:
                    if (elevations != null && elevations.Count > 0)
                    {
                        cboCount.SelectedIndex = elevations.Count;
                    }
                    break;
                case SlopeSelection.Slope:
                    if (slopes != null && slopes.Count > 0)
                    {
                        cboCount.SelectedIndex = slopes.Count;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Both mode buttons share this handler. The pressed one turns pink and the other white,
        /// the matching panel and note are shown, and the count box is set to the number of rows
        /// the newly shown grid already has.
        /// </summary>
        private void btns_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            btn.BackColor = Color.FromArgb(255, 128, 128);

            if (btn == btnElevation)
            {
                slopeSelection = SlopeSelection.Elevation;
                btnSlope.BackColor = Color.White;
                panel2.Visible = true;
                panel4.Visible = false;
                labNote.Visible = false;
                cboCount.Text = dgvElevation.RowCount.ToString();
            }
            else
            {
                slopeSelection = SlopeSelection.Slope;
                btnElevation.BackColor = Color.White;
                panel4.Visible = true;
                panel2.Visible = false;
                labNote.Visible = true;
                cboCount.Text = dgvSlope.RowCount.ToString();
            }

            /* anchor cboCount's item*/
            AnchorCboBoxSelectedIndex();

            // Writes the list of the new mode over its grid's rows so values kept in the list
            // reappear.
            FillInDataToGridView(false);

        }

        /// <summary>
        /// Rebuilds the current grid to the chosen size while keeping entered values. Rows are
        /// first harvested into the list; a row with an empty or non-numeric cell throws and is
        /// dropped by the empty catch. Example: two filled rows and a count of 3 give rows 1 to 3,
        /// with row 1's start fixed at 0, rows 1 and 2 refilled from the list and row 3 blank.
        /// </summary>
        private void cboCount_SelectedIndexChanged(object sender, EventArgs e)
        {
            /* selected index of index from cboCount */
            int count = ((ComboBox)sender).SelectedIndex;

            switch (slopeSelection)
            {
                case SlopeSelection.Elevation:
                    elevations.Clear();
                    foreach (DataGridViewRow item in dgvElevation.Rows)
                    {
                        try
                        {
                            double start = double.Parse(item.Cells[1].Value.ToString());
                            double elevation = double.Parse(item.Cells[2].Value.ToString());
                            Elevation eleva = new Elevation(start, elevation);
                            elevations.Add(eleva);
                        }
                        catch { }

                    }
                    dgvElevation.Rows.Clear();

                    if (count > 0)
                    {
                        for (int index = 1; index <= count; index++)
                        {
                            dgvElevation.Rows.Add();
                            dgvElevation.Rows[index - 1].Cells[0].Value = index;
                        }

                        // The first row's start is pinned to 0 and made read-only.
                        dgvElevation.Rows[0].Cells[1].Value = 0;
                        dgvElevation.Rows[0].Cells[1].ReadOnly = true;
                    }

                    FillInDataToGridView(false);

                    break;
                case SlopeSelection.Slope:
                    slopes.Clear();
                    foreach (DataGridViewRow item in dgvSlope.Rows)
                    {

                        try
                        {
                            double start = double.Parse(item.Cells[1].Value.ToString());
                            double end = double.Parse(item.Cells[2].Value.ToString());
                            double slope = double.Parse(item.Cells[3].Value.ToString());
                            Slope slop = new Slope(start, end, slope);
                            slopes.Add(slop);


                        }
                        catch { }
                    }
                    dgvSlope.Rows.Clear();

                    if (count > 0)
                    {
                        for (int index = 1; index <= count; index++)
                        {
                            dgvSlope.Rows.Add();
                            dgvSlope.Rows[index - 1].Cells[0].Value = index;
                            // New slope rows default their grade to 0, while start and end stay
                            // empty until filled in.
                            dgvSlope.Rows[index - 1].Cells[3].Value = 0;
                        }

                        dgvSlope.Rows[0].Cells[1].Value = 0;
                        dgvSlope.Rows[0].Cells[1].ReadOnly = true;
                    }

                    FillInDataToGridView(false);

                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Backs up and empties both lists, then rebuilds the list of the current mode from every
        /// grid row. Unlike the count handler, a single empty or non-numeric cell here throws into
        /// the outer catch, which shows an error and calls recovery.
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            /* Backup for recovery. */
            elevations.ForEach(i => elevations_temp.Add(i));
            elevations.Clear();

            slopes.ForEach(i => slopes_temp.Add(i));

            slopes.Clear();

            // A count of zero closes the form without parsing the grid or assigning anything to
            // the parent.
            if (cboCount.SelectedIndex == 0)
            {
                this.Close();
                return;
            }

            try
            {
                switch (slopeSelection)
                {
                    case SlopeSelection.Elevation:

                        foreach (DataGridViewRow item in dgvElevation.Rows)
                        {
                            double start = double.Parse(item.Cells[1].Value.ToString());
                            double elevation = double.Parse(item.Cells[2].Value.ToString());
                            Elevation eleva = new Elevation(start, elevation);
                            elevations.Add(eleva);
                        }

                        // Guards against a grid with no rows.
                        if (elevations.Count == 0)
                        {
                            string msg = userUICulture == @"zh-TW" ? "您尚未新增任何資料" : "No data is filled in.";
                            MessageBox.Show(msg);
                            return;
                        }

                        if (selectedLeft)
                            parent.elevationLeft = elevations;
                        else
                            parent.elevationRight = elevations;

                        // Elevation and slope input exclude each other, so storing points clears
                        // the slope segments of both sides.
                        parent.slopeLeft.Clear();
                        parent.slopeRight.Clear();

                        parent.slopeSelection = slopeSelection;

                        break;
                    case SlopeSelection.Slope:

                        // Segments must run in order without overlap and stay within alen. With
                        // alen "10", rows (0, 3), (3, 7) and (6, 9) fail on the third row because
                        // 6 is below the previous end of 7, while (7, 12) would fail the length
                        // check instead. The first failing row returns before later rows are read.
                        // If alen is not a number, its parse throws into the general catch.
                        double previousEnd = 0;
                        foreach (DataGridViewRow item in dgvSlope.Rows)
                        {
                            double start = double.Parse(item.Cells[1].Value.ToString());
                            double end = double.Parse(item.Cells[2].Value.ToString());
                            double slope = double.Parse(item.Cells[3].Value.ToString());

                            /* END must be larger than START */
                            if (start >= end)
                            {
                                string msg = userUICulture == @"zh-TW" ? "終點要 > 並且 ≠ 起點" : "End point must be more than 0km.";
                                MessageBox.Show(msg);
                                recovery();
                                return;
                            }
                            /* START must be larger or equal */
                            if (start < previousEnd)
                            {
                                string msg = userUICulture == @"zh-TW" ? "起點要 > 或 = 前一坡度路段終點" : "Initial point must be more than or equal to end point of previous side bay.";
                                MessageBox.Show(msg);
                                recovery();
                                return;
                            }
                            previousEnd = end;
                            /* START & END must be smaller than or equal to Length */
                            if (start > double.Parse(alen) || end > double.Parse(alen))
                            {
                                string msg = userUICulture == @"zh-TW" ? "坡度路段設定超出節線長度" : "Setting of grade segments is out of the link.";
                                MessageBox.Show(msg);
                                recovery();
                                return;
                            }

                            /* roundup */
                            start = Math.Round(start, 2, MidpointRounding.AwayFromZero);
                            end = Math.Round(end, 2, MidpointRounding.AwayFromZero);
                            slope = Math.Round(slope, 1, MidpointRounding.AwayFromZero);

                            // Rounding comes after the checks, so they use the values as entered;
                            // for example, a grade of 1.25 is stored as 1.3.
                            Slope sl = new Slope(start, end, slope);
                            slopes.Add(sl);
                        }

                        if (slopes.Count == 0)
                        {
                            string msg = userUICulture == @"zh-TW" ? "您尚未新增任何資料" : "No data is filled in.";
                            MessageBox.Show(msg);
                            return;
                        }

                        if (selectedLeft)
                            parent.slopeLeft = slopes;
                        else
                            parent.slopeRight = slopes;

                        // Storing segments clears the elevation points of both sides.
                        parent.elevationLeft.Clear();
                        parent.elevationRight.Clear();

                        parent.slopeSelection = slopeSelection;
                        break;
                    default:
                        break;
                }
            }
            catch
            {
                // Any parse failure, in a grid cell or in alen, ends here.
                string msg = userUICulture == @"zh-TW" ? "輸入欄位有誤,請檢查資料是否正確!" : "Please check the advance setting.";
                MessageBox.Show(msg);
                recovery();
                return;
            }


            this.Close();
        }

        /// <summary>
        /// Puts the backups taken at confirm into the parent's slope and elevation lists for the
        /// selected side and back into this form's fields. It then starts fresh backup lists, so
        /// the restored lists are not reused as the next backup.
        /// </summary>
        private void recovery()
        {
            if (selectedLeft)
            {
                parent.slopeLeft = slopes_temp;
                parent.elevationLeft = elevations_temp;
            }
            else
            {
                parent.slopeRight = slopes_temp;
                parent.elevationRight = elevations_temp;
            }
            slopes = slopes_temp;
            elevations = elevations_temp;
            slopes_temp = new List<Slope>();
            elevations_temp = new List<Elevation>();
        }

        private IContainer components = null;

        /// <summary>
        /// Disposes the designer components, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The column order fixes the cell indexes used elsewhere: 0 is the
        /// row number, 1 the start, 2 the end or elevation, and 3 the grade. Start and end columns
        /// take values up to 20 with two decimals, the grade column -15 to 15 with one decimal, and
        /// the elevation column values up to 4000.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Selection4));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.btnElevation = new Button();
            this.btnSlope = new Button();
            this.panel1 = new Panel();
            this.labNote = new Label();
            this.panel4 = new Panel();
            this.dgvSlope = new DataGridView();
            this.panel2 = new Panel();
            this.dgvElevation = new DataGridView();
            this.cboCount = new ComboBox();
            this.label2 = new Label();
            this.btnConfirm = new Button();
            this.colNo = new DataGridViewTextBoxColumn();
            this.Column1 = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.Column2 = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.Column3 = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewNumericUpDownColumn2 = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.dataGridViewNumericUpDownColumn3 = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            ((ISupportInitialize)(this.dgvSlope)).BeginInit();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.dgvElevation)).BeginInit();
            this.SuspendLayout();
            // 
            // btnElevation
            // 
            this.btnElevation.BackColor = Color.FromArgb(255, 128, 128);
            resources.ApplyResources(this.btnElevation, "btnElevation");
            this.btnElevation.Name = "btnElevation";
            this.btnElevation.Tag = "Press";
            this.btnElevation.UseVisualStyleBackColor = false;
            this.btnElevation.Click += new EventHandler(this.btns_Click);
            // 
            // btnSlope
            // 
            this.btnSlope.BackColor = Color.White;
            resources.ApplyResources(this.btnSlope, "btnSlope");
            this.btnSlope.Name = "btnSlope";
            this.btnSlope.UseVisualStyleBackColor = false;
            this.btnSlope.Click += new EventHandler(this.btns_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labNote);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.cboCount);
            this.panel1.Controls.Add(this.label2);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // labNote
            // 
            resources.ApplyResources(this.labNote, "labNote");
            this.labNote.ForeColor = Color.Red;
            this.labNote.Name = "labNote";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.dgvSlope);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // dgvSlope
            // 
            this.dgvSlope.AllowUserToAddRows = false;
            this.dgvSlope.AllowUserToResizeColumns = false;
            this.dgvSlope.AllowUserToResizeRows = false;
            this.dgvSlope.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSlope.Columns.AddRange(new DataGridViewColumn[] {
            this.colNo,
            this.Column1,
            this.Column2,
            this.Column3});
            resources.ApplyResources(this.dgvSlope, "dgvSlope");
            this.dgvSlope.Name = "dgvSlope";
            this.dgvSlope.RowHeadersVisible = false;
            this.dgvSlope.RowTemplate.Height = 24;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgvElevation);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // dgvElevation
            // 
            this.dgvElevation.AllowUserToAddRows = false;
            this.dgvElevation.AllowUserToDeleteRows = false;
            this.dgvElevation.AllowUserToResizeColumns = false;
            this.dgvElevation.AllowUserToResizeRows = false;
            this.dgvElevation.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvElevation.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewNumericUpDownColumn2,
            this.dataGridViewNumericUpDownColumn3});
            resources.ApplyResources(this.dgvElevation, "dgvElevation");
            this.dgvElevation.Name = "dgvElevation";
            this.dgvElevation.RowHeadersVisible = false;
            this.dgvElevation.RowTemplate.Height = 24;
            // 
            // cboCount
            // 
            this.cboCount.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboCount.FormattingEnabled = true;
            resources.ApplyResources(this.cboCount, "cboCount");
            this.cboCount.Name = "cboCount";
            this.cboCount.SelectedIndexChanged += new EventHandler(this.cboCount_SelectedIndexChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // btnConfirm
            // 
            resources.ApplyResources(this.btnConfirm, "btnConfirm");
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.UseVisualStyleBackColor = true;
            this.btnConfirm.Click += new EventHandler(this.btnConfirm_Click);
            // 
            // colNo
            // 
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colNo.DefaultCellStyle = dataGridViewCellStyle1;
            this.colNo.FillWeight = 78.17261F;
            resources.ApplyResources(this.colNo, "colNo");
            this.colNo.Name = "colNo";
            this.colNo.ReadOnly = true;
            this.colNo.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.DecimalPlaces = 2;
            resources.ApplyResources(this.Column1, "Column1");
            this.Column1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.Column1.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.Column1.Name = "Column1";
            this.Column1.Resizable = DataGridViewTriState.True;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column2.DecimalPlaces = 2;
            resources.ApplyResources(this.Column2, "Column2");
            this.Column2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.Column2.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.Column2.Name = "Column2";
            this.Column2.Resizable = DataGridViewTriState.True;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column3.DecimalPlaces = 1;
            resources.ApplyResources(this.Column3, "Column3");
            this.Column3.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.Column3.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.Column3.Minimum = new decimal(new int[] { 15, 0, 0, -2147483648 });
            this.Column3.Name = "Column3";
            this.Column3.Resizable = DataGridViewTriState.True;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTextBoxColumn1.FillWeight = 78.17261F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewNumericUpDownColumn2
            // 
            this.dataGridViewNumericUpDownColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewNumericUpDownColumn2.DecimalPlaces = 2;
            resources.ApplyResources(this.dataGridViewNumericUpDownColumn2, "dataGridViewNumericUpDownColumn2");
            this.dataGridViewNumericUpDownColumn2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.dataGridViewNumericUpDownColumn2.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.dataGridViewNumericUpDownColumn2.Name = "dataGridViewNumericUpDownColumn2";
            this.dataGridViewNumericUpDownColumn2.Resizable = DataGridViewTriState.True;
            // 
            // dataGridViewNumericUpDownColumn3
            // 
            this.dataGridViewNumericUpDownColumn3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.dataGridViewNumericUpDownColumn3, "dataGridViewNumericUpDownColumn3");
            this.dataGridViewNumericUpDownColumn3.Maximum = new decimal(new int[] { 4000, 0, 0, 0 });
            this.dataGridViewNumericUpDownColumn3.Name = "dataGridViewNumericUpDownColumn3";
            this.dataGridViewNumericUpDownColumn3.Resizable = DataGridViewTriState.True;
            // 
            // Selection4
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnElevation);
            this.Controls.Add(this.btnSlope);
            this.MaximizeBox = false;
            this.Name = "Selection4";
            this.ShowIcon = false;
            this.Load += new EventHandler(this.Selection4_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvSlope)).EndInit();
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvElevation)).EndInit();
            this.ResumeLayout(false);
        }

        private Button btnElevation;
        private Button btnSlope;
        private Panel panel1;
        private ComboBox cboCount;
        private Label label2;
        private Panel panel2;
        /// <summary>
        /// dgvSlope sits in panel4 and dgvElevation in panel2, so showing one panel and hiding the
        /// other switches which grid is visible.
        /// </summary>
        private DataGridView dgvSlope;
        private Panel panel4;
        private DataGridView dgvElevation;
        private Button btnConfirm;
        private Label labNote;
        private DataGridViewTextBoxColumn colNo;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn Column1;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn Column2;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn Column3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn dataGridViewNumericUpDownColumn2;
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn dataGridViewNumericUpDownColumn3;
    }
}
