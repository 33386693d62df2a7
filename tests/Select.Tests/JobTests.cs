using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DALVALOR;
using ICSharpCode.TextEditor;
using NPOI.XSSF.UserModel;
using Xunit;
using ZYDLL;

namespace Select.Tests
{
    public class JobTests
    {
        [Fact]
        public void PickReport_IniSetsTheConditionBoxes_AndSqlGoesToTheEditor()
        {
            Ui.Run(() =>
            {
                Ui.Report("orders", Ui.OrdersSql, Ui.OrdersIni);
                Ui.Report("wide", "select 1 where 1=1", "a;x=tortevo", "b;x=tortevo", "c;x=tortevo", "d;x=tortevo", "e;x=tortevo", "从;d >= 'tortevo'", "到;d <= 'tortevo'");
                FrmMain f = Ui.Start();
                Ui.Pick(f, "wide");
                // The wide report sets the condition pane to 160. Picking orders afterwards must
                // bring it back to 110, so the distance is set on every pick rather than only
                // grown.
                Assert.Equal(160, Ui.Get<SplitContainer>(f, "sc1").SplitterDistance);
                Ui.Pick(f, "orders");
                Assert.Equal(110, Ui.Get<SplitContainer>(f, "sc1").SplitterDistance);
                Assert.Equal("名称：", Ui.Get<Label>(f, "lb1").Text);
                Assert.Equal("name like '%tortevo%'", Ui.Get<TextBox>(f, "txt1").Tag);
                // Enabled boxes need not be contiguous: for orders, boxes 2 and 5 stay disabled.
                Assert.Equal(new[] { true, false, true, true, false }, new[] { 1, 2, 3, 4, 5 }.Select(i => Ui.Get<TextBox>(f, "txt" + i).Enabled));
                Assert.Equal(Color.Gold, Ui.Get<TextBox>(f, "txt1").BackColor);
                Assert.Equal("到：", Ui.Get<Label>(f, "lbDate2").Text);
                Assert.Equal("day <= 'tortevo'", Ui.Get<DateTimePicker>(f, "dTP2").Tag);
                Assert.Equal(Ui.OrdersSql, Ui.Get<TextEditorControl>(f, "txtECSQL").Text);
            });
        }

        [Fact]
        public void Ini_DatesOnly_AndOverTenLinesRefused()
        {
            Ui.Run(() =>
            {
                // The second date line starts with --, so it is skipped and dTP2 stays disabled.
                Ui.Report("dates", Ui.OrdersSql, "起;day >= 'tortevo'", "--止;day <= 'tortevo'");
                // Eleven lines is one over the ten allowed, so the report is refused with a
                // message and no box is enabled.
                Ui.Report("long", Ui.OrdersSql, Enumerable.Repeat("名称;name = 'tortevo'", 11).ToArray());
                FrmMain f = Ui.Start();
                Ui.Pick(f, "dates");
                // An ini with only date lines enables none of the eight text boxes. The text
                // before ';' becomes the label with a full-width colon, and the rest becomes the
                // picker's Tag.
                Assert.DoesNotContain(Enumerable.Range(1, 8), i => Ui.Get<TextBox>(f, "txt" + i).Enabled);
                Assert.Equal("起：", Ui.Get<Label>(f, "lbDate1").Text);
                Assert.Equal("day >= 'tortevo'", Ui.Get<DateTimePicker>(f, "dTP1").Tag);
                Assert.False(Ui.Get<DateTimePicker>(f, "dTP2").Enabled);
                Ui.Pick(f, "long");
                Assert.Contains("：配置文件行过多，请检查", Ui.Messages);
                Assert.False(Ui.Get<TextBox>(f, "txt1").Enabled);
            });
        }

        [Fact]
        public void Query_ShowsTheRows_CountAndRowColour()
        {
            Ui.Run(() =>
            {
                FrmMain f = Ui.Query();
                var grid = Ui.Get<DataGridView>(f, "dgv1");
                Assert.Equal(new object[] { "Anna", "Bob", "O'Neil", "Carla" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["name"].Value));
                Assert.Equal("行数：4", Ui.Get<ToolStripStatusLabel>(f, "tssl1").Text);
                Assert.Equal(Color.SkyBlue, grid.AlternatingRowsDefaultCellStyle.BackColor);
                // MySQL 带 SqlParameter；改成 MSSQL 方案后第一次调用就走 SQL Server（这里没有，查询失败）
                Assert.Equal("O'Neil", HelperSQL.ExecSQLGetTable("select name from t_order where id = @id", new SqlParameter("@id", 3)).Rows[0][0]);
                // MSSQL and MySQL are both five characters, so Substring(5) keeps the stored
                // settings that follow the type name.
                string mysql = HelperSQL.reg.GetValue(Ui.Scheme).ToString();
                HelperSQL.reg.SetValue(Ui.Scheme, "MSSQL" + mysql.Substring(5));
                // The server type is read on each call. A failing MSSQL query returns null, and
                // restoring MySQL works again at once.
                Assert.Null(HelperSQL.ExecSQLGetTable("select 1"));
                HelperSQL.reg.SetValue(Ui.Scheme, mysql);
                Assert.NotNull(HelperSQL.ExecSQLGetTable("select 1"));
                HelperSQL.reg.SetValue(Ui.Scheme, "MSSQL" + mysql.Substring(5));
                // With a DataTable argument, a failing query still returns a non-empty value.
                Assert.NotEqual("", HelperSQL.ExecSQLGetTable("select 1", new DataTable()));
            });
        }

        [Fact]
        public void Query_WhereClause_AndOrQuotesDatesAndLeftOutBoxes()
        {
            Ui.Run(() =>
            {
                FrmMain f = Ui.Query();
                // 停用的文本框仍带着上一个报表的条件
                Ui.Get<TextBox>(f, "txt2").Tag = "qty = tortevo";
                for (int i = 1; i <= 4; i++)
                {
                    Ui.Get<TextBox>(f, "txt" + i).Text = new[] { "O'N", "1", "8", "x" }[i - 1];
                }
                var editor = Ui.Get<TextEditorControl>(f, "txtECSQL");
                var query = Ui.Get<Button>(f, "btnQuery");
                query.PerformClick();
                // The quote in O'N is doubled, and the conditions are wrapped in parentheses after
                // 'where 1=1 and'. The disabled txt2 is ignored despite its Tag.
                Assert.Equal(Ui.OrdersSql.Replace("where 1=1", "where 1=1 and ( name like '%O''N%' and qty >= 8)"), editor.Text);
                Assert.Equal("行数：1", Ui.Get<ToolStripStatusLabel>(f, "tssl1").Text);

                // With OR checked, the parentheses keep the alternatives from escaping the 'where
                // 1=1 and' prefix.
                Ui.Get<CheckBox>(f, "cboOR").Checked = true;
                query.PerformClick();
                Assert.Contains("where 1=1 and ( name like '%O''N%' or qty >= 8) order", editor.Text);
                Assert.Equal("行数：2", Ui.Get<ToolStripStatusLabel>(f, "tssl1").Text);

                Ui.Get<CheckBox>(f, "cboOR").Checked = false;
                Ui.Get<TextBox>(f, "txt1").Text = "";
                Ui.Get<TextBox>(f, "txt3").Text = "";
                // The picked times are discarded: the start becomes 00:00:00 and the end 23:59:59,
                // so 18:00 on the 15th gives '2026-01-15 00:00:00'. Dates apply only while cBDate
                // is checked, and empty boxes add nothing.
                Ui.Get<DateTimePicker>(f, "dTP1").Value = new DateTime(2026, 1, 15, 18, 0, 0);
                Ui.Get<DateTimePicker>(f, "dTP2").Value = new DateTime(2026, 1, 31, 8, 0, 0);
                Ui.Get<CheckBox>(f, "cBDate").Checked = true;
                query.PerformClick();
                Assert.Contains("where 1=1 and day >= '2026-01-15 00:00:00'  and day <= '2026-01-31 23:59:59'  order", editor.Text);
                Assert.Equal("行数：2", Ui.Get<ToolStripStatusLabel>(f, "tssl1").Text);
            });
        }

        [Fact]
        public void Query_FailingSqlGivesAnEmptyGrid_NoReportAsksForOne()
        {
            Ui.Run(() =>
            {
                // A failing query leaves an empty grid and a count of 0 rather than throwing.
                FrmMain f = Ui.Query("bad", "select nosuchcolumn from t_order where 1=1");
                Assert.Equal(0, Ui.Get<DataGridView>(f, "dgv1").Rows.Count);
                Assert.Equal("行数：0", Ui.Get<ToolStripStatusLabel>(f, "tssl1").Text);
                f.Close();

                // Without any .sql file no report can be picked, so the query button only prompts.
                File.Delete(Path.Combine(Ui.Dir, Ui.Scheme, "bad.sql"));
                FrmMain empty = Ui.Start();
                Ui.Get<Button>(empty, "btnQuery").PerformClick();
                Assert.Contains("提示：请先配置查询", Ui.Messages);
            });
        }

        [Fact]
        public void F5_InTheEditor_RunsItsText()
        {
            Ui.Run(() =>
            {
                FrmMain f = Ui.Query();
                var editor = Ui.Get<TextEditorControl>(f, "txtECSQL");
                editor.Text = "select name from t_order where qty > 5";
                // F4 does nothing, so the count from the earlier query stays at 4. Only F5 runs
                // the editor text.
                Ui.Raise(editor, "OnKeyDown", new KeyEventArgs(Keys.F4));
                Assert.Equal("行数：4", Ui.Get<ToolStripStatusLabel>(f, "tssl1").Text);
                Ui.Raise(editor, "OnKeyDown", new KeyEventArgs(Keys.F5));
                Assert.Equal("行数：3", Ui.Get<ToolStripStatusLabel>(f, "tssl1").Text);
                Assert.Equal(Color.Gold, editor.BackColor);
            });
        }

        [Fact]
        public void Export_WritesTheGridToXlsx()
        {
            Ui.Run(() =>
            {
                FrmMain f = Ui.Query();
                string path = Path.Combine(Ui.Dir, "out.xlsx");
                Ui.OnDialog = d => Ui.SaveAs(d, path);
                Ui.Get<Button>(f, "btnOutput").PerformClick();
                Assert.StartsWith("：导出成功", Ui.Messages.Last());
                using (var fs = File.OpenRead(path))
                {
                    var sheet = new XSSFWorkbook(fs).GetSheetAt(0);
                    Assert.Equal(new[] { "id", "name", "qty", "day" }, sheet.GetRow(0).Cells.Select(c => c.StringCellValue));
                    // LastRowNum is zero-based: a header at row 0 plus four data rows gives 4, and
                    // O'Neil, the third data row, sits at row 3.
                    Assert.Equal(4, sheet.LastRowNum);
                    Assert.Equal("O'Neil", sheet.GetRow(3).GetCell(1).StringCellValue);
                }
            });
        }

        [Fact]
        public void Export_WithOrAndFullRow_PutsTheDecryptedTxt1IntoTheEditor()
        {
            Ui.Run(() =>
            {
                FrmMain f = Ui.Query();
                // Checking both OR and full-row selection makes export put the DES-decrypted txt1
                // into the editor.
                Ui.Get<TextBox>(f, "txt1").Text = EncryptClass.DESEncrypt("作者的密文");
                Ui.Get<CheckBox>(f, "cboOR").Checked = true;
                Ui.Get<CheckBox>(f, "cboSelectionMode").Checked = true;
                Ui.Get<Button>(f, "btnOutput").PerformClick();
                Assert.Equal("作者的密文", Ui.Get<TextEditorControl>(f, "txtECSQL").Text);
            });
        }

        [Fact]
        public void DateShortcuts_SetTheRange()
        {
            Ui.Run(() =>
            {
                FrmMain f = Ui.Start();
                var shortcut = Ui.Get<ComboBox>(f, "comB1");
                var from = Ui.Get<DateTimePicker>(f, "dTP1");
                var to = Ui.Get<DateTimePicker>(f, "dTP2");
                DateTime today = DateTime.Today;
                Func<string> range = () => from.Value.ToString("yyyy-MM-dd") + "~" + to.Value.ToString("yyyy-MM-dd");
                shortcut.Text = "今天";
                Assert.Equal(today.ToString("yyyy-MM-dd") + "~" + today.ToString("yyyy-MM-dd"), range());
                shortcut.Text = "本周";
                // Weeks run Monday to Sunday, six days apart, and always contain today.
                Assert.Equal(DayOfWeek.Monday, from.Value.DayOfWeek);
                Assert.Equal(6, (to.Value.Date - from.Value.Date).Days);
                Assert.InRange(today, from.Value.Date, to.Value.Date);
                shortcut.Text = "本月";
                // Month end is the first of the month plus one month minus one day. For example,
                // 15 March gives 1 March, then 1 April, then 31 March.
                Assert.Equal(today.ToString("yyyy-MM-01") + "~" + today.AddDays(1 - today.Day).AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd"), range());
                shortcut.Text = "本季度";
                // The quarter's first month is (Month-1)/3*3+1. August gives 7/3*3+1 = 7, which is
                // July, so the range ends on 30 September.
                DateTime quarter = new DateTime(today.Year, (today.Month - 1) / 3 * 3 + 1, 1);
                Assert.Equal(quarter.ToString("yyyy-MM-dd") + "~" + quarter.AddMonths(3).AddDays(-1).ToString("yyyy-MM-dd"), range());
                shortcut.Text = "本年度";
                Assert.Equal(today.Year + "-01-01~" + today.Year + "-12-31", range());
            });
        }

        [Fact]
        public void GridClick_CopiesTheCell_RowNumbersAndGridOptions()
        {
            Ui.Run(() =>
            {
                FrmMain f = Ui.Query();
                var grid = Ui.Get<DataGridView>(f, "dgv1");
                // Windows 单击行标题时 ColumnIndex 为 -1（Mono 不触发，直接调用处理方法）
                f.GetType().GetMethod("dgv1_CellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { grid, new DataGridViewCellEventArgs(-1, 2) });
                // A row-header click with column -1 must pass without error. The data-cell click
                // then copies its value to the clipboard and to tssl4.
                Ui.Raise(grid, "OnCellClick", new DataGridViewCellEventArgs(1, 2));
                Assert.Equal("O'Neil", Clipboard.GetText());
                Assert.Equal("O'Neil", Ui.Get<ToolStripStatusLabel>(f, "tssl4").Text);
                Ui.Get<CheckBox>(f, "cBCopy").Checked = false;
                // With cBCopy off, a click copies nothing, so tssl4 keeps the earlier value.
                Ui.Raise(grid, "OnCellClick", new DataGridViewCellEventArgs(1, 0));
                Assert.Equal("O'Neil", Ui.Get<ToolStripStatusLabel>(f, "tssl4").Text);
                grid.Rows[3].Selected = true;
                // Row headers show 1-based numbers, so index 3 shows "4".
                Assert.Equal("4", grid.Rows[3].HeaderCell.Value);
                Ui.Get<CheckBox>(f, "cboSelectionMode").Checked = true;
                Assert.Equal(DataGridViewSelectionMode.FullRowSelect, grid.SelectionMode);
                Ui.Get<CheckBox>(f, "cboColumnSize").Checked = false;
                Assert.Equal(DataGridViewAutoSizeColumnsMode.None, grid.AutoSizeColumnsMode);
            });
        }

        [Fact]
        public void DoubleClicks_ClearTheConditions_AndToggleTheEditor()
        {
            Ui.Run(() =>
            {
                FrmMain f = Ui.Start();
                for (int i = 1; i <= 8; i++)
                {
                    Ui.Get<TextBox>(f, "txt" + i).Text = "x";
                }
                // Double-clicking lb1 clears all eight boxes.
                Ui.Raise(Ui.Get<Label>(f, "lb1"), "OnDoubleClick", EventArgs.Empty);
                Assert.DoesNotContain(Enumerable.Range(1, 8), i => Ui.Get<TextBox>(f, "txt" + i).Text != "");
                var editor = Ui.Get<TextEditorControl>(f, "txtECSQL");
                // The editor starts hidden, and each lbReport double-click toggles it.
                Ui.Raise(Ui.Get<Label>(f, "lbReport"), "OnDoubleClick", EventArgs.Empty);
                Assert.True(editor.Visible);
                Ui.Raise(Ui.Get<Label>(f, "lbReport"), "OnDoubleClick", EventArgs.Empty);
                Assert.False(editor.Visible);
            });
        }

        [Fact]
        public void EditorMenu_OpensTheReportFilesAndFolder_AndCopiesTheText()
        {
            Ui.Run(() =>
            {
                // 记下被打开内容的 notepad.exe 和 explorer.exe
                string bin = Path.Combine(Ui.Dir, "bin"), log = Path.Combine(Ui.Dir, "opened.log");
                Directory.CreateDirectory(bin);
                foreach (string exe in new[] { "notepad.exe", "explorer.exe" })
                {
                    File.WriteAllText(Path.Combine(bin, exe), "#!/bin/sh\necho \"$(basename $0) $1\" >> " + log + "\n");
                    System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, exe)).WaitForExit();
                }
                // Prefixing PATH makes these scripts be found before any real program.
                Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));
                FrmMain f = Ui.Query();
                string scheme = Path.Combine(Ui.Dir, Ui.Scheme);
                foreach (string item in new[] { "tsmiSQL", "cmsIni", "tsmiPath" })
                {
                    Ui.Get<ToolStripMenuItem>(f, item).PerformClick();
                    // The launched processes run asynchronously, so wait up to 5000 ms until the
                    // log holds one line per item clicked so far.
                    SpinWait.SpinUntil(() => File.Exists(log) && File.ReadAllLines(log).Length == (item == "tsmiSQL" ? 1 : item == "cmsIni" ? 2 : 3), 5000);
                }
                // The .sql and .ini files open in notepad, and the scheme folder opens in
                // explorer.
                Assert.Equal(new[] { "notepad.exe " + Path.Combine(scheme, "orders.sql"), "notepad.exe " + Path.Combine(scheme, "orders.ini"), "explorer.exe " + scheme }, File.ReadAllLines(log));
                Ui.Get<ToolStripMenuItem>(f, "tsmCopy").PerformClick();
                Assert.Equal(Ui.Get<TextEditorControl>(f, "txtECSQL").Text, Clipboard.GetText());
            });
        }

        [Fact]
        public void HelpAndAbout_ShowTheirMessages()
        {
            Ui.Run(() =>
            {
                FrmMain f = Ui.Start();
                // The messages are recorded in click order.
                Ui.Get<ToolStripStatusLabel>(f, "tsslHelp").PerformClick();
                Ui.Get<ToolStripStatusLabel>(f, "tssl2").PerformClick();
                Assert.StartsWith("帮助：程序需要.net 4.6.1支持", Ui.Messages[0]);
                Assert.Equal("关于：李华：000 0000 0000", Ui.Messages[1]);
            });
        }

        [Fact]
        public void Trial_ExpiredDisablesQueryAndExport_FutureStartIsCaught()
        {
            Ui.Run(() =>
            {
                Ui.Report("orders", Ui.OrdersSql, Ui.OrdersIni);
                Helper.WtReg("ExeSN", "");
                Helper.WtReg("ExeEnable", EncryptClass.DESEncrypt("true", "YOUR_KEY", "YOUR_IV_"));
                // Forty-six days back is one past the 45-day trial, so query and export are
                // disabled.
                Helper.WtReg("ExeStartDate", EncryptClass.DESEncrypt(DateTime.Now.Date.AddDays(-46).ToString()));
                FrmMain f = Ui.Start();
                Assert.EndsWith("（软件已过期）", f.Text);
                Assert.False(Ui.Get<Button>(f, "btnQuery").Enabled);
                Assert.False(Ui.Get<Button>(f, "btnOutput").Enabled);
                Assert.Contains("过期提醒：软件过到期，请联系作者注册", Ui.Messages);
                f.Close();

                // A start date of tomorrow means the clock went back, and this start must store
                // ExeEnable as false.
                Helper.WtReg("ExeEnable", EncryptClass.DESEncrypt("true", "YOUR_KEY", "YOUR_IV_"));
                Helper.WtReg("ExeStartDate", EncryptClass.DESEncrypt(DateTime.Now.Date.AddDays(1).ToString()));
                Ui.Start();
                Assert.Contains("过期提醒：软件已到期，请联系作者获取更新", Ui.Messages);
                Assert.Equal("false", EncryptClass.DESDecrypt(Helper.reg.GetValue("ExeEnable").ToString(), "YOUR_KEY", "YOUR_IV_"));
            });
        }
    }
}
