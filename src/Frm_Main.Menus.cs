using System.Windows.Forms;
using Microsoft.Win32;
using System.IO.Ports;
namespace SetMDIForm
{
	public partial class Frm_Main : System.Windows.Forms.Form
	{
		/// <summary>
		/// Controls exist only after InitializeComponent, so put further setup after it.
		/// </summary>
		public Frm_Main()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// Makes the working file beside the exe from Default.icf when it is missing, and loads it
		/// into WriteDataBuf.
		/// </summary>
		private void Frm_Main_Load(object sender, System.EventArgs e)
		{
			string path = System.AppDomain.CurrentDomain.BaseDirectory;
			GiFilePathName = path + "Temp.icf";
			if (!System.IO.File.Exists(GiFilePathName))
			{
				System.IO.File.Copy(path + "Default.icf", GiFilePathName);
			}
			WriteDataBuf = Class1.ReadFileDataPro(GiFilePathName).Split('\r');
		}

		private void 信道设置ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (frm1 == null || frm1.IsDisposed)
			{
				frm1 = new 信道设置();
				frm1.MdiParent = this;
				frm1.FormClosed += delegate { win = 0; };
				// Show runs the window's Load, which blanks number, so the tables are filled after it.
				frm1.Show();
				frm1.Init();
				ReadFile();
				frm1.信道设置_Activated(sender, e);
				win = 1;
			}
			else
			{
				frm1.Activate();
			}
		}

		private void DTMFToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (frm3 == null || frm3.IsDisposed)
			{
				frm3 = new DTMF();
				frm3.MdiParent = this;
				frm3.FormClosed += delegate { win1 = 0; };
				ReadFile();
				frm3.Show();
				frm3.DTMF_Activated(sender, e);
				win1 = 1;
			}
			else
			{
				frm3.Activate();
			}
		}

		private void CNLang_Click(object sender, System.EventArgs e)
		{
			Language = 0;
		}

		private void USLang_Click(object sender, System.EventArgs e)
		{
			Language = 1;
		}
    }
}
