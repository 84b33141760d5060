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
			if (channelWindow == null || channelWindow.IsDisposed)
			{
				channelWindow = new 信道设置();
				channelWindow.MdiParent = this;
				channelWindow.FormClosed += delegate { ChannelWindowOpen = 0; };
				// Show runs the window's Load, which blanks number, so the tables are filled after it.
				channelWindow.Show();
				channelWindow.Init();
				ReadFile();
				channelWindow.信道设置_Activated(sender, e);
				ChannelWindowOpen = 1;
			}
			else
			{
				channelWindow.Activate();
			}
		}

		private void DTMFToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (dtmfWindow == null || dtmfWindow.IsDisposed)
			{
				dtmfWindow = new DTMF();
				dtmfWindow.MdiParent = this;
				dtmfWindow.FormClosed += delegate { DtmfWindowOpen = 0; };
				ReadFile();
				dtmfWindow.Show();
				dtmfWindow.DTMF_Activated(sender, e);
				DtmfWindowOpen = 1;
			}
			else
			{
				dtmfWindow.Activate();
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
