using System;
using System.Windows.Forms;

namespace SetMDIForm
{
    static class Program
    {
        /// <summary>
        /// The start: runs the MDI main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Frm_Main());
        }
    }
}
