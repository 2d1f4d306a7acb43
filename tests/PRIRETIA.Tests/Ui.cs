using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace PRIRETIA.Tests
{
    /// <summary>Drives the forms through their own controls, as a user would.</summary>
    static class Ui
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static readonly string Cache = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "OBBEMEX", "Online");

        public static readonly string ServerRoot = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "Demo");

        /// <summary>The span a calendar fiscal year shows in "Zeitraum".</summary>
        public static string FiscalYear(int year)
        {
            return new DateTime(year, 1, 1).ToShortDateString() + " - " + new DateTime(year, 12, 31).ToShortDateString();
        }

        [DllImport("libX11")]
        private static extern IntPtr XOpenDisplay(IntPtr name);

        [DllImport("libX11")]
        private static extern int XCloseDisplay(IntPtr display);

        [DllImport("libX11")]
        private static extern int XQueryTree(IntPtr display, IntPtr window, out IntPtr root, out IntPtr parent, out IntPtr children, out int count);

        [DllImport("libX11")]
        private static extern int XFree(IntPtr data);

        /// <summary>The children of an X window, bottom first, and its parent.</summary>
        private static IntPtr[] XTree(IntPtr display, IntPtr window, out IntPtr parent)
        {
            IntPtr root, list;
            int count;
            XQueryTree(display, window, out root, out parent, out list, out count);
            IntPtr[] children = new IntPtr[count];
            if (count > 0)
            {
                Marshal.Copy(list, children, 0, count);
                XFree(list);
            }
            return children;
        }

        /// <summary>
        /// Whether the X server shows the first MDI child above the second. Mono's own z-order of the
        /// controls can differ from what the screen shows, so this asks the X server. A form's
        /// handle is its client window, inside the frame that Mono stacks under the MdiClient.
        /// </summary>
        public static bool ShownAbove(Form upper, Form lower)
        {
            IntPtr display = XOpenDisplay(IntPtr.Zero);
            try
            {
                IntPtr mdiParent, upperFrame, lowerFrame;
                IntPtr[] stack = XTree(display, upper.Parent.Handle, out mdiParent);
                XTree(display, upper.Handle, out upperFrame);
                XTree(display, lower.Handle, out lowerFrame);
                return Array.IndexOf(stack, upperFrame) > Array.IndexOf(stack, lowerFrame);
            }
            finally
            {
                XCloseDisplay(display);
            }
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, Members).GetValue(owner);
        }

        /// <summary>Clicks a control: its Click handlers run with it as the sender.</summary>
        public static void Click(Control control)
        {
            Raise(control, "OnClick");
        }

        public static void DoubleClick(Control control)
        {
            Raise(control, "OnDoubleClick");
        }

        private static void Raise(Control control, string method)
        {
            try
            {
                typeof(Control).GetMethod(method, Members).Invoke(control, new object[] { EventArgs.Empty });
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>
        /// Runs a click that ends in Process.Start on a local file. Mono 6.8 hands no document to
        /// the shell: it answers "Access denied" (code 5) for a file that is there and code 2 for one
        /// that is not, so the code tells whether the file was there to open.
        /// </summary>
        public static int ShellError(Action click)
        {
            try
            {
                click();
            }
            catch (Win32Exception e)
            {
                return e.NativeErrorCode;
            }
            return 0;
        }

        /// <summary>Runs an action and closes each message box it shows; returns their texts.</summary>
        public static List<string> Answering(Action action)
        {
            List<string> texts = new List<string>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        texts.Add((string)box.GetType().GetField("msgbox_text", Members).GetValue(box));
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }

        public static Form1 LogIn(string user, string password, out List<string> messages)
        {
            Form1 form = new Form1();
            form.Show();
            Get<TextBox>(form, "tbUser").Text = user;
            Get<TextBox>(form, "tbPasswort").Text = password;
            messages = Answering(() => Click(Get<Button>(form, "btnConnect")));
            return form;
        }

        public static Form1 LogIn(string user, string password)
        {
            List<string> messages;
            return LogIn(user, password, out messages);
        }

        /// <summary>Picks an entry of one of Form1's choice boxes, as from its drop-down list.</summary>
        public static void Choose(Form1 form, string box, string entry)
        {
            ComboBox comboBox = Get<ComboBox>(form, box);
            comboBox.SelectedIndex = comboBox.Items.IndexOf(entry);
        }

        public static string[] Column(RadGridView grid, string column)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        public static void SelectRow(RadGridView grid, int row)
        {
            grid.ClearSelection();
            grid.Rows[row].Selected = true;
        }

        public static void SelectTab(object form, string tab)
        {
            Get<TabControl>(form, "tabControl1").SelectedTab = Get<TabPage>(form, tab);
        }

        public static string[] Tabs(object form)
        {
            return Get<TabControl>(form, "tabControl1").TabPages.Cast<TabPage>().Select(p => p.Text).ToArray();
        }

        /// <summary>Waits for a file that a background thread writes.</summary>
        public static bool Appears(string file)
        {
            for (int i = 0; i < 100 && !File.Exists(file); i++)
            {
                Thread.Sleep(100);
            }
            return File.Exists(file);
        }
    }
}
