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


    }
}
