/*
 * Dialog for editing one side's list of overtaking areas on a link for FrmComplicatedAnalysis. On
 * Load the grid is filled from areas, and cboCount sets how many rows exist and refills them. The
 * confirm button checks the start/end pairs against alen before storing the list on the parent's
 * left or right field. areas_temp backs up the list during confirmation, and recovery restores it
 * on failure.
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

    public class Selection2 : Form
    {
        private FrmComplicatedAnalysis parent;
        private IContainer components = null;
        private ComboBox cboCount;
        private Label label2;
        private Panel panel1;
        private DataGridView dgv;
        private Button btnConfirm;
        private DataGridViewTextBoxColumn colNo;
        private DataGridViewNumericUpDownColumn Column1;
        private DataGridViewNumericUpDownColumn Column2;
        private string userUICulture = Thread.CurrentThread.CurrentUICulture.Name;
        /// <summary>
        /// Working list. The four-argument constructor sets it to the caller's list reference, so
        /// clearing it clears that list.
        /// </summary>
        private List<OverTakeArea> areas = new List<OverTakeArea>();
        private List<OverTakeArea> areas_temp = new List<OverTakeArea>();
        private bool selectedLeft = false;
        private string alen = "";

        public Selection2()
        {
            this.InitializeComponent();
        }

        public Selection2(FrmComplicatedAnalysis parent, bool selectedLeft, string alen)
        {
            this.selectedLeft = selectedLeft;
            this.parent = parent;
            this.alen = alen;
            this.InitializeComponent();
        }

        public Selection2(FrmComplicatedAnalysis parent, bool selectedLeft, List<OverTakeArea> areas, string alen)
        {
            this.selectedLeft = selectedLeft;
            this.parent = parent;
            this.areas = areas;
            this.alen = alen;
            this.InitializeComponent();
        }

        /// <summary>
        /// Rebuilds areas from the rows in order, with cell 1 as start and cell 2 as end. Each area
        /// needs end &gt; start, a start no earlier than the previous area's end, and both ends
        /// within alen. Any failure, including an empty or unparsable cell, shows a message and
        /// calls recovery. Example with alen 2: (0,0.5),(0.5,1) passes because touching ends are
        /// allowed, while (0.8,0.6) fails.
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // Copy into the backup before clearing, because clearing areas also clears whichever
            // list it refers to.
            this.areas.ForEach(i => this.areas_temp.Add(i));
            this.areas.Clear();
            try
            {
                double previousEnd = 0.0;
                foreach (DataGridViewRow row in this.dgv.Rows)
                {
                    double startPoint = double.Parse(row.Cells[1].Value.ToString());
                    double endPoint = double.Parse(row.Cells[2].Value.ToString());
                    if (startPoint >= endPoint)
                    {
                        string message = (this.userUICulture == "zh-TW") ? "終點要 > 並且 ≠ 起點" : "End point must be more than 0km.";
                        MessageBox.Show(message);
                        this.recovery();
                        return;
                    }
                    if (startPoint < previousEnd)
                    {
                        string message = (this.userUICulture == "zh-TW") ? "起點要 > 或 = 前一超車區終點" : "Initial point must be more than or equal to end point of previous side bay.";
                        MessageBox.Show(message);
                        this.recovery();
                        return;
                    }
                    previousEnd = endPoint;
                    // alen is parsed again for each row; a non-numeric length throws into the
                    // catch block.
                    if ((startPoint > double.Parse(this.alen)) || (endPoint > double.Parse(this.alen)))
                    {
                        string message = (this.userUICulture == "zh-TW") ? "超車區設定超出節線長度" : "Setting of overtake areas is out of the link.";
                        MessageBox.Show(message);
                        this.recovery();
                        return;
                    }
                    OverTakeArea item = new OverTakeArea(startPoint, endPoint);
                    this.areas.Add(item);
                }
                // With no rows, only the message is shown; recovery is not called and the form
                // stays open.
                if (this.areas.Count == 0)
                {
                    string message = (this.userUICulture == "zh-TW") ? "您尚未新增任何資料" : "No data is filled in.";
                    MessageBox.Show(message);
                }
                else
                {
                    if (this.selectedLeft)
                    {
                        this.parent.overTakeAreaLeft = this.areas;
                    }
                    else
                    {
                        this.parent.overTakeAreaRight = this.areas;
                    }
                    this.areas_temp.Clear();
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
        /// Saves the grid's complete rows into areas, silently dropping rows that fail to parse. It
        /// then recreates SelectedIndex numbered rows and refills them from areas. Areas beyond the
        /// new row count are not shown.
        /// </summary>
        private void cboCount_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.areas.Clear();
            foreach (DataGridViewRow row in this.dgv.Rows)
            {
                try
                {
                    double startPoint = double.Parse(row.Cells[1].Value.ToString());
                    double endPoint = double.Parse(row.Cells[2].Value.ToString());
                    OverTakeArea item = new OverTakeArea(startPoint, endPoint);
                    this.areas.Add(item);
                    continue;
                }
                catch
                {
                    continue;
                }
            }

            this.dgv.Rows.Clear();
            int selectedIndex = ((ComboBox) sender).SelectedIndex;
            if (selectedIndex > 0)
            {
                for (int i = 1; i <= selectedIndex; i++)
                {
                    this.dgv.Rows.Add();
                    this.dgv.Rows[i - 1].Cells[0].Value = i;
                }
            }
            this.FillInDataToGridView(false);
        }

        /// <summary>
        /// Writes areas into the grid in order, adding a row per area only when inInitialization is
        /// true. Otherwise it stops at the first area with no existing row, because Rows[index]
        /// throws and the catch breaks the loop.
        /// </summary>
        private void FillInDataToGridView(bool inInitialization)
        {
            int index = 0;
            foreach (OverTakeArea area in this.areas)
            {
                try
                {
                    if (inInitialization)
                        this.dgv.Rows.Add();
                    this.dgv.Rows[index].Cells[0].Value = index + 1;
                    this.dgv.Rows[index].Cells[1].Value = area.startPoint;
                    this.dgv.Rows[index].Cells[2].Value = area.endPoint;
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Selection2));
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            this.cboCount = new ComboBox();
            this.label2 = new Label();
            this.panel1 = new Panel();
            this.dgv = new DataGridView();
            this.btnConfirm = new Button();
            this.colNo = new DataGridViewTextBoxColumn();
            this.Column1 = new DataGridViewNumericUpDownColumn();
            this.Column2 = new DataGridViewNumericUpDownColumn();
            this.panel1.SuspendLayout();
            ((ISupportInitialize) this.dgv).BeginInit();
            base.SuspendLayout();
            this.cboCount.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboCount.FormattingEnabled = true;
            this.cboCount.Items.AddRange(new object[] { resources.GetString("cboCount.Items"), resources.GetString("cboCount.Items1"), resources.GetString("cboCount.Items2"), resources.GetString("cboCount.Items3"), resources.GetString("cboCount.Items4"), resources.GetString("cboCount.Items5") });
            resources.ApplyResources(this.cboCount, "cboCount");
            this.cboCount.Name = "cboCount";
            this.cboCount.SelectedIndexChanged += new EventHandler(this.cboCount_SelectedIndexChanged);
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.panel1.Controls.Add(this.dgv);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeColumns = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new DataGridViewColumn[] { this.colNo, this.Column1, this.Column2 });
            resources.ApplyResources(this.dgv, "dgv");
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 24;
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
            this.Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.DecimalPlaces = 2;
            resources.ApplyResources(this.Column1, "Column1");
            this.Column1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.Column1.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.Column1.Name = "Column1";
            this.Column1.Resizable = DataGridViewTriState.True;
            this.Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column2.DecimalPlaces = 2;
            resources.ApplyResources(this.Column2, "Column2");
            this.Column2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.Column2.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.Column2.Name = "Column2";
            this.Column2.Resizable = DataGridViewTriState.True;
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.btnConfirm);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.cboCount);
            base.Controls.Add(this.label2);
            this.MaximizeBox = false;
            base.Name = "Selection2";
            this.ShowIcon = false;
            base.Load += new EventHandler(this.Selection2_Load);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize) this.dgv).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Undo for a failed confirm. It restores the backup to the parent's chosen side, makes it
        /// the working list and starts a new empty backup.
        /// </summary>
        private void recovery()
        {
            if (this.selectedLeft)
                this.parent.overTakeAreaLeft = this.areas_temp;
            else
                this.parent.overTakeAreaRight = this.areas_temp;
            this.areas = this.areas_temp;
            this.areas_temp = new List<OverTakeArea>();
        }

        /// <summary>
        /// When areas were given, adds and fills their rows, then selects the matching count, which
        /// runs cboCount_SelectedIndexChanged to rebuild the same rows. cboCount has six items, so
        /// with more than five areas, setting SelectedIndex throws.
        /// </summary>
        private void Selection2_Load(object sender, EventArgs e)
        {
            if (this.areas.Count != 0)
            {
                this.FillInDataToGridView(true);
                this.cboCount.SelectedIndex = this.areas.Count;
            }
        }
    }
}
