namespace PRITAZA
{
    partial class FrmShowAnalysisList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.colN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInput1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOutput1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInput2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOutput2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvList
            // 
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colN,
            this.colInput1,
            this.colOutput1,
            this.colInput2,
            this.colOutput2});
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.Name = "dgvList";
            // 
            // colN
            // 
            this.colN.HeaderText = "N";
            this.colN.Name = "colN";
            // 
            // colInput1
            // 
            this.colInput1.HeaderText = "方向1輸入流率";
            this.colInput1.Name = "colInput1";
            // 
            // colOutput1
            // 
            this.colOutput1.HeaderText = "方向1輸出流率";
            this.colOutput1.Name = "colOutput1";
            // 
            // colInput2
            // 
            this.colInput2.HeaderText = "方向2輸入流率";
            this.colInput2.Name = "colInput2";
            // 
            // colOutput2
            // 
            this.colOutput2.HeaderText = "方向2輸出流率";
            this.colOutput2.Name = "colOutput2";
            // 
            // FrmShowAnalysisList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 420);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "容量搜尋明細";
            this.Controls.Add(this.dgvList);
            this.Name = "FrmShowAnalysisList";
            this.dgvList.ResumeLayout(false);
            this.dgvList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.DataGridViewTextBoxColumn colN;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInput1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOutput1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInput2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOutput2;
    }
}
