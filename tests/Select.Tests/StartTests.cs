/*
 * Runs the main form and its settings and registration dialogs against a scheme folder and
 * registry values prepared by Ui. Each test runs inside Ui.Run on its own STA thread. Modal
 * dialogs are answered by Ui.When handlers or closed by Ui.Answer. Message boxes are checked
 * through Ui.Messages, where each entry is the title and text joined by a full-width colon.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DALVALOR;
using ICSharpCode.TextEditor;
using ICSharpCode.TextEditor.Document;
using Xunit;

namespace Select.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_ListsSchemeReports_AndRunsTheTrial()
        {
            Ui.Run(() =>
            {
                // Of the four report files, only "--hidden" is left out of the list. So a name
                // starting with -- is skipped, while a one-letter name like "x" is kept.
                Ui.Report("orders", Ui.OrdersSql, Ui.OrdersIni);
                Ui.Report("--hidden", Ui.OrdersSql);
                Ui.Report("stock", "select 1 where 1=1");
                Ui.Report("x", "select 1 where 1=1");
                FrmMain f = Ui.Start();
                var names = ((DataTable)Ui.Get<ComboBox>(f, "cboReport").DataSource).Rows.Cast<DataRow>().Select(r => r["Name"]).OrderBy(n => n);
                Assert.Equal(new[] { "orders", "stock", "x" }, names);
                // 二维数组的列数取最宽的一行
                var two = (string[,])typeof(FrmMain).Assembly.GetType("Select.ArrayToDataTable").GetMethod("StringToTwoArray").Invoke(null, new object[] { "a\r\nb,c" });
                // Lines split on CRLF and cells on commas, so "b,c" becomes row 1 and "c" sits at
                // column 1.
                Assert.Equal("c", two[1, 1]);
                // Reset deletes the start date and serial, so a first start shows the full 45-day
                // count.
                Assert.EndsWith("（试用倒计时：45天）", f.Text);
                Assert.True(Ui.Get<Button>(f, "btnQuery").Enabled);
                Assert.Equal("注册", Ui.Get<ToolStripStatusLabel>(f, "tsslReg").Text);
            });
        }

        [Fact]
        public void Start_WithoutScheme_AsksForTheSettings()
        {
            Ui.Run(() =>
            {
                // Without ExeCurrentSet there is no current scheme. The message has an empty
                // title, which is why the expected entry begins with the colon.
                HelperSQL.reg.DeleteValue("ExeCurrentSet");
                FrmMain f = Ui.Start();
                Assert.Contains("：请先<设置>服务器信息", Ui.Messages);
            });
        }

        [Fact]
        public void Settings_SavesTheScheme_AndReportsListWithoutRestart()
        {
            Ui.Run(() =>
            {
                // Clears the key Reset assigned, so HelperSQL starts with no key of its own.
                HelperSQL.reg = null;
                // Any folder under the program directory is offered as a scheme name in the
                // settings dialog.
                Directory.CreateDirectory(Path.Combine(Ui.Dir, "NewShop"));
                File.WriteAllText(Path.Combine(Ui.Dir, "NewShop", "orders.sql"), Ui.OrdersSql);
                FrmMain f = Ui.Start();
                Ui.When<FrmServer>(s =>
                {
                    Assert.Contains("NewShop", Ui.Get<ComboBox>(s, "cboName").Items.Cast<string>());
                    Ui.Get<ComboBox>(s, "cboName").Text = "NewShop";
                    Ui.Get<ComboBox>(s, "cboType").Text = "MySQL";
                    Ui.Get<TextBox>(s, "txtServer").Text = "127.0.0.1";
                    Ui.Get<TextBox>(s, "txtDB").Text = "seltest";
                    Ui.Get<TextBox>(s, "txtUid").Text = "seltest";
                    Ui.Get<TextBox>(s, "txtPwd").Text = "seltest123";
                    Ui.Get<ComboBox>(s, "cboColor").Text = "LightPink";
                    // The double-click saves the scheme; closing the dialog then returns control
                    // to the status-bar click below.
                    Ui.Raise(Ui.Get<Label>(s, "lbSet"), "OnDoubleClick", EventArgs.Empty);
                    s.Close();
                });
                Ui.Get<ToolStripStatusLabel>(f, "tssl3").PerformClick();
                Assert.Equal("NewShop", HelperSQL.GetDBSet());
                // The saved fields come back as a connection string with the password decrypted.
                Assert.Equal("server=127.0.0.1;database=seltest;uid=seltest;pwd=seltest123", HelperSQL.connStr);
                Assert.Equal("LightPink", HelperSQL.strColor);
                Ui.Raise(Ui.Get<ComboBox>(f, "cboReport"), "OnClick", EventArgs.Empty);
                Ui.Get<Button>(f, "btnQuery").PerformClick();
                // The row count comes from a live query against the database just entered.
                Assert.Equal("行数：4", Ui.Get<ToolStripStatusLabel>(f, "tssl1").Text);

                // 再次打开时载入当前方案；方案名为空时不保存
                var again = new FrmServer();
                again.Show();
                Assert.Equal("seltest123", Ui.Get<TextBox>(again, "txtPwd").Text);
                // A name of only a space counts as empty, so nothing is saved and the current
                // scheme stays NewShop.
                Ui.Get<ComboBox>(again, "cboName").Text = " ";
                Ui.Raise(Ui.Get<Label>(again, "lbSet"), "OnDoubleClick", EventArgs.Empty);
                Assert.Contains("提示：请输入方案名称", Ui.Messages);
                Assert.Equal("NewShop", HelperSQL.GetDBSet());
            });
        }

        [Fact]
        public void Register_StoresTheCode_AndAMadeUpCodeStaysOnTrial()
        {
            Ui.Run(() =>
            {
                Ui.Report("orders", Ui.OrdersSql, Ui.OrdersIni);
                FrmMain f = Ui.Start();
                Ui.When<FrmReg>(r =>
                {
                    Assert.Equal(AppReg.getMNum(), Ui.Get<TextBox>(r, "txtMNum").Text);
                    // The first click, with an empty serial box, only prompts. The second click
                    // saves the code; the asserted message order proves this.
                    Ui.Get<Button>(r, "btnReg").PerformClick();
                    Ui.Get<TextBox>(r, "txtSN").Text = "MADE-UP-CODE";
                    Ui.Get<Button>(r, "btnReg").PerformClick();
                });
                Ui.Get<ToolStripStatusLabel>(f, "tsslReg").PerformClick();
                Assert.Equal(new[] { "提示：请输入注册码", "提示：注册码已保存，重新启动程序后生效" }, Ui.Messages);
                Assert.Equal("MADE-UP-CODE", Helper.reg.GetValue("ExeSN"));
                f.Close();

                FrmMain next = Ui.Start();
                // A stored but invalid serial leaves the next start on trial, with the status
                // label still offering registration.
                Assert.Contains("试用倒计时", next.Text);
                Assert.Equal("注册", Ui.Get<ToolStripStatusLabel>(next, "tsslReg").Text);
            });
        }

        [Fact]
        public void PickedReport_LeavesMingFoldingMarkersInTheEditor()
        {
            Ui.Run(() =>
            {
                Ui.Report("orders", Ui.OrdersSql, Ui.OrdersIni);
                Ui.Report("folded", string.Join("\n", "#region 订单", Ui.OrdersSql, "/*", "/// <summary>", "/// 订单明细", "/// <returns>", "{", "}", "*/", "#endregion"), Ui.OrdersIni);
                FrmMain f = Ui.Start();
                Ui.Pick(f, "orders");
                // Picking a second report must replace the first report's markers, not add to
                // them.
                Ui.Pick(f, "folded");
                var markers = Ui.Get<TextEditorControl>(f, "txtECSQL").Document.FoldingManager.FoldMarker
                    .Select(m => m.StartLine + "-" + m.EndLine + " " + m.FoldType + " " + m.FoldText);
                Assert.Equal(new[] { "3-5 TypeBody  订单明细", "6-7 TypeBody ...}", "0-9 Region ..." }, markers);
            });
        }
    }
}
