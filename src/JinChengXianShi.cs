using System.Windows.Forms;

namespace SetMDIForm
{
    /// <summary>
    /// A plain form: the main window only declares a field of this type.
    /// </summary>
    public class 进程显示 : Form
    {
    }
}
