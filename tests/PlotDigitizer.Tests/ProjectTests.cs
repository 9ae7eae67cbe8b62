/*
 * These xUnit tests drive the main form through the App helper. They open a drawn plot, calibrate
 * it on a log-X scale and digitize points with mouse clicks, then check saving and reopening
 * projects, exporting images and ASCII text, copying to the clipboard and closing with unsaved
 * changes. Each dialog is answered by a handler passed to Click or Dialogs.Run, in the order the
 * dialogs appear. Click returns the message texts shown, so an empty result means nothing was
 * reported. Digitized builds the shared starting state, and Beside puts output files next to the
 * opened image.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace PlotDigitizer.Tests
{
    public class ProjectTests
    {
        /// <summary>
        /// Each row pairs a pixel position with a data value. Pixel x 50 maps to X 1 and pixel x
        /// 350 to X 1000 on a log scale, and pixel y 250 maps to Y 0 and pixel y 50 to Y 20
        /// linearly.
        /// </summary>
        static readonly double[][] LogX = { new double[] { 50, 250, 1, 0 }, new double[] { 350, 250, 1000, 0 }, new double[] { 50, 50, 1, 20 } };

        /// <summary>An image calibrated on a log-X plot with two digitized points, at (150, 150) and (250, 200).</summary>
        static App Digitized()
        {
            var app = new App();
            app.OpenImage(App.DrawPlot());
            app.Click("logXToolStripMenuItem");
            // The log-X menu item is checked before calibrating so that the X axis is read
            // logarithmically.
            Assert.Empty(app.Calibrate(LogX));
            // Traced through LogX, pixel x 150 is a third of the way from 50 to 350, so log10 X is
            // 1 and X is 10; pixel y 150 is halfway, so Y is 10. The next click at (250, 200)
            // gives X 100 and Y 5.
            app.Mouse(150, 150, MouseButtons.Left);
            app.Mouse(250, 200, MouseButtons.Left);
            return app;
        }

        static string Beside(App app, string name)
        {
            // The file name is read from the form's private field, so output files land in the
            // same directory as the opened plot image.
            return Path.Combine(Path.GetDirectoryName(app.Get<string>("currentImageFileName")), name);
        }

        [Fact]
        public void SavedProjectOpensWithEverythingRestored()
        {
            string project;
            string xAt, yAt;
            using (var app = Digitized())
            {
                // Every setting changed here is checked again after the project is reopened in a
                // fresh App.
                app.Click("mag4xToolStripMenuItem");
                app.Click("penWidth3ToolStripMenuItem");
                app.Click("crossHairColorToolStripMenuItem", Dialogs.Color(Color.Blue));
                app.Click("calibrationMarkerColorToolStripMenuItem", Dialogs.Color(Color.Blue));
                app.Click("pointMarkerColorToolStripMenuItem", Dialogs.Color(Color.Green));
                app.Click("showPointMarkersToolStripMenuItem");
                app.Click("columnLabelsToolStripMenuItem", form => { ((PlotDitigizer.LabelsForm)form).XText = "Time"; ((Button)form.AcceptButton).PerformClick(); });
                // Moving without a button only updates the status readout, and the readout is kept
                // to compare after reopening.
                app.Mouse(300, 100);
                xAt = app.Status("xData");
                yAt = app.Status("yData");
                project = Beside(app, "plot.pdp");
                Assert.Empty(app.Click("saveProjectToolStripButton", Dialogs.File(project)));
                // A successful save clears the modified flag.
                Assert.False(app.Get<bool>("fileModified"));
                app.Click("mag8xToolStripMenuItem");
                // Save, unlike Save As, reuses the earlier file name and asks nothing, so the
                // stored project ends up with 8x magnification and not 4x.
                Assert.Empty(app.Click("saveProjectToolStripMenuItem"));
            }
            using (var app = new App())
            {
                app.OpenImage(App.DrawPlot());
                app.Click("mag4xToolStripMenuItem");
                // The fresh App has an image open, so opening a project first asks whether to save
                // the current one; No is given, then the file dialog gets the project path.
                var messages = app.Click("openProjectToolStripButton", Dialogs.Reply(DialogResult.No), Dialogs.File(project));
                Assert.Contains("save the current project", Assert.Single(messages));

                // The click counter resumes at 2 for the two stored points.
                Assert.Equal(2, app.Get<int>("clickNo_"));
                Assert.Equal("10", app.Table[0, 0].Value);
                Assert.Equal("10", app.Table[1, 0].Value);
                Assert.Null(app.Table[0, 2].Value);
                Assert.Equal("Time", app.Table.Columns[0].HeaderText);
                Assert.True(app.Calibration.calibrated);
                Assert.True(app.Get<ToolStripMenuItem>("logXToolStripMenuItem").Checked);
                Assert.False(app.Get<ToolStripMenuItem>("linearToolStripMenuItem").Checked);
                Assert.True(app.Get<ToolStripMenuItem>("mag8xToolStripMenuItem").Checked);
                Assert.Equal(8, app.Get<int>("magnification"));
                Assert.Equal(3, app.Zoom.crossHairWidth);
                Assert.Equal(Color.Blue.ToArgb(), app.Zoom.crossHairColor.ToArgb());
                // The earlier toggle is restored as unchecked.
                Assert.False(app.Get<ToolStripMenuItem>("showPointMarkersToolStripMenuItem").Checked);
                Assert.Equal(Color.Green.ToArgb(), app.Get<Pen>("pointMarkerPen").Color.ToArgb());
                // Pixel (350, 250) is a calibration point and shows the blue calibration marker.
                // The digitized point at (150, 150) stays white because point markers are shown
                // off.
                Assert.Equal(Color.Blue.ToArgb(), ((Bitmap)app.Picture).GetPixel(350, 250).ToArgb());
                Assert.Equal(Color.White.ToArgb(), ((Bitmap)app.Picture).GetPixel(150, 150).ToArgb());
                Assert.False(app.Get<bool>("fileModified"));

                app.Mouse(300, 100);
                // The same pointer position gives the same readout only if the calibration came
                // back intact.
                Assert.Equal(xAt, app.Status("xData"));
                Assert.Equal(yAt, app.Status("yData"));
                app.Mouse(100, 100, MouseButtons.Left);
                // A new click becomes row 3 because the counter continued from the stored points.
                Assert.Equal("3", app.Table.Rows[2].HeaderCell.Value);
                Assert.NotNull(app.Table[0, 2].Value);
            }
        }

        [Fact]
        public void ProjectWithoutItsImageSaysSo()
        {
            string project;
            using (var app = Digitized())
            {
                project = Beside(app, "lost.pdp");
                app.Click("saveProjectAsToolStripMenuItem", Dialogs.File(project));
            }
            // The project's image is renamed away so that opening the project cannot find it.
            File.Move(Path.Combine(Path.GetDirectoryName(project), "plot.png"), Path.Combine(Path.GetDirectoryName(project), "moved.png"));
            using (var app = Digitized())
            {
                // Clearing the flag skips the save prompt, so the first dialog is the file chooser
                // and the second is the error box.
                app.Set("fileModified", false);
                var messages = app.Click("openProjectToolStripMenuItem", Dialogs.File(project), Dialogs.Reply(DialogResult.OK));
                Assert.StartsWith("The image file 'plot.png' associated with this project cannot be found", Assert.Single(messages));
                // The project that is open stays as it was.
                Assert.Equal("10", app.Table[0, 0].Value);
                Assert.True(app.Calibration.calibrated);
            }
        }

        [Fact]
        public void ExportImageWritesTheChosenFormatWithMarkers()
        {
            using (var app = Digitized())
            {
                string bmp = Beside(app, "export.bmp");
                // The number passed with the file name goes to the file dialog handler; here 3
                // gives a BMP and 5 a GIF, as the asserts check.
                Assert.Empty(app.Click("exportImageToolStripButton", Dialogs.File(bmp, 3)));
                using (var image = new Bitmap(bmp))
                {
                    Assert.Equal(ImageFormat.Bmp, image.RawFormat);
                    // The digitized point at (250, 200) is drawn red in the export, while nearby
                    // (300, 200) stays white.
                    Assert.Equal(Color.Red.ToArgb(), image.GetPixel(250, 200).ToArgb());
                    Assert.Equal(Color.White.ToArgb(), image.GetPixel(300, 200).ToArgb());
                }
                string gif = Beside(app, "export.gif");
                app.Click("exportImageToolStripMenuItem", Dialogs.File(gif, 5));
                using (var image = Image.FromFile(gif))
                    Assert.Equal(ImageFormat.Gif, image.RawFormat);
            }
        }

        [Fact]
        public void ExportAsciiWritesTheHeaderAndThePoints()
        {
            using (var app = Digitized())
            {
                app.Mouse(100, 100, MouseButtons.Left);
                // The right click takes back the point just added, so the file holds only the
                // first two points.
                app.Mouse(0, 0, MouseButtons.Right);
                string file = Beside(app, "table.txt");
                Assert.Empty(app.Click("exportASCIIToolStripButton", Dialogs.File(file)));
                string nl = Environment.NewLine;
                // The header comes from the column labels, values are tab-separated and there is
                // no trailing newline.
                Assert.Equal("X\tY" + nl + "10\t10" + nl + "100\t5", File.ReadAllText(file));
            }
        }

        [Fact]
        public void NothingToSaveOrExportSaysSo()
        {
            using (var app = new App())
            {
                // One OK handler is reused to dismiss each message box.
                var ok = Dialogs.Reply(DialogResult.OK);
                Assert.StartsWith("No image is currently open; there's nothing to export.", Assert.Single(app.Click("exportImageToolStripMenuItem", ok)));
                Assert.StartsWith("No image is currently open, therefore there is no project to save", Assert.Single(app.Click("saveProjectToolStripMenuItem", ok)));
                app.OpenImage(App.DrawPlot());
                // Once an image is open, the export is refused only because the table has no rows.
                Assert.Equal("The data table is currently empty. There is nothing to export.", Assert.Single(app.Click("exportDataTableToASCIIToolStripMenuItem", ok)));
            }
        }

        [Fact]
        public void CopyPutsTheSelectedValuesOnTheClipboard()
        {
            using (var app = Digitized())
            {
                app.Table.ClearSelection();
                // Only the second row, which holds the point (100, 5), is selected, so the first
                // point must not be copied.
                app.Table[0, 1].Selected = true;
                app.Table[1, 1].Selected = true;
                app.Click("copyDataContextToolStripMenuItem");
                Assert.Contains("100\t5", Clipboard.GetText());
                Assert.DoesNotContain("10\t10", Clipboard.GetText());
            }
        }

        [Fact]
        public void ClosingWithUnsavedChangesAsks()
        {
            using (var app = Digitized())
            {
                var messages = app.Click("exitToolStripMenuItem", Dialogs.Reply(DialogResult.Cancel));
                Assert.Equal("Do you want to save this project before closing Plot Digitizer?", Assert.Single(messages));
                // Cancel at the save prompt keeps the form open.
                Assert.True(app.Form.Visible);

                // Yes to the save prompt followed by a cancelled file dialog also keeps the form
                // open.
                Dialogs.Run(app.Form.Close, Dialogs.Reply(DialogResult.Yes), Dialogs.Reply(DialogResult.Cancel));
                Assert.True(app.Form.Visible);

                string project = Beside(app, "closing.pdp");
                // Yes with a file name saves the project and then lets the form close and dispose.
                Dialogs.Run(app.Form.Close, Dialogs.Reply(DialogResult.Yes), Dialogs.File(project));
                Assert.True(File.Exists(project));
                Assert.True(app.Form.IsDisposed);
            }
        }
    }
}
