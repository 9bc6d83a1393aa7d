/*
 * Shows a fixed-size dialog labelled with the application's product name and version.
 */
using System.Windows.Forms;

namespace Neoforce_GUI_Builder
{
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();
        }
    }
}
