namespace Select
{
    partial class FrmServer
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
            this.components = new System.ComponentModel.Container();
            this.lbName = new System.Windows.Forms.Label();
            this.cboName = new System.Windows.Forms.ComboBox();
            this.lbType = new System.Windows.Forms.Label();
            this.cboType = new System.Windows.Forms.ComboBox();
            this.lbServer = new System.Windows.Forms.Label();
            this.txtServer = new System.Windows.Forms.TextBox();
            this.lbDB = new System.Windows.Forms.Label();
            this.txtDB = new System.Windows.Forms.TextBox();
            this.lbUid = new System.Windows.Forms.Label();
            this.txtUid = new System.Windows.Forms.TextBox();
            this.lbPwd = new System.Windows.Forms.Label();
            this.txtPwd = new System.Windows.Forms.TextBox();
            this.lbColor = new System.Windows.Forms.Label();
            this.cboColor = new System.Windows.Forms.ComboBox();
            this.lbSet = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Location = new System.Drawing.Point(20, 24);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(65, 12);
            this.lbName.TabIndex = 0;
            this.lbName.Text = "方案名称：";
            // 
            // cboName
            // 
            this.cboName.FormattingEnabled = true;
            this.cboName.Location = new System.Drawing.Point(100, 20);
            this.cboName.Name = "cboName";
            this.cboName.Size = new System.Drawing.Size(200, 21);
            this.cboName.TabIndex = 1;
            this.cboName.SelectedIndexChanged += new System.EventHandler(this.cboName_SelectedIndexChanged);
            // 
            // lbType
            // 
            this.lbType.AutoSize = true;
            this.lbType.Location = new System.Drawing.Point(20, 54);
            this.lbType.Name = "lbType";
            this.lbType.Size = new System.Drawing.Size(77, 12);
            this.lbType.TabIndex = 0;
            this.lbType.Text = "服务器类型：";
            // 
            // cboType
            // 
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.FormattingEnabled = true;
            this.cboType.Items.AddRange(new object[] {
            "MSSQL",
            "MySQL"});
            this.cboType.Location = new System.Drawing.Point(100, 50);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(200, 21);
            this.cboType.TabIndex = 2;
            // 
            // lbServer
            // 
            this.lbServer.AutoSize = true;
            this.lbServer.Location = new System.Drawing.Point(20, 84);
            this.lbServer.Name = "lbServer";
            this.lbServer.Size = new System.Drawing.Size(53, 12);
            this.lbServer.TabIndex = 0;
            this.lbServer.Text = "服务器：";
            // 
            // txtServer
            // 
            this.txtServer.Location = new System.Drawing.Point(100, 80);
            this.txtServer.Name = "txtServer";
            this.txtServer.Size = new System.Drawing.Size(200, 21);
            this.txtServer.TabIndex = 3;
            // 
            // lbDB
            // 
            this.lbDB.AutoSize = true;
            this.lbDB.Location = new System.Drawing.Point(20, 114);
            this.lbDB.Name = "lbDB";
            this.lbDB.Size = new System.Drawing.Size(53, 12);
            this.lbDB.TabIndex = 0;
            this.lbDB.Text = "数据库：";
            // 
            // txtDB
            // 
            this.txtDB.Location = new System.Drawing.Point(100, 110);
            this.txtDB.Name = "txtDB";
            this.txtDB.Size = new System.Drawing.Size(200, 21);
            this.txtDB.TabIndex = 4;
            // 
            // lbUid
            // 
            this.lbUid.AutoSize = true;
            this.lbUid.Location = new System.Drawing.Point(20, 144);
            this.lbUid.Name = "lbUid";
            this.lbUid.Size = new System.Drawing.Size(53, 12);
            this.lbUid.TabIndex = 0;
            this.lbUid.Text = "用户名：";
            // 
            // txtUid
            // 
            this.txtUid.Location = new System.Drawing.Point(100, 140);
            this.txtUid.Name = "txtUid";
            this.txtUid.Size = new System.Drawing.Size(200, 21);
            this.txtUid.TabIndex = 5;
            // 
            // lbPwd
            // 
            this.lbPwd.AutoSize = true;
            this.lbPwd.Location = new System.Drawing.Point(20, 174);
            this.lbPwd.Name = "lbPwd";
            this.lbPwd.Size = new System.Drawing.Size(41, 12);
            this.lbPwd.TabIndex = 0;
            this.lbPwd.Text = "密码：";
            // 
            // txtPwd
            // 
            this.txtPwd.Location = new System.Drawing.Point(100, 170);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.Size = new System.Drawing.Size(200, 21);
            this.txtPwd.TabIndex = 6;
            // 
            // lbColor
            // 
            this.lbColor.AutoSize = true;
            this.lbColor.Location = new System.Drawing.Point(20, 204);
            this.lbColor.Name = "lbColor";
            this.lbColor.Size = new System.Drawing.Size(65, 12);
            this.lbColor.TabIndex = 0;
            this.lbColor.Text = "颜色方案：";
            // 
            // cboColor
            // 
            this.cboColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboColor.FormattingEnabled = true;
            this.cboColor.Items.AddRange(new object[] {
            "",
            "YellowGreen",
            "LightGreen",
            "LightPink",
            "SkyBlue",
            "Violet"});
            this.cboColor.Location = new System.Drawing.Point(100, 200);
            this.cboColor.Name = "cboColor";
            this.cboColor.Size = new System.Drawing.Size(200, 21);
            this.cboColor.TabIndex = 7;
            // 
            // lbSet
            // 
            this.lbSet.AutoSize = true;
            this.lbSet.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.lbSet.ForeColor = System.Drawing.Color.Blue;
            this.lbSet.Location = new System.Drawing.Point(100, 235);
            this.lbSet.Name = "lbSet";
            this.lbSet.Size = new System.Drawing.Size(67, 14);
            this.lbSet.TabIndex = 8;
            this.lbSet.Text = "设置方案";
            this.toolTip1.SetToolTip(this.lbSet, "双击保存方案，并在程序目录生成同名文件夹");
            this.lbSet.DoubleClick += new System.EventHandler(this.lbSet_DoubleClick);
            // 
            // FrmServer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 270);
            this.Controls.Add(this.lbSet);
            this.Controls.Add(this.cboColor);
            this.Controls.Add(this.lbColor);
            this.Controls.Add(this.txtPwd);
            this.Controls.Add(this.lbPwd);
            this.Controls.Add(this.txtUid);
            this.Controls.Add(this.lbUid);
            this.Controls.Add(this.txtDB);
            this.Controls.Add(this.lbDB);
            this.Controls.Add(this.txtServer);
            this.Controls.Add(this.lbServer);
            this.Controls.Add(this.cboType);
            this.Controls.Add(this.lbType);
            this.Controls.Add(this.cboName);
            this.Controls.Add(this.lbName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmServer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "服务器设置";
            this.Load += new System.EventHandler(this.FrmServer_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.ComboBox cboName;
        private System.Windows.Forms.Label lbType;
        private System.Windows.Forms.ComboBox cboType;
        private System.Windows.Forms.Label lbServer;
        private System.Windows.Forms.TextBox txtServer;
        private System.Windows.Forms.Label lbDB;
        private System.Windows.Forms.TextBox txtDB;
        private System.Windows.Forms.Label lbUid;
        private System.Windows.Forms.TextBox txtUid;
        private System.Windows.Forms.Label lbPwd;
        private System.Windows.Forms.TextBox txtPwd;
        private System.Windows.Forms.Label lbColor;
        private System.Windows.Forms.ComboBox cboColor;
        private System.Windows.Forms.Label lbSet;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
