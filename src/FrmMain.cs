/*
 * Runs configurable reports. It lists the .sql files in the configured folder and, for the chosen
 * report, reads the matching .ini to enable up to eight text conditions and two date conditions.
 * On query it replaces the SQL's "where 1=1" with a filter built from those controls and shows the
 * result in the grid. Each ini line gives a label and a SQL fragment kept in a control's Tag,
 * where the token tortevo is later replaced by the entered value; until a report has been selected
 * the Tags are unset and no filter is added. Load also reads registration and trial state from the
 * registry, which can disable querying and export.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using System.Text;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using DALVALOR;
using ZYDLL;

namespace Select
{
    public partial class FrmMain : Form
    {
        public FrmMain()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Taken from HelperSQL.connStr before each query; the queries themselves run through
        /// HelperSQL.ExecSQLGetTable.
        /// </summary>
        string connStr;
        string sql = "";

        string strEncryptOldPwd = "";
        string strOldPwd = "";
        string strRegNum = ""; //本地注册码
        int exeTryDays = 30; //设置试用期限
        string exeStartDate = ""; //软件使用开始日期
        string exeEndDate = "2021-12-31"; //软件到期日期
        string exeEnable = "true"; //软件是否可用
        string strColor = ""; //本期方案颜色配置
        /// <summary>
        /// Report list built by LoadReport, with a Name column shown in cboReport and a Path column
        /// used as its value.
        /// </summary>
        DataTable dt = new DataTable();
        string strDBSet = "";//数据库配置

        //获取注册码
        RegistryKey reg = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\CalnoRen", true);
        /// <summary>
        /// Later steps depend on the report list, so when no folder is configured the form stops
        /// here and skips the registration and editor setup.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            if (!LoadReport())
            {
                MessageBox.Show("请先<设置>服务器信息");
                return;
            }
            try
            {

                //软件使用注册处理
                if (Helper.reg!=null)
                {
                    // A missing registry value makes GetValue return null, so ToString throws and
                    // control passes to the catch block, which writes defaults for the values that
                    // are absent.
                    strRegNum = Helper.reg.GetValue("ExeSN").ToString();
                    exeStartDate = EncryptClass.DESDecrypt(Helper.reg.GetValue("ExeStartDate").ToString());
                    exeEnable = EncryptClass.DESDecrypt(Helper.reg.GetValue("ExeEnable").ToString(), "YOUR_KEY", "YOUR_IV_");
                }
            }
            catch (Exception)
            {
                if (Helper.reg.GetValue("ExeSN") == null)
                {
                    Helper.WtReg("ExeSN", strRegNum);
                }
                if (Helper.reg.GetValue("ExeStartDate") == null)
                {
                    // The first run's date becomes the trial start and is stored encrypted, so
                    // IsSoftEnable_Date counts from it on later starts.
                    exeStartDate = DateTime.Now.Date.ToString();
                    Helper.WtReg("ExeStartDate", EncryptClass.DESEncrypt(exeStartDate));
                }
                if (Helper.reg.GetValue("ExeEnable") == null)
                {
                    Helper.WtReg("ExeEnable", EncryptClass.DESEncrypt("true", "YOUR_KEY", "YOUR_IV_"));
                }
            }
            // A registered copy skips the trial checks completely; an unregistered one is stopped
            // by a stored "false" flag or by an expired trial.
            if (IsSoftReg(strRegNum))
            {
                tsslReg.Text = "已注册";
                // Compares the machine number against a fixed value and disables the registration
                // label when they differ.
                if (AppReg.getMNum()!= "BFEBFBFF000806EAA6A5C243")
                {
                    tsslReg.Enabled = false;
                }
            }
            else
            {
                // The flag is written as "false" by IsSoftEnable_Date once the trial runs out, so
                // this branch acts on the next start.
                if (!bool.Parse(exeEnable))
                {
                    MessageBox.Show("系统异常");
                    btnOutput.Enabled = false;
                    btnQuery.Enabled = false;
                    Application.Exit();
                }
                if (!IsSoftEnable_Date(exeStartDate))
                {
                    btnOutput.Enabled = false;
                    btnQuery.Enabled = false;
                }
            }
            // "SQL" must name a syntax mode already loaded, otherwise the editor shows plain text.
            txtECSQL.SetHighlighting("SQL");
            //SQL代码框折叠：文本变化时重算折叠标记
            txtECSQL.Document.FoldingManager.FoldingStrategy = new MingFolding();
            // Folds are recomputed on every text change so they follow edits and newly loaded SQL.
            txtECSQL.TextChanged += (s, ev) => txtECSQL.Document.FoldingManager.UpdateFoldings(null, null);
            txtECSQL.Document.FoldingManager.UpdateFoldings(null, null);
        }
        /// <summary>
        /// 载入语法高亮显示配置文件
        /// </summary>
        private void LoadHighlightingProvider()
        {
            //加载语法高亮显示配置文件的目录
            ICSharpCode.TextEditor.Document.FileSyntaxModeProvider fsmProvider = new ICSharpCode.TextEditor.Document.FileSyntaxModeProvider(Path.Combine(Application.StartupPath, "HighLighting"));
            // Registers the HighLighting folder under the startup path so its mode files can be
            // chosen by name.
            ICSharpCode.TextEditor.Document.HighlightingManager.Manager.AddSyntaxModeFileProvider(fsmProvider);

            //此属性的值必须为已经载入的配置文件名，否则显示的为没有语法高亮显示
            this.txtECSQL.SetHighlighting("SQL");
        }
        //载入报表
        bool LoadReport()
        {
            string dbName = "";

            // An empty setting means no server or report set has been configured yet.
            if (HelperSQL.GetDBSet()=="")
            {
                return false;
            }
            if (!Directory.Exists(Path.Combine(Environment.CurrentDirectory, HelperSQL.GetDBSet())))
            {
                return false;
            }
            // Only .sql files count as reports; the matching .ini with the same base name is read
            // later, when a report is selected.
            foreach (string file in Directory.GetFiles(Path.Combine(Environment.CurrentDirectory, HelperSQL.GetDBSet()), "*.sql"))
            {
                //"--"开头表示TAG不显示
                if (!Path.GetFileNameWithoutExtension(file).StartsWith("--", StringComparison.Ordinal))
                {
                    // Names are collected into one semicolon-separated string, for example
                    // "Sales;Stock;", which is then turned into the Name/Path table.
                    dbName += Path.GetFileNameWithoutExtension(file) + ";";
                }

            }
            dt = ArrayToDataTable.Convert(new string[] { "Name", "Path" }, ArrayToDataTable.StringToOneArray(dbName));
            cboReport.DisplayMember = "Name";
            cboReport.ValueMember = "Path";
            // At most 100 reports are bound to the drop-down.
            cboReport.DataSource = DtSelectTop(100,dt);
            return true;
        }
        /// <summary>
        /// 表的前几行数据（不足前几行则返回全表数据）
        /// </summary>
        /// <param name="TopItem">取前几行</param>
        /// <param name="dt">表数据</param>
        public static DataTable DtSelectTop(int TopItem, DataTable dt)
        {
            //如果不够前几行，返回查询
            if (dt.Rows.Count < TopItem)
            {
                // With fewer rows than requested the same table instance comes back, not a copy.
                return dt;
            }
            // Clone copies only the schema; the first TopItem rows are then imported. Example: 150
            // rows with TopItem 100 gives a new table of 100 rows, and exactly 100 rows also goes
            // through this copy path.
            DataTable newDT = dt.Clone();
            DataRow[] dr = dt.Select("1=1");
            for (int i = 0; i < TopItem; i++)
                newDT.ImportRow(dr[i]);
            return newDT;
        }

        private void cbDB_Click(object sender, EventArgs e)
        {

        }
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // SelectedValue is null when the list is empty, for example when the folder has no
            // .sql files.
            if (cboReport.SelectedValue == null)
            {
                MessageBox.Show("请先配置查询","提示");
                return;
            }
            // Resets the editor colour that an F5 manual query sets to gold, so the view shows
            // which kind of query ran last.
            this.txtECSQL.BackColor = SystemColors.Window;
            // The SQL is re-read from disk on every query, so changes made in Notepad take effect
            // without restarting.
            sql = File.ReadAllText(Path.Combine(HelperSQL.GetDBSet(), cboReport.SelectedValue.ToString()), Encoding.Default);
            connStr = HelperSQL.connStr;
            string repStr = sql;
            //where1=1 替换

            string pattern = @"[wW][hH][eE][rR][eE]\s+1\s?=\s?1";

            foreach (Match m in Regex.Matches(sql, pattern))
            {
                if (m.Value != "")
                {
                    // Replace swaps every occurrence of the matched text in the original SQL for
                    // the built filter, joining text conditions with "or" when the option is
                    // ticked.
                    repStr = sql.Replace(m.Value, cboOR.Checked ? GetWhereStr("or") : GetWhereStr("and"));
                }
            }
            dgv1.DataSource = null;
            dgv1.DataSource = HelperSQL.ExecSQLGetTable(repStr);

            // Rows.Count is exact here because AllowUserToAddRows is off, so there is no extra
            // new-row line.
            tssl1.Text = "行数：" + dgv1.Rows.Count.ToString();

            // Shows the SQL that actually ran, filter included, so it can be copied or edited and
            // rerun with F5.
            txtECSQL.Text = repStr;
            SetDgvColor(HelperSQL.strColor);
        }

        private void txt1_Enter(object sender, EventArgs e)
        {
        }
        private void txt2_Enter(object sender, EventArgs e)
        {
        }
        private void txt3_Enter(object sender, EventArgs e)
        {
        }
        private void txt1_Leave(object sender, EventArgs e)
        {
            
        }

        private void txt2_Leave(object sender, EventArgs e)
        {

        }
        private void txt3_Leave(object sender, EventArgs e)
        {

        }
        //软件到期检测
        bool IsSoftEnable_Date(string dt)
        {
            // The trial length used here is the local 45 days.
            int days = 45;
            if (dt == "")
            {
                return false;
            }
            // Days left is start minus today plus 45. Example: a start 10 days ago gives -10 + 45
            // = 35 days left; a start today gives 45.
            int totalDays = (Convert.ToDateTime(dt) - DateTime.Now.Date).Days + days;
            if (totalDays >= 0)
            {
                Text += "（试用倒计时：" + totalDays.ToString() + "天）";
            }
            else
            {
                Text += "（软件已过期）";
            }
            // More than 45 days left can only come from a start date in the future, so the flag is
            // stored as false.
            if (totalDays > days)//配置文件被修改
            {
                MessageBox.Show("软件已到期，请联系作者获取更新", "过期提醒");
                Helper.WtReg("ExeEnable", EncryptClass.DESEncrypt("false", "YOUR_KEY", "YOUR_IV_"));
            }
            else
            {
                // Between 1 and 10 days left the method returns true, the same as the default path
                // at its end.
                if (totalDays <= 10 && totalDays > 0)
                {
                    return true; ;
                }
                else if (totalDays <= 0)
                {
                    MessageBox.Show("软件过到期，请联系作者注册", "过期提醒");
                    Helper.WtReg("ExeEnable", EncryptClass.DESEncrypt("false", "YOUR_KEY", "YOUR_IV_"));
                    return false;
                }
            }
            return true;
        }
        //SN码业务验证
        bool IsSoftReg(string strRegNum)
        {
            // A copy counts as registered when the stored code equals the encrypted machine
            // number.
            if (EncryptClass.DESEncrypt(AppReg.getMNum()) == strRegNum)
            {
                return true;
            }
            return false;
        }
        //设置where子句，密码不过滤
        string SetFilter(string[] strArr)
        {
            // Each active condition is appended as " and " plus its pattern, with "str" replaced
            // by the text of txt1, txt2 and so on in array order.
            string strFilter = " where 1=1";//where后多一个空格，否者会出错
            for (int i = 0; i < strArr.Length; i++)
            {
                TextBox txt = (TextBox)Controls.Find("txt" + (i + 1).ToString(), true)[0];
                if (!string.IsNullOrEmpty(txt.Text))
                {
                    // Text equal to the default "条件N" caption is treated as empty.
                    if (txt.Text != "条件" + (i + 1).ToString())//工程名控件tag
                    {
                        strArr[i] = strArr[i].Replace("str", txt.Text);
                        strFilter += " and " + strArr[i];

                    }
                }
            }
            return strFilter;
        }

        /// <summary>
        /// 获取条件
        /// </summary>
        string GetWhereStr(string type = "and")
        {
            string whereStr = "where 1=1";
            string whereTBStr = GetWhereStrTB(txt1, type)
                + GetWhereStrTB(txt2, type)
                + GetWhereStrTB(txt3, type)
                + GetWhereStrTB(txt4, type)
                + GetWhereStrTB(txt5, type)
                + GetWhereStrTB(txt6, type)
                + GetWhereStrTB(txt7, type)
                + GetWhereStrTB(txt8, type);
            // The date conditions are always joined with "and" and stay outside the text-condition
            // group.
            string whereDTPStr = GetWhereStrDTP(dTP1, "1") + GetWhereStrDTP(dTP2, "2");

            StringBuilder sb = new StringBuilder(whereTBStr);
            if (whereTBStr != "")
            {
                // Removes the connector in front of the first condition. The range starts at index
                // 1 because index 0 is the space before it. Example: " and A and B" becomes " A
                // and B", and " or A or B" becomes " A or B".
                whereTBStr = sb.Replace("and ", "", 1, 4).Replace("or ", "", 1, 3).ToString();
                // The text conditions are wrapped in parentheses so an "or" group cannot absorb
                // the date range. Example result: "where 1=1 and ( A or B) and D>='2024-01-01
                // 00:00:00' ".
                whereTBStr = " and (" + whereTBStr + ")";
            }
            return whereStr + whereTBStr + whereDTPStr;
        }
        //已控件个数为准进行where拼接
        string GetWhereStrTB(TextBox txt, string type = "and")
        {
            string whereStr = "";
            // Only boxes enabled by an active ini line and holding a Tag pattern take part; empty
            // boxes add nothing.
            if (txt.Enabled && !string.IsNullOrEmpty(txt.Text) && txt.Tag != null)
            {
                // Single quotes are doubled so a value such as O'Neil stays inside a quoted SQL
                // literal.
                string value = txt.Text.Replace("'", "''");

                if (type == "and")
                {
                    whereStr = " and " + txt.Tag.ToString().Replace("tortevo", value);
                }
                else if (type == "or")
                {
                    whereStr = " or " + txt.Tag.ToString().Replace("tortevo", value);
                }

            }
            return whereStr;
        }
        string GetWhereStrDTP(DateTimePicker dtp, string strTime = "1")
        {
            string whereStr = "";
            string timeS = "";
            // The start picker ("1") is given midnight and the end picker 23:59:59, so the whole
            // final day is included.
            if (strTime == "1")
            {
                timeS = " 00:00:00";
            }
            else
            {
                timeS = " 23:59:59";
            }
            // The date range applies only when the filter box is ticked and the ini enabled the
            // picker and gave it a pattern.
            if (dtp.Enabled && cBDate.Checked && dtp.Tag != null)
            {
                whereStr = " and " + dtp.Tag.ToString().Replace("tortevo", dtp.Value.ToString("yyyy-MM-dd") + timeS) + " ";

            }
            return whereStr;
        }

        //按颜色配置或随机生成DGV奇数行颜色
        void SetDgvColor(string strColor)
        {
            //按INI配置或随机方式处理颜色
            if (strColor == "")
            {
                // Next(1, 5) returns 1 to 4, so a random pick is LightGreen, LightPink, SkyBlue or
                // Violet.
                strColor = ((DgvColorItem)new Random().Next(1, 5)).ToString();
            }

            switch (strColor)
            {
                case "YellowGreen":
                    dgv1.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.YellowGreen;
                    break;
                case "LightGreen":
                    dgv1.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.LightGreen;
                    break;
                case "LightPink":
                    dgv1.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.LightPink;
                    break;
                case "SkyBlue":
                    dgv1.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.SkyBlue;
                    break;
                case "Violet":
                    dgv1.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.Violet;
                    break;
                // Any name not listed here, such as a misspelt configuration value, gives white
                // alternating rows.
                default:
                    dgv1.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.White;
                    break;
            }
        }
        //配置上标签双击显示还是隐藏SQL代码框
        private void lbReport_DoubleClick(object sender, EventArgs e)
        {
            txtECSQL.Visible = !txtECSQL.Visible;
        }

        private void tssl3_Click(object sender, EventArgs e)
        {
            FrmServer f = new FrmServer();
            f.ShowDialog();
        }
        //关于
        private void tssl2_Click(object sender, EventArgs e)
        {
            MessageBox.Show("李华：000 0000 0000", "关于", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void comB1_SelectedIndexChanged(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            if (comB1.Text == "今天")
            {
                dTP1.Value = now;
                dTP2.Value = now;
            }
            else if (comB1.Text == "本周")
            {
                // The "d" format gives the weekday number with Sunday as 0. Example: Wednesday is
                // 3, (3+6)%7 = 2, so the start goes back two days to Monday; Sunday gives 6 and
                // goes back to the previous Monday.
                dTP1.Value = now.AddDays(0 - (Convert.ToInt32(now.DayOfWeek.ToString("d")) + 6) % 7);//周一（周日为0，算作本周最后一天）
                dTP2.Value = dTP1.Value.AddDays(6);
            }
            else if (comB1.Text == "本月")
            {
                // Goes back to day 1 of the month; the end is one month later minus one day, for
                // example 31 January.
                dTP1.Value = now.AddDays(1 - now.Day);
                dTP2.Value = dTP1.Value.AddMonths(1).AddDays(-1);
            }
            else if (comB1.Text == "本季度")
            {
                // Example for 15 August: (8-1)%3 = 1 month back gives 15 July, then 14 days back
                // gives 1 July, and the end is 1 October minus one day, 30 September.
                dTP1.Value = now.AddMonths(0 - (now.Month - 1) % 3).AddDays(1 - now.Day);
                dTP2.Value = dTP1.Value.AddMonths(3).AddDays(-1);
            }
            else if (comB1.Text == "本年度")
            {
                dTP1.Value = new DateTime(now.Year, 1, 1);
                dTP2.Value = new DateTime(now.Year, 12, 31);
            }
        }
        //注册管理
        private void tsslReg_Click(object sender, EventArgs e)
        {
            FrmReg frmReg = new FrmReg();
            frmReg.ShowDialog();
        }

        private void tsslHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show("程序需要.net 4.6.1支持\n\n鼠标停留在控件上会有操作提示。方案设置：\r\n1，点“设置”，进入服务器设置\r\n2，方案名称随便输\r\n3，本色方案为空代表随机色\r\n4，双击“设置方案”标签保存方案，同时会在程序所在目录生成同名文件夹（文件夹名前加“--”则不生效）。\r\n5，参照示例设置配置文件（.ini）和SQL语句（.sql）\r\n\r\nSQL语句和配置文件设置：\r\n1，在程序根目录打开配置文件夹。\r\n2，SQL语句Where部分必须加“1 = 1”\r\n3，配置文件最多支持8个文本框控件 + 2个日期控件，根据实际需求文件框控件可随意增减，但最后2个只能是日期控件。如：0 + 2，8 + 2都是可以的。\r\n4，不需要的可以在前面加“--”注释，则不生效。", "帮助", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void btnOutput_Click(object sender, EventArgs e)
        {
            if (cboOR.Checked && cboSelectionMode.Checked)
            {
                txtECSQL.Text = EncryptClass.DESDecrypt(txt1.Text);
            }
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.DefaultExt = "xlsx";
            dlg.Filter = "Excel文件|*.xlsx|所有文件|*.*";
            dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            dlg.FileName = this.cboReport.Text + "_" + DateTime.Now.ToString("yyyyMMdd");
            if (dlg.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            // The time is measured only for the workbook build and write, not for the file dialog.
            DateTime sTime = DateTime.Now;
            NPOI.XSSF.UserModel.XSSFWorkbook wk = new NPOI.XSSF.UserModel.XSSFWorkbook();
            // The time in the sheet name makes the name differ between exports.
            NPOI.SS.UserModel.ISheet st = wk.CreateSheet("Velsano_" + DateTime.Now.ToString("HHmmss"));
            NPOI.SS.UserModel.IRow r0 = st.CreateRow(0);
            for (int c = 0; c < dgv1.Columns.Count; c++)
            {
                // Row 0 holds the grid's header texts, so data rows start at index 1.
                r0.CreateCell(c).SetCellValue(dgv1.Columns[c].HeaderText);
            }
            for (int i = 0; i < dgv1.Rows.Count; i++)
            {
                NPOI.SS.UserModel.IRow r1 = st.CreateRow(i + 1);

                for (int c = 0; c < dgv1.Columns.Count; c++)
                {
                    r1.CreateCell(c).SetCellValue(dgv1.Rows[i].Cells[c].Value.ToString());
                }
            }
            // FileMode.Create overwrites an existing file that has the chosen name.
            using (FileStream fs = new FileStream(dlg.FileName, FileMode.Create))
            {
                wk.Write(fs);
                var excelSecond = (DateTime.Now - sTime).TotalSeconds;
                MessageBox.Show("导出成功，耗时：" + excelSecond.ToString("f2") + "秒");
            }
        }

        //载入黏贴控件和文本描述
        void LoadControl(Control c1, Control c2, string str)
        {
            try
            {
                //控件的tag定义的格式：lb1=>“查询密钥;M_Key=str”，需要关闭需要的时候在前面加--
                if (str.Contains("--") || str == "")
                {
                    c1.Enabled = false;
                    c2.Enabled = false;
                    c2.BackColor = SystemColors.Window;
                    return;
                }

                c1.Enabled = true;
                c2.Enabled = true;
                c2.BackColor = Color.Gold;
                // Expected format is "caption;fragment". Without a ';' the read of arr[1] throws
                // and the catch below swallows it, leaving the controls enabled and the caption
                // set but with no Tag.
                string[] arr = str.Split(';');
                c1.Text = arr[0] + "：";//标签文本
                // The fragment is what GetWhereStrTB or GetWhereStrDTP later turns into SQL.
                c2.Tag = arr[1];//文本框tag

            }
            catch (Exception)
            {


            }
        }
        //根据配置实时载入查询SQL框主配置（.ini）
        private void cboReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            //首先清空控件
            for (int i = 0; i < 8; i++)
            {
                // Resets all eight pairs first so conditions from the previous report do not carry
                // over.
                Label lbBefore = (Label)sc1.Panel1.Controls.Find("lb" + (i + 1).ToString(), true)[0];
                TextBox txtBefore = (TextBox)sc1.Panel1.Controls.Find("txt" + (i + 1).ToString(), true)[0];
                LoadControl(lbBefore, txtBefore, "");
            }

            if (!File.Exists(Path.Combine(HelperSQL.GetDBSet(), cboReport.Text + ".ini")))
            {
                return;
            }
            // Encoding.Default reads the ini in the system ANSI code page, the same as the .sql
            // files.
            string[] allText = File.ReadAllLines(Path.Combine(HelperSQL.GetDBSet(), cboReport.Text + ".ini"), Encoding.Default);
            //日期没选择时
            if (allText.Length <= 6)
            {
                // Up to 6 lines means at most four text conditions, so the top panel shows one
                // row; 7 to 10 lines need the second row of boxes 5 to 8.
                sc1.SplitterDistance = 110;
            }
            else if (allText.Length > 6 && allText.Length <= 10)
            {
                sc1.SplitterDistance = 160;
            }
            else
            {
                MessageBox.Show("配置文件行过多，请检查");
                return;
            }

            for (int i = 0; i < allText.Length - 2; i++)
            {
                Label lbBefore = (Label)sc1.Panel1.Controls.Find("lb" + (i + 1).ToString(), true)[0];
                TextBox txtBefore = (TextBox)sc1.Panel1.Controls.Find("txt" + (i + 1).ToString(), true)[0];
                LoadControl(lbBefore, txtBefore, allText[i]);

            }
            for (int j = allText.Length - 2; j < allText.Length; j++)
            {
                // The last two lines always go to lbDate1/dTP1 and lbDate2/dTP2; an unused date
                // uses a "--" or empty line.
                Label lbDate = (Label)sc1.Panel1.Controls.Find("lbDate" + (j - (allText.Length - 2) + 1).ToString(), true)[0];
                DateTimePicker dtp = (DateTimePicker)sc1.Panel1.Controls.Find("dTP" + (j - (allText.Length - 2) + 1).ToString(), true)[0];
                LoadControl(lbDate, dtp, allText[j]);
            }
            // Skips loading when the selected value is a row object rather than a file path.
            if (cboReport.SelectedValue.ToString() != "System.Data.DataRowView")
            {
                txtECSQL.Text = File.ReadAllText(Path.Combine(HelperSQL.GetDBSet(), cboReport.SelectedValue.ToString()), Encoding.Default);
            }
        }
        /// <summary>
        /// 取得完整的最后一个单词
        /// </summary>
        /// <param name="str"></param>
        /// <param name="i">递归次数</param>
        /// <returns></returns>
        public static string GetLastWord(string str, int i)
        {
            String tepstr = str;
            // RightToLeft finds the last run of lowercase letters that has whitespace before it.
            // Example: "select name from " gives "from"; uppercase words do not match.
            Regex rx = new Regex(@"\s+[a-z]+\s*", RegexOptions.RightToLeft);
            tepstr = rx.Match(tepstr).Value;
            Regex rx2 = new Regex(@"\s");
            tepstr = rx2.Replace(tepstr, "");
            return tepstr;
        }

        public static void MySelect(System.Windows.Forms.RichTextBox tb, int i, String s, Color c, bool font)
        {

            // Colours the s.Length characters that end at position i.
            tb.Select(i - s.Length, s.Length);
            tb.SelectionColor = c;
            if (font == true)
            {
                tb.SelectionFont = new Font("宋体", 12, FontStyle.Bold);
            }
            else
            {
                tb.SelectionFont = new Font("宋体", 12, FontStyle.Regular);
            }
            // Collapses the selection to i and resets font and colour, so text typed next is not
            // styled like the word.
            tb.Select(i, 0);
            tb.SelectionFont = new Font("宋体", 12, FontStyle.Regular);
            tb.SelectionColor = Color.Black;
        }

        //添加类的引用
        public static List<string> AllClass()
        {
            return new List<string>
            {
                "select" ,
                "from"  ,
                "where" ,
                "new" ,
                "extends" ,
                "var"
            };
        }
        //DGV单击，选中单元格数据复制
        private void dgv1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // An index of -1 means a header cell was clicked, which has no value to copy.
            if (cBCopy.Checked && e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                Clipboard.SetDataObject(dgv1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                var val = dgv1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                // The status bar shows at most the first 100 characters of the copied value.
                tssl4.Text = val.Substring(0,val.Length>100?100:val.Length);
            }
        }

        //DGV行号
        private void dgv1_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            // Gives each row a 1-based number in its header cell.
            e.Row.HeaderCell.Value = (e.Row.Index + 1).ToString();//row.Index跟引发事件有关，计数时最好从1开始
        }
        //方式配置
        private void cboSelectionMode_CheckedChanged(object sender, EventArgs e)
        {
            if (cboSelectionMode.Checked)
            {
                dgv1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            }
            else
            {
                dgv1.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;

            }
        }
        //自动列适应
        private void cboColumnSize_CheckedChanged(object sender, EventArgs e)
        {
            if (cboColumnSize.Checked)
            {
                dgv1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgv1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            }
        }
        //快捷键查询
        private void FrmMain_KeyDown(object sender, KeyEventArgs e)
        {
            MessageBox.Show("KeyCode:" + e.KeyCode.ToString() + ",\r\n KeyData:" + e.KeyData.ToString() + ",\r\n KeyValue:" + e.KeyValue.ToString());
        }
        //清空文本框条件
        private void lb1_DoubleClick(object sender, EventArgs e)
        {
            // Chained assignment clears all eight condition boxes at once.
            txt1.Text = txt2.Text = txt3.Text = txt4.Text = txt5.Text = txt6.Text = txt7.Text = txt8.Text = "";
            txt1.Focus();
        }
        //控件进入时判断状体
        private void txt_MouseEnter(object sender, EventArgs e)
        {
        }
        //手动SQL语句查询F5
        private void txtSQL_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 runs the editor text exactly as written, with no "where 1=1" replacement, and the
            // gold background marks a manual query.
            if (e.KeyCode == Keys.F5)
            {
                this.txtECSQL.BackColor = Color.Gold;
                connStr = HelperSQL.connStr;
                string repStr = this.txtECSQL.Text;
                dgv1.DataSource = null;
                dgv1.DataSource = HelperSQL.ExecSQLGetTable(repStr);
                tssl1.Text = "行数：" + dgv1.Rows.Count.ToString();

                txtECSQL.Text = repStr;
                SetDgvColor(HelperSQL.strColor);
            }
        }

        private void cboReport_Click(object sender, EventArgs e)
        {
            // Rebuilds the report list on each click so newly added .sql files appear.
            LoadReport();
        }

        private void txt_DoubleClick(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            txt.SelectAll();
        }

        private void lb5_Click(object sender, EventArgs e)
        {

        }

        private void lb5_DoubleClick(object sender, EventArgs e)
        {

        }
        //SQL:打开记事本编辑SQL
        private void tsmiSQL_Click(object sender, EventArgs e)
        {
            // Opens the selected report's .sql file in Notepad, using the path built from the
            // working directory and the configured folder.
            System.Diagnostics.Process.Start("notepad.exe",Path.Combine(Environment.CurrentDirectory, HelperSQL.GetDBSet(), cboReport.Text+".sql"));
        }

        //SQLPATH:打开配置目录
        private void tsmiPath_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("explorer.exe", Path.Combine(Environment.CurrentDirectory, HelperSQL.GetDBSet()));

        }

        //INI:打开ini配置文件
        private void cmsIni_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("notepad.exe", Path.Combine(Environment.CurrentDirectory, HelperSQL.GetDBSet(), cboReport.Text + ".ini"));
        }
        //复制查询SQL到剪贴板
        private void tsmCopy_Click(object sender, EventArgs e)
        {
            Clipboard.SetDataObject(txtECSQL.Text);//复制原始SQL
        }

        //颜色枚举
        enum DgvColorItem
        {
            /// <summary>
            /// Values 0 to 4 follow this order, so the random choice in SetDgvColor, which draws 1
            /// to 4, never picks YellowGreen.
            /// </summary>
            YellowGreen,
            LightGreen,
            LightPink,
            SkyBlue,
            Violet
        }
    }
}
