/*
 * These xUnit tests check the main form's starting state and two small dialogs. The starting state
 * covers the visible magnifier, the pre-numbered table with X and Y headers, and the default
 * linear scale at 2x. The column-labels form applies its edits only on OK. The about box lists the
 * name and the assembly version and hides on OK. Each dialog is handled by a callback that reads
 * or edits the form before pressing its button.
 */
using System.Linq;
using System.Windows.Forms;
using PlotDitigizer;
using Xunit;

namespace PlotDigitizer.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsMagnifierAndEmptyNumberedTable()
        {
            using (var app = new App())
            {
                Assert.True(app.Zoom.Visible);
                // The table starts with 1000 empty rows whose headers number them from 1, so the
                // last row reads "1000".
                Assert.Equal(1000, app.Table.RowCount);
                Assert.Equal("1000", app.Table.Rows[999].HeaderCell.Value);
                Assert.Equal(new[] { "X", "Y" }, app.Table.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                Assert.True(app.Get<ToolStripMenuItem>("linearToolStripMenuItem").Checked);
                Assert.True(app.Get<ToolStripMenuItem>("mag2xToolStripMenuItem").Checked);
            }
        }

        [Fact]
        public void ColumnLabelsRenameOnOkAndStayOnCancel()
        {
            using (var app = new App())
            {
                string shownX = null;
                app.Click("columnLabelsToolStripMenuItem", form =>
                {
                    var labels = (LabelsForm)form;
                    // The dialog opens showing the current header text.
                    shownX = labels.XText;
                    labels.XText = "Time";
                    labels.YText = "Speed";
                    ((Button)labels.AcceptButton).PerformClick();
                });
                Assert.Equal("X", shownX);
                Assert.Equal("Time", app.Table.Columns[0].HeaderText);
                Assert.Equal("Speed", app.Table.Columns[1].HeaderText);

                // A second edit is cancelled, so the headers set earlier must stay.
                app.Click("columnLabelsToolStripMenuItem", form =>
                {
                    var labels = (LabelsForm)form;
                    labels.XText = "Other";
                    ((Button)labels.CancelButton).PerformClick();
                });
                Assert.Equal("Time", app.Table.Columns[0].HeaderText);
            }
        }

        [Fact]
        public void AboutShowsNameAndVersionAndOkCloses()
        {
            using (var app = new App())
            {
                string text = null;
                AboutBox about = null;
                app.Click("aboutPlotDigitizerToolStripMenuItem", form =>
                {
                    about = (AboutBox)form;
                    // The text of every child control is joined so the name and version can be
                    // found wherever they are shown.
                    text = string.Join("\n", form.Controls.Cast<Control>().Select(c => c.Text));
                    ((Button)form.AcceptButton).PerformClick();
                });
                Assert.Contains("Plot Digitizer", text);
                // The expected version is read from the assembly that contains AboutBox.
                Assert.Contains(typeof(AboutBox).Assembly.GetName().Version.ToString(), text);
                // Pressing OK hides the about box.
                Assert.False(about.Visible);
            }
        }
    }
}
