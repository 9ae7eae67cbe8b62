/*
 * Dialog whose XText and YText properties read and write its two text boxes directly, so values
 * set before showing appear as defaults.
 */
using System.Windows.Forms;

namespace PlotDitigizer
{
    public partial class LabelsForm : Form
    {
        public LabelsForm()
        {
            InitializeComponent();
        }

        public string XText
        {
            get { return xTextBox.Text; }
            set { xTextBox.Text = value; }
        }

        public string YText
        {
            get { return yTextBox.Text; }
            set { yTextBox.Text = value; }
        }
    }
}
