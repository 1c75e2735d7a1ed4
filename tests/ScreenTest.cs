using ApiServer;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList.Nodes;
using HL_FristAidPlatform_Public;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace HL_FristAidPlatform_SYS.Tests
{
    /// <summary>
    /// Each test gets a fresh API stand-in on a free port, the program's ApiUrl setting pointed at
    /// it, the configured user signed in, and message boxes answered through the stand-in's hook.
    /// </summary>
    public abstract class ScreenTest : IDisposable
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        private readonly ApiHost api;
        private readonly List<Form> forms = new List<Form>();
        private readonly List<Exception> dialogErrors = new List<Exception>();
        protected readonly List<string> Messages = new List<string>();
        protected DialogResult Answer = DialogResult.Yes;

        protected ScreenTest()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/";
            listener.Stop();
            api = new ApiHost(url);
            api.Start();
            SetApiUrl(url);
            XtraMessageBox.TestHook = (text, caption, buttons, icon) =>
            {
                Messages.Add(text);
                return buttons == MessageBoxButtons.YesNo ? Answer : DialogResult.OK;
            };
            Assert.True(Program.SignIn());
        }

        /// <summary>
        /// Points the program's ApiUrl setting at this test's server. Mono caches the loaded
        /// configuration and its RefreshSection reloads nothing, so the cached value is changed.
        /// </summary>
        protected static void SetApiUrl(string url)
        {
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            var config = (Configuration)system.GetType().GetProperty("Configuration", Any).GetValue(system);
            config.AppSettings.Settings["ApiUrl"].Value = url;
        }

        public void Dispose()
        {
            foreach (Form form in forms) form.Dispose();
            XtraMessageBox.TestHook = null;
            api.Dispose();
            Assert.Empty(dialogErrors);
        }

        /// <summary>Opens a screen as the start does and lets it load.</summary>
        protected T Open<T>(string name = null) where T : Form
        {
            var form = (T)Program.CreateForm(name ?? typeof(T).Name);
            return Show(form);
        }

        protected T Show<T>(T form) where T : Form
        {
            forms.Add(form);
            form.Show();
            Application.DoEvents();
            return form;
        }

        protected static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, Any).GetValue(owner);
        }

        protected static object Call(object owner, string method, params object[] args)
        {
            try
            {
                return owner.GetType().GetMethod(method, Any).Invoke(owner, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>Raises a button's or toolbar item's click handler.</summary>
        protected static void Click(object owner, string handler)
        {
            Call(owner, handler, null, null);
            Application.DoEvents();
        }

        /// <summary>Clicks row <paramref name="row"/> of a grid with the mouse, as a user would.</summary>
        protected static void ClickRow(GridControl grid, int row)
        {
            Rectangle cell = grid.GetCellDisplayRectangle(0, row, false);
            var e = new MouseEventArgs(MouseButtons.Left, 1, cell.Left + 3, cell.Top + cell.Height / 2, 0);
            foreach (string name in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
            {
                Call(grid, name, e);
            }
            Application.DoEvents();
        }

        /// <summary>Clicks a tree node's check box with the mouse.</summary>
        protected static void ClickCheck(TreeListNode node)
        {
            Rectangle b = node.Bounds;
            Call(node.TreeView, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, b.Left - 9, b.Top + b.Height / 2, 0));
            Application.DoEvents();
        }

        /// <summary>
        /// Acts on the next dialog of type T once it is shown modally. A dialog left open, or whose
        /// action fails, is closed so the test goes on, and the failure is reported at the end.
        /// </summary>
        protected void OnDialog<T>(Action<T> act, Func<T, bool> which = null) where T : Form
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (which == null || which(f)));
                if (dialog == null) return;
                timer.Stop();
                timer.Dispose();
                try
                {
                    act(dialog);
                }
                catch (Exception ex)
                {
                    dialogErrors.Add(ex);
                }
                dialog.Close();
            };
            timer.Start();
        }

        /// <summary>Answers the next file dialog (Mono's own form) with a file name.</summary>
        protected void OnFileDialog(string fileName)
        {
            OnDialog<Form>(dialog =>
            {
                dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
                dialog.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
            }, f => f.GetType().Name == "DialogForm");
        }

        /// <summary>Runs an export with the save dialog answered by a temporary file; returns its lines.</summary>
        protected static string[] Export(Action export)
        {
            string file = Path.GetTempFileName();
            var choose = PublicClass.ChooseSaveFile;
            PublicClass.ChooseSaveFile = title => file;
            try
            {
                export();
                return File.ReadAllLines(file);
            }
            finally
            {
                PublicClass.ChooseSaveFile = choose;
                File.Delete(file);
            }
        }

        /// <summary>Picks the row of a lookup whose display text is <paramref name="text"/>.</summary>
        protected static void Pick(LookUpEdit lookUp, string text)
        {
            var dt = (DataTable)lookUp.Properties.DataSource;
            lookUp.EditValue = dt.Select(lookUp.Properties.DisplayMember + "='" + text + "'")[0][lookUp.Properties.ValueMember];
            Application.DoEvents();
        }

        protected static DataTable Rows(GridControl grid)
        {
            return (DataTable)grid.DataSource;
        }

        protected static List<string> Column(GridControl grid, string field)
        {
            return Rows(grid).Rows.Cast<DataRow>().Select(r => r[field].ToString()).ToList();
        }

        /// <summary>Reads a row from the API the way the screens do.</summary>
        protected static DataRow ApiRow(string url)
        {
            DataTable dt = DBHelpClass.GetDataRow(url);
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }
    }
}
