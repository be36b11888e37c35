using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GarlaRex;
using GarlaRex.Properties;

namespace GarlaRex.Tests
{
    /// <summary>
    /// One test's world: the working directory beside resources/, the inverter stand-in on a fresh
    /// pseudo-terminal, the settings pointing at it, and the main window as Program builds it.
    /// </summary>
    public sealed class Drive : IDisposable
    {
        public static readonly string Root = FindRoot();
        public readonly string Link = Path.Combine(Path.GetTempPath(), "inverter-" + Guid.NewGuid().ToString("N"));
        private readonly Process stand_in;
        public Form1 Form;

        public Drive(string language = "English", int id = 1)
        {
            // The working directory and Settings.Default are shared by the whole process, so two
            // Drives alive at once would overwrite each other's setup.
            Directory.SetCurrentDirectory(Path.Combine(Root, "bin"));
            stand_in = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(Root, "stubs", "inverter.py") + "\" " + Link + " --id " + id)
            { UseShellExecute = false, RedirectStandardOutput = true });
            stand_in.StandardOutput.ReadLine();
            // Reset first so values saved by an earlier test do not leak in; afterwards only the
            // port and language differ from the defaults.
            Settings.Default.Reset();
            Settings.Default.Port = Link;
            Settings.Default.Language = language;
            Form = new Form1();
            Form.Show();
            // Processes the messages that Show queued, so the window is settled before the test
            // acts.
            Application.DoEvents();
        }

        static string FindRoot()
        {
            string dir = Path.GetDirectoryName(typeof(Drive).Assembly.Location);
            // Walks up from the test assembly's folder; if no ancestor has a resources folder,
            // GetDirectoryName reaches null at the root and Path.Combine throws.
            while (!Directory.Exists(Path.Combine(dir, "resources")))
                dir = Path.GetDirectoryName(dir);
            return dir;
        }

        /// <summary>Clicks a control and returns the texts of the message boxes it opened.</summary>
        public static string[] Click(Button button)
        {
            return Dialogs.While(() => button.PerformClick());
        }

        public void OpenPort()
        {
            // Opening must pass silently: any message-box text becomes an exception.
            Assert0(Click(Form.openButton));
        }

        static void Assert0(string[] messages)
        {
            if (messages.Length > 0)
                throw new Exception("unexpected message: " + string.Join(" | ", messages));
        }

        /// <summary>Calls one of the form's own methods, as its event would.</summary>
        public object Call(string method, params object[] args)
        {
            // Finds public or private instance methods by name; an unknown name gives null, so
            // Invoke throws, and an overloaded name throws AmbiguousMatchException.
            MethodInfo m = typeof(Form1).GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return m.Invoke(Form, args);
        }

        public void SelectGroup(int index)
        {
            Form.listBoxGroups.SelectedIndex = index;
            Application.DoEvents();
        }

        public string Value(int row)
        {
            // Column 5 of the parameter table; an empty cell gives an empty string.
            return Convert.ToString(Form.table[5, row].Value);
        }

        public void Dispose()
        {
            // The timers stop first, so no tick runs against a port or form that is being torn
            // down.
            Form.timer2.Stop();
            Form.timer3.Stop();
            if (Form.serialPort != null && Form.serialPort.IsOpen)
                Form.serialPort.Close();
            Form.Dispose();
            // Kill on a process that has already exited would throw; WaitForExit makes sure it is
            // gone before the next test starts its own.
            if (!stand_in.HasExited)
                stand_in.Kill();
            stand_in.WaitForExit();
            // Reset again so the values this test saved do not carry into the next one.
            Settings.Default.Reset();
        }
    }

    /// <summary>Closes the message boxes (and answers the file dialogs) that an action opens.</summary>
    public static class Dialogs
    {
        public static string[] While(Action action, Action<Form> onDialog = null)
        {
            var texts = new System.Collections.Generic.List<string>();
            // A Windows Forms timer ticks on the UI thread, also inside the message loops of modal
            // boxes and dialogs, which is how it reaches the forms that the action is blocked on.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Copied to a list because closing a form changes OpenForms while it is being
                // looped over.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // The box is recognised by its type name and its text is read from a private
                    // field; both are names from Mono's message box, and if GetField returns null
                    // the read throws.
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        texts.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                        f.Close();
                    }
                    else if (onDialog != null && f.Modal)
                    {
                        // Called on every tick while a modal form stays open, so the handler has
                        // to close it or it is called again.
                        onDialog(f);
                    }
                }
            };
            timer.Start();
            try
            {
                action();
                // Lets the messages left from the action, pending ticks included, run before the
                // timer stops.
                Application.DoEvents();
            }
            finally
            {
                // Stopped in finally, so a throwing action leaves no timer behind that would keep
                // closing forms.
                timer.Stop();
                timer.Dispose();
            }
            return texts.ToArray();
        }

        /// <summary>Types a path into an open or save file dialog and accepts it.</summary>
        public static Action<Form> FileName(string path)
        {
            return f =>
            {
                var all = Descendants(f).ToList();
                // The exact-type check leaves out derived combo boxes; the first plain drop-down
                // one is taken as the file name box, and First throws if there is none.
                ComboBox name = all.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                name.Text = path;
                // The accept button is matched by its caption, with or without the & mnemonic, so
                // only English captions are found.
                all.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open" || b.Text == "&Save" || b.Text == "&Open").PerformClick();
            };
        }

        static System.Collections.Generic.IEnumerable<Control> Descendants(Control c)
        {
            // Depth first: each control comes before its own children.
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (Control d in Descendants(child))
                    yield return d;
            }
        }
    }
}
