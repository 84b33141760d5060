using System;
using System.IO;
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
            Frm_Main.shou = 0;
            Frm_Main main = new Frm_Main();
            main.Show();
            return main;
        }

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static void Menu(Frm_Main main, string item)
        {
            Get<ToolStripMenuItem>(main, item).PerformClick();
        }

        public static string[] Lines()
        {
            return File.ReadAllText(Frm_Main.GiFilePathName).Split('\r');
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
            return Lines()[k].Substring(7, 32);
        }
    }
}
