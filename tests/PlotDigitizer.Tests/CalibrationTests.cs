/*
 * These xUnit tests drive the digitizer form through the App helper. They cover opening images,
 * calibrating from three clicked points, reading data values off linear, log-log and rotated
 * plots, digitizing and removing points, and the magnifier and marker options. Each calibration
 * point is an array of pixel x, pixel y, data x and data y. App.Calibrated(points) gives a form
 * already calibrated from such points. Dialog replies are passed in the order the dialogs appear,
 * and the message texts shown are returned for assertions. Each test builds its own App inside
 * using.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace PlotDigitizer.Tests
{
    public class CalibrationTests
    {
        /// <summary>
        /// Moves the mouse with no button pressed, then checks that the status bar shows both data
        /// values formatted with G4, the same format used for the expected text.
        /// </summary>
        static void AssertDataAt(App app, int x, int y, double dataX, double dataY)
        {
            app.Mouse(x, y);
            Assert.Equal("X data: " + dataX.ToString("G4"), app.Status("xData"));
            Assert.Equal("Y data: " + dataY.ToString("G4"), app.Status("yData"));
        }

        [Fact]
        public void OpenImageShowsItAndHandsACopyToTheMagnifier()
        {
            using (var app = new App())
            {
                // DrawPlot writes a plot image file, which the asserts below expect to be 400 by
                // 300 pixels.
                string file = App.DrawPlot();
                Assert.Empty(app.OpenImage(file));
                Assert.Equal(400, app.Picture.Width);
                Assert.Equal(file, app.Status("filename"));
                // NotSame proves the magnifier holds its own image object rather than the picture
                // shown on the form.
                Assert.NotSame(app.Picture, app.Zoom.originalImage);
                Assert.Equal(300, app.Zoom.originalImage.Height);
            }
        }

        [Fact]
        public void OpenImageRejectsAFileThatIsNoImage()
        {
            using (var app = new App())
            {
                // Writes plain text under a .png name beside the drawn plot, giving the open
                // dialog a file that cannot be loaded as an image.
                string file = Path.Combine(Path.GetDirectoryName(App.DrawPlot()), "notes.png");
                File.WriteAllText(file, "not an image");
                // Replies are used in order: the file dialog gets the path, then the error message
                // box is closed with OK.
                var messages = app.Click("openImageToolStripMenuItem", Dialogs.File(file), Dialogs.Reply(DialogResult.OK));
                Assert.StartsWith("Invalid file format.", Assert.Single(messages));
                Assert.Null(app.Picture);
            }
        }

        [Fact]
        public void OpenImageAsksWhetherToKeepTheCalibration()
        {
            using (var app = App.Calibrated(App.Linear))
            {
                // Digitizes one point; with the linear calibration, pixel 200,150 lands in table
                // row 0 with x value 15.
                app.Mouse(200, 150, MouseButtons.Left);
                // Marks the points as saved, so the replies below answer only the calibration
                // question and the file dialog.
                app.Set("fileModified", false);
                // Whatever the answer, cancelling the file dialog keeps the calibration and the points.
                foreach (var answer in new[] { DialogResult.Yes, DialogResult.No })
                    app.Click("openImageToolStripMenuItem", Dialogs.Reply(answer), Dialogs.Reply(DialogResult.Cancel));
                Assert.Equal("15", app.Table[0, 0].Value);
                Assert.True(app.Calibration.calibrated);
                // Answering Yes keeps the calibration, but the table is emptied for the new image.
                var messages = app.OpenImage(App.DrawPlot(), Dialogs.Reply(DialogResult.Yes));
                Assert.Contains("use the current calibration", Assert.Single(messages));
                Assert.True(app.Calibration.calibrated);
                Assert.Null(app.Table[0, 0].Value);
                // Answering No discards the calibration.
                app.OpenImage(App.DrawPlot(), Dialogs.Reply(DialogResult.No));
                Assert.False(app.Calibration.calibrated);
            }
        }

        [Fact]
        public void CalibrateWithoutImageSaysSo()
        {
            using (var app = new App())
            {
                // With no image open, only one message appears, closed with OK, and the
                // calibration form is never shown.
                var messages = app.Click("calibratePlotToolStripMenuItem", Dialogs.Reply(DialogResult.OK));
                Assert.Contains("haven't opened an image", Assert.Single(messages));
                Assert.False(app.Calibration.Visible);
            }
        }

        [Fact]
        public void ClicksFillTheCalibrationRowsAndCalibrateHidesTheForm()
        {
            using (var app = new App())
            {
                app.OpenImage(App.DrawPlot());
                // While the calibration form is visible, left clicks fill calibration rows instead
                // of digitizing points.
                app.Click("calibratePlotToolStripMenuItem");
                Assert.True(app.Calibration.Visible);
                var grid = app.Calibration.calibrateDataGridView;
                app.Mouse(10, 20, MouseButtons.Left);
                app.Mouse(30, 40, MouseButtons.Left);
                // The right click removes the last calibration row (30,40), so the next left click
                // refills row 1 with 50,60.
                app.Mouse(0, 0, MouseButtons.Right);
                app.Mouse(50, 60, MouseButtons.Left);
                // Grid cells are indexed [column, row], and columns 0 and 1 hold the clicked pixel
                // x and y as text.
                Assert.Equal(new object[] { "10", "20", "50", "60" }, new[] { grid[0, 0].Value, grid[1, 0].Value, grid[0, 1].Value, grid[1, 1].Value });
                // Three left clicks minus one removed row leave two calibration clicks.
                Assert.Equal(2, app.Calibration.CalClicks);
                // The calibration markers are drawn at the clicked pixels.
                Assert.Equal(Color.Red.ToArgb(), ((Bitmap)app.Picture).GetPixel(50, 60).ToArgb());
            }
            // After Calibrated, the form is calibrated and the calibration form is hidden again.
            using (var app = App.Calibrated(App.Linear))
            {
                Assert.True(app.Calibration.calibrated);
                Assert.False(app.Calibration.Visible);
            }
        }

        [Fact]
        public void LinearCalibrationGivesBackTheDataValues()
        {
            using (var app = App.Calibrated(App.Linear))
            {
                foreach (var p in App.Linear)
                    AssertDataAt(app, (int)p[0], (int)p[1], p[2], p[3]);
                // Pixel 200 reads x 15, and pixel 100 reads 5 in a later test, so x grows by 0.1
                // per pixel.
                AssertDataAt(app, 200, 150, 15, 10);
                Assert.Equal("X Pixel: 200", app.Status("xPixel"));
                // The phi status reads 90.00 degrees for these square, unrotated axes.
                Assert.Equal("f = 90.00", app.Status("phi"));
            }
        }

        [Fact]
        public void LogLogCalibrationGivesBackTheDataValues()
        {
            using (var app = new App())
            {
                app.OpenImage(App.DrawPlot());
                // Selects log-log before calibrating, so the data values between calibration
                // pixels follow powers of ten.
                app.Click("logXandLogYToolStripMenuItem");
                var points = new[] { new double[] { 50, 250, 1, 10 }, new double[] { 350, 250, 1000, 10 }, new double[] { 50, 50, 1, 1000 } };
                // Calibrate returns the messages shown, so an empty list means the three points
                // were accepted.
                Assert.Empty(app.Calibrate(points));
                foreach (var p in points)
                    AssertDataAt(app, (int)p[0], (int)p[1], p[2], p[3]);
                // Pixel x 150 is a third of the way from 50 to 350, and a third of the three
                // decades from 1 to 1000 gives 10. Pixel y 150 is midway between 250 and 50, which
                // in log terms lies midway between 10 and 1000, giving 100.
                AssertDataAt(app, 150, 150, 10, 100);
            }
        }

        [Fact]
        public void RotatedPlotGivesThetaAndPhiInDegrees()
        {
            // Data axes turned 30 degrees anticlockwise on the image, 20 pixels a unit.
            double t = Math.PI / 6;
            // Builds a point from a pixel by taking its offset from 200,200 in units of 20 pixels,
            // with y flipped because image rows grow downward, then expressing it in axes turned
            // by t. For example, 300,150 gives dx 5 and dy 2.5, so data x is 5·0.866+2.5·0.5 ≈
            // 5.58 and data y is -2.5+2.165 ≈ -0.335.
            Func<int, int, double[]> point = (x, y) =>
            {
                double dx = (x - 200) / 20.0, dy = (200 - y) / 20.0;
                return new double[] { x, y, dx * Math.Cos(t) + dy * Math.Sin(t), -dx * Math.Sin(t) + dy * Math.Cos(t) };
            };
            var points = new[] { point(200, 200), point(300, 150), point(150, 120) };
            using (var app = App.Calibrated(points))
            {
                AssertDataAt(app, 300, 150, points[1][2], points[1][3]);
                // The theta status matches the 30-degree turn t, and phi stays 90 because the
                // turned axes stay square.
                Assert.Equal("q = 30.00", app.Status("theta"));
                Assert.Equal("f = 90.00", app.Status("phi"));
            }
        }

        [Fact]
        public void BadCalibrationsSayWhyAndStayUncalibrated()
        {
            using (var app = new App())
            {
                app.OpenImage(App.DrawPlot());
                // With only two points, the form asks for one more and stays open.
                var tooFew = new[] { App.Linear[0], App.Linear[1] };
                Assert.Contains("Please select 1 more", Assert.Single(app.Calibrate(tooFew, Dialogs.Reply(DialogResult.OK))));
                Assert.True(app.Calibration.Visible);

                app.Press("clearGridButton");
                // A third point in line with the first two cannot fix a second axis direction, so
                // the calibration is refused.
                var collinear = new[] { App.Linear[0], App.Linear[1], new double[] { 200, 250, 15, 0 } };
                Assert.Contains("along the same line", Assert.Single(app.Calibrate(collinear, Dialogs.Reply(DialogResult.OK))));

                app.Press("clearGridButton");
                app.Click("logYToolStripMenuItem");
                // With log-Y selected, the Linear points are refused because a log axis needs
                // positive data y values.
                Assert.Contains("must be positive for a log-Y plot", Assert.Single(app.Calibrate(App.Linear, Dialogs.Reply(DialogResult.OK))));
                // None of the three attempts leaves the form calibrated.
                Assert.False(app.Calibration.calibrated);
            }
        }

        [Fact]
        public void CancelRestoresTheGridAndClearEmptiesIt()
        {
            using (var app = App.Calibrated(App.Linear))
            {
                var grid = app.Calibration.calibrateDataGridView;
                app.Click("calibratePlotToolStripMenuItem");
                // Clearing empties every cell, including the data column at index 2.
                app.Press("clearGridButton");
                Assert.Null(grid[2, 1].Value);
                app.Mouse(5, 5, MouseButtons.Left);
                // Cancel throws away the clear and the new click. The grid, the count of three
                // calibration clicks and the calibration all return to their state when the form
                // was opened.
                app.Press("cancelButton");
                Assert.False(app.Calibration.Visible);
                Assert.Equal("350", grid[0, 1].Value);
                Assert.Equal("50", grid[0, 0].Value);
                Assert.Equal(3, app.Calibration.CalClicks);
                Assert.True(app.Calibration.calibrated);
            }
        }

        [Fact]
        public void ClicksDigitizePointsAndRightClickRemovesTheLast()
        {
            using (var app = App.Calibrated(App.Linear))
            {
                app.Mouse(200, 150, MouseButtons.Left);
                // Pixel 100,200 becomes row 1 with x value 5, and its marker is drawn red on the
                // picture.
                app.Mouse(100, 200, MouseButtons.Left);
                Assert.Equal("15", app.Table[0, 0].Value);
                Assert.Equal("10", app.Table[1, 0].Value);
                Assert.Equal("5", app.Table[0, 1].Value);
                Assert.Equal(Color.Red.ToArgb(), ((Bitmap)app.Picture).GetPixel(100, 200).ToArgb());

                // A right click removes only the last row. Its cells become an empty string rather
                // than null, and its marker pixel returns to the image's white, while row 0 is
                // untouched.
                app.Mouse(0, 0, MouseButtons.Right);
                Assert.Equal("", app.Table[0, 1].Value);
                Assert.Equal("15", app.Table[0, 0].Value);
                Assert.Equal(Color.White.ToArgb(), ((Bitmap)app.Picture).GetPixel(100, 200).ToArgb());
            }
        }

        [Fact]
        public void ClickBeforeCalibrationSaysSo()
        {
            using (var app = new App())
            {
                app.OpenImage(App.DrawPlot());
                // Clicking before calibration shows this one warning, nothing is added to the
                // table, and the data status stays blank.
                var messages = app.Mouse(100, 100, MouseButtons.Left, Dialogs.Reply(DialogResult.OK));
                Assert.Equal("This image must 1st be calibrated!", Assert.Single(messages));
                Assert.Null(app.Table[0, 0].Value);
                Assert.Equal("X data: ", app.Status("xData"));
            }
        }

        [Fact]
        public void ChangingPlotTypeOfCalibratedImageAsksFirst()
        {
            using (var app = App.Calibrated(App.Linear))
            {
                // Answering No keeps the calibration and leaves the linear item checked.
                var messages = app.Click("logXToolStripMenuItem", Dialogs.Reply(DialogResult.No));
                Assert.Contains("reset the current calibration", Assert.Single(messages));
                Assert.True(app.Calibration.calibrated);
                Assert.True(app.Get<ToolStripMenuItem>("linearToolStripMenuItem").Checked);

                // Answering Yes resets the calibration and moves the check from linear to log X,
                // so only one plot type is checked.
                app.Click("logXToolStripMenuItem", Dialogs.Reply(DialogResult.Yes));
                Assert.False(app.Calibration.calibrated);
                Assert.True(app.Get<ToolStripMenuItem>("logXToolStripMenuItem").Checked);
                Assert.False(app.Get<ToolStripMenuItem>("linearToolStripMenuItem").Checked);
            }
        }

        [Fact]
        public void MagnifierFollowsTheMouseWithItsOptions()
        {
            using (var app = new App())
            {
                string file = App.DrawPlot();
                app.OpenImage(file);
                // Sets 8x magnification, a crosshair pen width of 3 and a blue crosshair, which
                // the colour dialog returns.
                app.Click("mag8xToolStripMenuItem");
                app.Click("penWidth3ToolStripMenuItem");
                app.Click("crossHairColorToolStripMenuItem", Dialogs.Color(Color.Blue));
                Assert.Equal(3, app.Zoom.crossHairWidth);
                Assert.True(app.Get<ToolStripMenuItem>("penWidth3ToolStripMenuItem").Checked);
                // The pen width items act as a group: checking width 3 unchecks width 1.
                Assert.False(app.Get<ToolStripMenuItem>("penWidth1ToolStripMenuItem").Checked);

                // At 8x, with the mouse one pixel right of the plot's Y axis (x = 50), the axis
                // stands about 8 pixels left of the crosshair, and the white image 16 pixels left.
                app.Mouse(51, 200);
                var zoom = app.Magnified;
                int cx = zoom.Width / 2, cy = zoom.Height / 2;
                // Points 20 pixels right of and above the centre still fall on the crosshair
                // lines.
                Assert.Equal(Color.Blue.ToArgb(), zoom.GetPixel(cx + 20, cy).ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), zoom.GetPixel(cx, cy - 20).ToArgb());
                Assert.True(zoom.GetPixel(cx - 4, cy - 20).R < 60);
                Assert.True(zoom.GetPixel(cx - 21, cy - 20).R > 200);
                app.Click("mag2xToolStripMenuItem");
                app.Mouse(51, 200);
                // At 2x, the axis one image pixel to the left sits about 2 pixels left of centre,
                // so cx-1 is dark and cx-4 is already white.
                Assert.True(zoom.GetPixel(cx - 1, cy - 20).R < 60);
                Assert.True(zoom.GetPixel(cx - 4, cy - 20).R > 200);
            }
        }

        [Fact]
        public void MarkerOptionsHideShowAndRecolourMarkers()
        {
            using (var app = App.Calibrated(App.Linear))
            {
                // Adds a data point at 200,150 next to the calibration marker at 350,250.
                app.Mouse(200, 150, MouseButtons.Left);
                Func<int, int, int> pixel = (x, y) => ((Bitmap)app.Picture).GetPixel(x, y).ToArgb();
                // Hiding point markers redraws the picture without them, turning 200,150 white
                // while the calibration marker stays red.
                app.Click("showPointMarkersToolStripMenuItem");
                Assert.Equal(Color.White.ToArgb(), pixel(200, 150));
                Assert.Equal(Color.Red.ToArgb(), pixel(350, 250));
                app.Click("showCalibrationMarkersToolStripMenuItem");
                // With calibration markers hidden too, 350,250 shows the black of the drawn plot.
                Assert.Equal(Color.Black.ToArgb(), pixel(350, 250));
                app.Click("showPointMarkersToolStripMenuItem");
                app.Click("pointMarkerColorToolStripMenuItem", Dialogs.Color(Color.Green));
                // Showing point markers again and choosing green redraws the point marker in that
                // colour.
                Assert.Equal(Color.Green.ToArgb(), pixel(200, 150));
                app.Click("showCalibrationMarkersToolStripMenuItem");
                app.Click("calibrationMarkerColorToolStripMenuItem", Dialogs.Color(Color.Blue));
                Assert.Equal(Color.Blue.ToArgb(), pixel(350, 250));
            }
        }
    }
}
