namespace PRITAZA
{
    partial class FrmSelectionDialog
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
            this.lblTitle = new System.Windows.Forms.Label();
            this.rdoSimpleMode = new System.Windows.Forms.RadioButton();
            this.rdoComplicatedMode = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(20, 15);
            this.lblTitle.Text = "請選擇分析模式：";
            this.lblTitle.Name = "lblTitle";
            // 
            // rdoSimpleMode
            // 
            this.rdoSimpleMode.AutoSize = true;
            this.rdoSimpleMode.Checked = true;
            this.rdoSimpleMode.Location = new System.Drawing.Point(40, 45);
            this.rdoSimpleMode.Text = "簡易模式(公式分析)";
            this.rdoSimpleMode.Name = "rdoSimpleMode";
            // 
            // rdoComplicatedMode
            // 
            this.rdoComplicatedMode.AutoSize = true;
            this.rdoComplicatedMode.Location = new System.Drawing.Point(40, 75);
            this.rdoComplicatedMode.Text = "複合模式(HTSS 模擬分析)";
            this.rdoComplicatedMode.Name = "rdoComplicatedMode";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(200, 110);
            this.btnOK.Size = new System.Drawing.Size(90, 30);
            this.btnOK.Text = "確定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FrmSelectionDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(310, 155);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "雙車道郊區公路分析程式";
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.rdoComplicatedMode);
            this.Controls.Add(this.rdoSimpleMode);
            this.Controls.Add(this.lblTitle);
            this.Name = "FrmSelectionDialog";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.RadioButton rdoSimpleMode;
        private System.Windows.Forms.RadioButton rdoComplicatedMode;
        private System.Windows.Forms.Button btnOK;
    }
}
