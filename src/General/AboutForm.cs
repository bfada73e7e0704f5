/*
 * Shows the running program's product name and assembly version in a fixed dialog that its OK
 * button closes.
 */
using System.Windows.Forms;

namespace rental.General
{
    /// <summary>
    /// The product name and version.
    /// </summary>
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();
            aProduct.Text = Common.GetCurrentFileInfo().ProductName;
            aVersion.Text = "Version " + Common.GetVersion();
        }
    }
}
