using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using jalbeRix;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace jalbeRix.Tests
{
    /// <summary>
    /// Starts the program as Program.Main does, answers its dialogs and calls its handlers.
    /// </summary>
    static class App
    {
        public const string Level1 = "<level1-password>";
        public static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;

        static App()
        {
            // A fresh copy of the shipped database, and a working folder of its own for the
            // program's fixed folders.
            File.Copy(Path.Combine(Bin, "clean.accdb"), Path.Combine(Bin, "jalbeRix.accdb"), true);
            Environment.CurrentDirectory = TempFolder();
            // Mono reads the settings from the entry assembly's config, the test host's here: take
            // the program's own, the log-in passwords among them.
            var config = ConfigurationManager.OpenExeConfiguration(Path.Combine(Bin, "jalbeRix.exe"));
            foreach (SettingElement setting in ((ClientSettingsSection)config.GetSection("applicationSettings/jalbeRix.Properties.Settings")).Settings)
                Properties.Settings.Default[setting.Name] = setting.Value.ValueXml.InnerText;
        }

        public static string TempFolder()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "jalbeRix.Tests", Guid.NewGuid().ToString())).FullName;
        }

        /// <summary>
        /// frmMain as Program.Main creates and shows it, its log-in answered with the password.
        /// </summary>
        public static frmMain Start(string password, List<string> messages = null)
        {
            frmMain main = null;
            List<string> shown = Dialogs(() => { main = new frmMain(); main.Show(); Application.DoEvents(); },
                Type(password));
            if (messages != null) messages.AddRange(shown);
            return main;
        }

        /// <summary>
        /// Runs the action while a timer answers each modal dialog in turn: a message box is
        /// recorded as "caption: text" and closed, any other dialog gets the next answer.
        /// </summary>
        public static List<string> Dialogs(Action action, params Action<Form>[] answers)
        {
            var messages = new List<string>();
            var queue = new Queue<Action<Form>>(answers);
            var answered = new HashSet<Form>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !answered.Contains(f));
                if (dialog == null) return;
                answered.Add(dialog);
                if (dialog.GetType().Name == "MessageBoxForm")
                {
                    FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    messages.Add(dialog.Text + ": " + text.GetValue(dialog));
                    dialog.Close();
                }
                else if (queue.Count > 0) queue.Dequeue()(dialog);
                else dialog.Close();
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return messages;
        }

        /// <summary>
        /// Calls a private event handler of the form, as a click on its control does.
        /// </summary>
        public static void Click(object form, string handler, EventArgs args = null)
        {
            MethodInfo method = form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                method.Invoke(form, new object[] { form, args ?? EventArgs.Empty });
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>
        /// Clicks a tile of the main window and returns the tool window it opened.
        /// </summary>
        public static T Open<T>(frmMain main, string tile) where T : Form
        {
            Click(main, tile);
            return main.MdiChildren.OfType<T>().Last();
        }

        /// <summary>
        /// An answer for an InputBox, Password or frmSplash: the text typed, then OK.
        /// </summary>
        public static Action<Form> Type(string text)
        {
            return f => { Find<TextBox>(f, "txtInput").Text = text; Press(f, "btnOK"); };
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static void Press(Control form, string button)
        {
            Find<Button>(form, button).PerformClick();
        }

        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Starts Debian's python3 with the arguments and waits for the line that says it is ready.
        /// </summary>
        public static Process Python(string arguments, string ready)
        {
            var info = new ProcessStartInfo("/usr/bin/python3", "-u " + arguments) { UseShellExecute = false, RedirectStandardOutput = true };
            Process process = Process.Start(info);
            string line;
            while ((line = process.StandardOutput.ReadLine()) != null && !line.Contains(ready)) { }
            if (line == null) throw new InvalidOperationException("python3 " + arguments + " did not start");
            return process;
        }

        public static readonly string Stubs = Path.GetFullPath(Path.Combine(Bin, "../../../../../stubs"));
    }
}
