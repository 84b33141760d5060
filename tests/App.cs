using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using SetMDIForm;
using Xunit;

// The program's state is static (the working file, the tables, the language), so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SetMDIForm.Tests
{
    /// <summary>Starts the program as Program.Main does and reaches its parts as a user would.</summary>
    static class App
    {
        public static readonly string Dir;

        static App()
        {
            // The test host's base folder lacks the trailing '/' that an exe's has, and the program
            // appends its file names to it; an exception in a handler must fail the test.
            Dir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/";
            PropertyInfo setup = typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance);
            ((AppDomainSetup)setup.GetValue(AppDomain.CurrentDomain)).ApplicationBase = Dir;
            // Mono hands an exception from a Load handler to Application.ThreadException and goes on.
            Application.ThreadException += (sender, e) => ExceptionDispatchInfo.Capture(e.Exception).Throw();
        }

        /// <summary>A fresh start: no working file yet, Chinese messages, the main window shown (its Load runs).</summary>
        public static Frm_Main Start()
        {
            File.Delete(Dir + "Temp.icf");
            Frm_Main.Language = 0;
            Frm_Main main = new Frm_Main();
            main.Show();
            return main;
        }

        /// <summary>The field of owner by that name, declared on its own type or a base type.</summary>
        public static T Get<T>(object owner, string name)
        {
            FieldInfo field = null;
            for (Type type = owner.GetType(); field == null; type = type.BaseType)
            {
                field = type.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            }
            return (T)field.GetValue(owner);
        }

        public static void Menu(Frm_Main main, string item)
        {
            Get<ToolStripMenuItem>(main, item).PerformClick();
        }

        public static 信道设置 Channels(Frm_Main main)
        {
            Menu(main, "信道设置ToolStripMenuItem");
            return Get<信道设置>(main, "channelWindow");
        }

        /// <summary>Raises a control's event through its protected On... method, as a click or a focus change does.</summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        public static void Click(DataGridView grid, int row, int col)
        {
            grid.CurrentCell = grid[col, row];
            Raise(grid, "OnCellClick", new DataGridViewCellEventArgs(col, row));
        }

        /// <summary>Clicks a cell, gives it a value as an edit commits it, and ends the edit.</summary>
        public static void Type(DataGridView grid, int row, int col, string text)
        {
            Click(grid, row, col);
            grid[col, row].Value = text;
            Raise(grid, "OnCellEndEdit", new DataGridViewCellEventArgs(col, row));
        }

        /// <summary>Clicks a setting cell, picks item index in the dropdown laid over it, and leaves the dropdown.</summary>
        public static void Choose(信道设置 window, int row, int col, string comboBox, int index)
        {
            Click(Get<DataGridView>(window, "dataGridView1"), row, col);
            ComboBox box = Get<ComboBox>(window, comboBox);
            Assert.True(box.Visible);
            box.SelectedIndex = index;
            Raise(box, "OnLeave", EventArgs.Empty);
        }

        /// <summary>Runs act, closing each message box it shows; returns their texts.</summary>
        public static string Messages(Action act)
        {
            string texts = "";
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (box.GetType().Name == "MessageBoxForm")
                    {
                        texts += box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                        box.Close();
                    }
                }
            };
            timer.Start();
            act();
            timer.Stop();
            return texts;
        }

        /// <summary>
        /// Writes Default.icf with the given payloads (line number, 32 hex digits, ...) as the working file.
        /// </summary>
        public static void Image(params object[] linesAndPayloads)
        {
            string[] lines = File.ReadAllText(Dir + "Default.icf").Split('\r');
            for (int i = 0; i < linesAndPayloads.Length; i += 2)
            {
                int k = (int)linesAndPayloads[i];
                lines[k] = lines[k].Substring(0, 7) + (string)linesAndPayloads[i + 1];
            }
            File.WriteAllText(Frm_Main.GiFilePathName, string.Join("\r", lines));
        }

        /// <summary>The 32 payload characters of line k of the working file.</summary>
        public static string Payload(int k)
        {
            return File.ReadAllText(Frm_Main.GiFilePathName).Split('\r')[k].Substring(7, 32);
        }
    }
}
