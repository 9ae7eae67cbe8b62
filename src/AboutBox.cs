/*
 * About dialog that replaces the designer's placeholder version text with the running assembly's
 * version number.
 */
using System.Reflection;
using System.Windows.Forms;

namespace PlotDitigizer
{
    public partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();
            versionLabel.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
    }
}
