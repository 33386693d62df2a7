/*
 * Shows the value from AppReg.getMNum on load. A non-blank code is saved trimmed under ExeSN
 * through Helper, and the message says it takes effect after a restart.
 */
using System;
using System.Windows.Forms;
using DALVALOR;

namespace Select
{
    public partial class FrmReg : Form
    {
        public FrmReg()
        {
            InitializeComponent();
        }

        private void FrmReg_Load(object sender, EventArgs e)
        {
            txtMNum.Text = AppReg.getMNum();
        }
        //保存注册码，下次启动时验证
        private void btnReg_Click(object sender, EventArgs e)
        {
            if (txtSN.Text.Trim() == "")
            {
                MessageBox.Show("请输入注册码", "提示");
                return;
            }
            Helper.WtReg("ExeSN", txtSN.Text.Trim());
            MessageBox.Show("注册码已保存，重新启动程序后生效", "提示");
            Close();
        }
    }
}
