using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PRITAZA
{
    public class Selection4 : Form
    {
        /* Variable */
        string userUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;

        SlopeSelection slopeSelection = SlopeSelection.Elevation;
        bool selectedLeft = true;

        /* Saving elevations and slopes temporarily. e.g. MERGE, CANCEL, etc. */
        List<Elevation> elevations = new List<Elevation>();
        List<Slope> slopes = new List<Slope>();
        List<Slope> slopes_temp = new List<Slope>();
        List<Elevation> elevations_temp = new List<Elevation>();

        /* declare length */
        string alen = "";

        /* from FrmComplicatedAnalysis */
        FrmComplicatedAnalysis parent;

        public Selection4()
        {
            InitializeComponent();
            panel4.Visible = false;
        }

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
                        btn2.PerformClick();
                        cboCount.SelectedIndex = slopes.Count;
                    }
                    labNote.Visible = true;
                    break;
                default:
                    break;
            }
        }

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
                            if (isInitialization) dgv2.Rows.Add();
                            dgv2.Rows[index].Cells[0].Value = index + 1;
                            dgv2.Rows[index].Cells[1].Value = item.start;
                            dgv2.Rows[index].Cells[2].Value = item.elevation;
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
                            if (isInitialization) dgv1.Rows.Add();
                            dgv1.Rows[index].Cells[0].Value = index + 1;
                            dgv1.Rows[index].Cells[1].Value = item.start;
                            dgv1.Rows[index].Cells[2].Value = item.end;
                            dgv1.Rows[index].Cells[3].Value = item.slope;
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

        private void ConfigureCboCount()
        {
            cboCount.Items.Clear();
            for (int i = 0; i <= 50; i++)
            {
                cboCount.Items.Insert(i, i);
            }
        }

        /// <summary>
        /// when click btn1 or btn2 , need to anchor cboCount's item
        /// </summary>
        public void AnchorCboBoxSelectedIndex()
        {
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

        private void btns_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            btn.BackColor = Color.FromArgb(255, 128, 128);

            if (btn == btn1)
            {
                slopeSelection = SlopeSelection.Elevation;
                btn2.BackColor = Color.White;
                panel2.Visible = true;
                panel4.Visible = false;
                labNote.Visible = false;
                cboCount.Text = dgv2.RowCount.ToString();
            }
            else
            {
                slopeSelection = SlopeSelection.Slope;
                btn1.BackColor = Color.White;
                panel4.Visible = true;
                panel2.Visible = false;
                labNote.Visible = true;
                cboCount.Text = dgv1.RowCount.ToString();
            }

            /* anchor cboCount's item*/
            AnchorCboBoxSelectedIndex();

            FillInDataToGridView(false);

        }

        private void cboCount_SelectedIndexChanged(object sender, EventArgs e)
        {
            /* selected index of index from cboCount */
            int count = ((ComboBox)sender).SelectedIndex;

            switch (slopeSelection)
            {
                case SlopeSelection.Elevation:
                    elevations.Clear();
                    foreach (DataGridViewRow item in dgv2.Rows)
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
                    dgv2.Rows.Clear();

                    if (count > 0)
                    {
                        for (int index = 1; index <= count; index++)
                        {
                            dgv2.Rows.Add();
                            dgv2.Rows[index - 1].Cells[0].Value = index;
                        }

                        dgv2.Rows[0].Cells[1].Value = 0;
                        dgv2.Rows[0].Cells[1].ReadOnly = true;
                    }

                    FillInDataToGridView(false);

                    break;
                case SlopeSelection.Slope:
                    slopes.Clear();
                    foreach (DataGridViewRow item in dgv1.Rows)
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
                    dgv1.Rows.Clear();

                    if (count > 0)
                    {
                        for (int index = 1; index <= count; index++)
                        {
                            dgv1.Rows.Add();
                            dgv1.Rows[index - 1].Cells[0].Value = index;
                            dgv1.Rows[index - 1].Cells[3].Value = 0;
                        }

                        dgv1.Rows[0].Cells[1].Value = 0;
                        dgv1.Rows[0].Cells[1].ReadOnly = true;
                    }

                    FillInDataToGridView(false);

                    break;
                default:
                    break;
            }
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            /* Backup for recovery. */
            elevations.ForEach(i => elevations_temp.Add(i));
            elevations.Clear();

            slopes.ForEach(i => slopes_temp.Add(i));

            slopes.Clear();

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

                        foreach (DataGridViewRow item in dgv2.Rows)
                        {
                            double start = double.Parse(item.Cells[1].Value.ToString());
                            double elevation = double.Parse(item.Cells[2].Value.ToString());
                            Elevation eleva = new Elevation(start, elevation);
                            elevations.Add(eleva);
                        }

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

                        parent.slopeLeft.Clear();
                        parent.slopeRight.Clear();

                        parent.slopeSelection = slopeSelection;

                        break;
                    case SlopeSelection.Slope:

                        double previousEnd = 0;
                        foreach (DataGridViewRow item in dgv1.Rows)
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
                string msg = userUICulture == @"zh-TW" ? "輸入欄位有誤,請檢查資料是否正確!" : "Please check the advance setting.";
                MessageBox.Show(msg);
                recovery();
                return;
            }


            this.Close();
        }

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

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Selection4));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.btn1 = new Button();
            this.btn2 = new Button();
            this.panel1 = new Panel();
            this.labNote = new Label();
            this.panel4 = new Panel();
            this.dgv1 = new DataGridView();
            this.panel2 = new Panel();
            this.dgv2 = new DataGridView();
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
            ((ISupportInitialize)(this.dgv1)).BeginInit();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.dgv2)).BeginInit();
            this.SuspendLayout();
            // 
            // btn1
            // 
            this.btn1.BackColor = Color.FromArgb(255, 128, 128);
            resources.ApplyResources(this.btn1, "btn1");
            this.btn1.Name = "btn1";
            this.btn1.Tag = "Press";
            this.btn1.UseVisualStyleBackColor = false;
            this.btn1.Click += new EventHandler(this.btns_Click);
            // 
            // btn2
            // 
            this.btn2.BackColor = Color.White;
            resources.ApplyResources(this.btn2, "btn2");
            this.btn2.Name = "btn2";
            this.btn2.UseVisualStyleBackColor = false;
            this.btn2.Click += new EventHandler(this.btns_Click);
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
            this.panel4.Controls.Add(this.dgv1);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // dgv1
            // 
            this.dgv1.AllowUserToAddRows = false;
            this.dgv1.AllowUserToResizeColumns = false;
            this.dgv1.AllowUserToResizeRows = false;
            this.dgv1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv1.Columns.AddRange(new DataGridViewColumn[] {
            this.colNo,
            this.Column1,
            this.Column2,
            this.Column3});
            resources.ApplyResources(this.dgv1, "dgv1");
            this.dgv1.Name = "dgv1";
            this.dgv1.RowHeadersVisible = false;
            this.dgv1.RowTemplate.Height = 24;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgv2);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // dgv2
            // 
            this.dgv2.AllowUserToAddRows = false;
            this.dgv2.AllowUserToDeleteRows = false;
            this.dgv2.AllowUserToResizeColumns = false;
            this.dgv2.AllowUserToResizeRows = false;
            this.dgv2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv2.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewNumericUpDownColumn2,
            this.dataGridViewNumericUpDownColumn3});
            resources.ApplyResources(this.dgv2, "dgv2");
            this.dgv2.Name = "dgv2";
            this.dgv2.RowHeadersVisible = false;
            this.dgv2.RowTemplate.Height = 24;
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
            this.Controls.Add(this.btn1);
            this.Controls.Add(this.btn2);
            this.MaximizeBox = false;
            this.Name = "Selection4";
            this.ShowIcon = false;
            this.Load += new EventHandler(this.Selection4_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((ISupportInitialize)(this.dgv1)).EndInit();
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.dgv2)).EndInit();
            this.ResumeLayout(false);
        }

        private Button btn1;
        private Button btn2;
        private Panel panel1;
        private ComboBox cboCount;
        private Label label2;
        private Panel panel2;
        private DataGridView dgv1;
        private Panel panel4;
        private DataGridView dgv2;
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
