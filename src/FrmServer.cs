/*
 * Edits connection schemes stored as values under HelperSQL.reg: type, server, database, user,
 * encrypted password, plus a shared color. On load the combo lists subfolders of the working
 * directory and starts at HelperSQL.GetDBSet(). Picking a scheme reads its comma-separated value
 * back into the fields. Double-clicking the list writes the value, marks it as current and creates
 * the matching folder.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using ZYDLL;

namespace Select
{
    public partial class FrmServer : Form
    {
        public FrmServer()
        {
            InitializeComponent();
        }

        private void FrmServer_Load(object sender, EventArgs e)
        {
            //程序目录下的方案文件夹（"--"开头不生效）
            foreach (string dir in Directory.GetDirectories(Environment.CurrentDirectory))
            {
                if (!Path.GetFileName(dir).StartsWith("--"))
                {
                    cboName.Items.Add(Path.GetFileName(dir));
                }
            }
            cboName.Text = HelperSQL.GetDBSet();
            LoadSet(cboName.Text);
        }
        //选择方案时载入已保存的配置
        private void cboName_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadSet(cboName.Text);
        }
        //方案配置格式：类型,服务器,数据库,用户名,加密后的密码
        void LoadSet(string name)
        {
            try
            {
                // Returns without touching the fields when the key is not open or the scheme has
                // no saved value.
                if (HelperSQL.reg == null || HelperSQL.reg.GetValue(name) == null)
                {
                    return;
                }
                // Fields other than the Base64 password must not contain commas, or Split shifts
                // them. A short value, an undecryptable password or a missing ExeStrColor throws
                // and is swallowed, so fields set before the failure keep their new text.
                string[] curr = HelperSQL.reg.GetValue(name).ToString().Split(new Char[] { ',' });
                cboType.Text = curr[0];
                txtServer.Text = curr[1];
                txtDB.Text = curr[2];
                txtUid.Text = curr[3];
                txtPwd.Text = EncryptClass.DESDecrypt(curr[4]);
                cboColor.Text = HelperSQL.reg.GetValue("ExeStrColor").ToString();
            }
            catch (Exception)
            {

            }
        }
        //双击保存方案，同时在程序目录生成同名文件夹
        private void lbSet_DoubleClick(object sender, EventArgs e)
        {
            string name = cboName.Text.Trim();
            if (name == "")
            {
                MessageBox.Show("请输入方案名称", "提示");
                return;
            }
            // Opens or creates the key and stores it in HelperSQL.reg, so LoadSet finds values
            // even if the key was absent when the form opened.
            HelperSQL.reg = Registry.CurrentUser.CreateSubKey("SOFTWARE\\Zy-Select");
            HelperSQL.reg.SetValue(name, cboType.Text + "," + txtServer.Text + "," + txtDB.Text + "," + txtUid.Text + "," + EncryptClass.DESEncrypt(txtPwd.Text));
            HelperSQL.reg.SetValue("ExeCurrentSet", name);
            HelperSQL.reg.SetValue("ExeStrColor", cboColor.Text);
            Directory.CreateDirectory(Path.Combine(Environment.CurrentDirectory, name));
            MessageBox.Show("方案已保存：" + name, "提示");
        }
    }
}
