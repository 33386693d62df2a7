/*
 * Provides shared fixtures for the UI tests. Each run gets a fresh temp program directory holding
 * one scheme folder, registry values naming that scheme, and cleared registration values. Tests
 * run on a dedicated STA thread. A WinForms timer on that thread ticks inside any modal message
 * loop, so Answer can record and close message boxes or hand a dialog to a one-shot When handler.
 * Report files, reflection helpers and SaveAs let tests drive private controls and protected event
 * methods.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DALVALOR;
using Microsoft.Win32;
using Xunit;
using ZYDLL;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Select.Tests
{
    // 测试夹具：程序目录里的方案与报表、注册表、模态窗口的答复
    static class Ui
    {
        /// <summary>
        /// Name of the scheme folder, and of the registry value Reset writes for it.
        /// </summary>
        public const string Scheme = "TestShop";
        public const string OrdersSql = "select id, name, qty, day from t_order where 1=1 order by id";
        /// <summary>
        /// Each line pairs a label with a condition after a semicolon. One line starts with -- and
        /// one has no condition.
        /// </summary>
        public static readonly string[] OrdersIni = { "名称;name like '%tortevo%'", "--停用;qty = tortevo", "数量;qty >= tortevo", "备注", "从;day >= 'tortevo'", "到;day <= 'tortevo'" };
        public static string Dir;
        /// <summary>
        /// Each entry is a message box title and text joined by a full-width colon, in the order
        /// they appeared.
        /// </summary>
        public static readonly List<string> Messages = new List<string>();
        // 模态窗口出现时调用，返回 true 表示已处理
        public static Func<Form, bool> OnDialog;

        // 在STA线程上跑测试，每次一个新的程序目录、已保存的方案、未注册
        public static void Run(Action body)
        {
            // An exception thrown on the worker thread would not reach xunit. It is captured here
            // and rethrown after Join, wrapped with the same message.
            Exception error = null;
            var thread = new Thread(() =>
            {
                // The timer runs on this thread's message loop, so it keeps ticking while a modal
                // dialog blocks body.
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => Answer();
                try
                {
                    Reset();
                    timer.Start();
                    body();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                // Runs even when body fails. The ToArray copy is needed because closing a form
                // changes Application.OpenForms.
                timer.Stop();
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    f.Close();
                }
            });
            // WinForms controls and modal dialogs require a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
            {
                throw new Exception(error.Message, error);
            }
        }

        static void Reset()
        {
            // A new GUID per run keeps scheme folders and report files from leaking between tests.
            Dir = Path.Combine(Path.GetTempPath(), "select-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(Dir, Scheme));
            // The program finds scheme folders relative to the current directory, so Dir serves as
            // the program directory.
            Environment.CurrentDirectory = Dir;
            RegistryKey key = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Zy-Select");
            // The value holds type, server, database, user and the DES-encrypted password,
            // separated by commas.
            key.SetValue(Scheme, "MySQL,127.0.0.1,seltest,seltest," + EncryptClass.DESEncrypt("seltest123"));
            key.SetValue("ExeCurrentSet", Scheme);
            key.SetValue("ExeStrColor", "SkyBlue");
            HelperSQL.reg = key;
            foreach (string name in new[] { "ExeSN", "ExeStartDate", "ExeEnable" })
            {
                // The false argument means no exception is thrown when a value is already absent.
                Helper.reg.DeleteValue(name, false);
            }
            Messages.Clear();
            OnDialog = null;
        }

        public static void Report(string name, string sql, params string[] ini)
        {
            File.WriteAllText(Path.Combine(Dir, Scheme, name + ".sql"), sql);
            // With no ini lines, only the .sql file exists.
            if (ini.Length > 0)
            {
                File.WriteAllLines(Path.Combine(Dir, Scheme, name + ".ini"), ini);
            }
        }

        public static FrmMain Start()
        {
            var f = new FrmMain();
            f.Show();
            // Lets the Load handler and queued messages run before the test inspects the form.
            Application.DoEvents();
            return f;
        }

        // 选中报表并查询
        public static FrmMain Query(string name = "orders", string sql = OrdersSql, params string[] ini)
        {
            Report(name, sql, ini.Length > 0 ? ini : OrdersIni);
            FrmMain f = Start();
            Pick(f, name);
            Get<Button>(f, "btnQuery").PerformClick();
            return f;
        }

        public static void Pick(FrmMain f, string report)
        {
            ComboBox cbo = Get<ComboBox>(f, "cboReport");
            // FindStringExact returns -1 for an unknown name, which clears the selection.
            cbo.SelectedIndex = cbo.FindStringExact(report);
        }

        public static T Get<T>(object form, string field)
        {
            // Reads private designer fields by name. A wrong name fails here with a null
            // reference.
            return (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        // 触发控件的受保护事件方法，如 OnDoubleClick
        public static void Raise(Control c, string method, EventArgs e)
        {
            // The overload is chosen by the runtime type of e.
            c.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
        }

        static void Answer()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToArray())
            {
                // A handler that returns true keeps the dialog open for itself.
                if (OnDialog != null && OnDialog(f))
                {
                    continue;
                }
                // Only forms that have a msgbox_text field are recorded. Every modal form not
                // claimed by OnDialog is closed.
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                {
                    Messages.Add(f.Text + "：" + text.GetValue(f));
                }
                f.Close();
            }
        }

        // 下一个 T 窗口打开后，在它的消息循环里答复
        public static void When<T>(Action<T> answer) where T : Form
        {
            OnDialog = d =>
            {
                if (!(d is T))
                {
                    return false;
                }
                // Clears itself first, so the handler answers only one dialog.
                OnDialog = null;
                // The answer is queued to run inside the dialog's own loop, after this tick
                // returns.
                d.BeginInvoke(answer, d);
                return true;
            };
        }

        // SaveFileDialog 的答复：填入文件名并保存
        public static bool SaveAs(Form f, string path)
        {
            // Finds the combo box whose text ends with today's date in yyyyMMdd form. If none
            // matches, it returns false and Answer closes the dialog.
            ComboBox name = f.Controls.OfType<ComboBox>().FirstOrDefault(c => c.Text.EndsWith(DateTime.Now.ToString("yyyyMMdd")));
            if (name == null)
            {
                return false;
            }
            name.Text = path;
            ((Button)f.AcceptButton).PerformClick();
            return true;
        }
    }
}
