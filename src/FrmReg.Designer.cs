namespace Select
{
    partial class FrmReg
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

        private void InitializeComponent()
        {
            this.lbMNum = new System.Windows.Forms.Label();
            this.txtMNum = new System.Windows.Forms.TextBox();
            this.lbSN = new System.Windows.Forms.Label();
            this.txtSN = new System.Windows.Forms.TextBox();
            this.btnReg = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbMNum
            // 
            this.lbMNum.AutoSize = true;
            this.lbMNum.Location = new System.Drawing.Point(20, 24);
            this.lbMNum.Name = "lbMNum";
            this.lbMNum.Size = new System.Drawing.Size(53, 12);
            this.lbMNum.TabIndex = 0;
            this.lbMNum.Text = "机器码：";
            // 
            // txtMNum
            // 
            this.txtMNum.Location = new System.Drawing.Point(100, 20);
            this.txtMNum.Name = "txtMNum";
            this.txtMNum.ReadOnly = true;
            this.txtMNum.Size = new System.Drawing.Size(200, 21);
            this.txtMNum.TabIndex = 1;
            // 
            // lbSN
            // 
            this.lbSN.AutoSize = true;
            this.lbSN.Location = new System.Drawing.Point(20, 54);
            this.lbSN.Name = "lbSN";
            this.lbSN.Size = new System.Drawing.Size(53, 12);
            this.lbSN.TabIndex = 0;
            this.lbSN.Text = "注册码：";
            // 
            // txtSN
            // 
            this.txtSN.Location = new System.Drawing.Point(100, 50);
            this.txtSN.Name = "txtSN";
            this.txtSN.Size = new System.Drawing.Size(200, 21);
            this.txtSN.TabIndex = 2;
            // 
            // btnReg
            // 
            this.btnReg.Location = new System.Drawing.Point(225, 85);
            this.btnReg.Name = "btnReg";
            this.btnReg.Size = new System.Drawing.Size(75, 23);
            this.btnReg.TabIndex = 3;
            this.btnReg.Text = "注册";
            this.btnReg.UseVisualStyleBackColor = true;
            this.btnReg.Click += new System.EventHandler(this.btnReg_Click);
            // 
            // FrmReg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 125);
            this.Controls.Add(this.btnReg);
            this.Controls.Add(this.txtSN);
            this.Controls.Add(this.lbSN);
            this.Controls.Add(this.txtMNum);
            this.Controls.Add(this.lbMNum);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmReg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "注册";
            this.Load += new System.EventHandler(this.FrmReg_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lbMNum;
        private System.Windows.Forms.TextBox txtMNum;
        private System.Windows.Forms.Label lbSN;
        private System.Windows.Forms.TextBox txtSN;
        private System.Windows.Forms.Button btnReg;
    }
}
