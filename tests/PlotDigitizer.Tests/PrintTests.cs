/*
 * These tests print the form's table and image documents into bitmaps through PagePrinter. They
 * then read pixels back to check rows, headers, page count, empty-table warnings and image scaling
 * after page setup. PagePrinter replaces the document's print controller, so Print runs the
 * document's page events but draws each page into a fresh white bitmap. Table rows are found from
 * the tops of the grey row header cells, ink from any pixel whose red is below 128, and the
 * picture from its grey pixels.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace PlotDigitizer.Tests
{
    /// <summary>Prints a document into white bitmaps, one a page, one pixel a hundredth of an inch: no printer needed.</summary>
    sealed class PagePrinter : PrintController
    {
        /// <summary>
        /// One bitmap per printed page, in print order.
        /// </summary>
        public readonly List<Bitmap> Pages = new List<Bitmap>();
        /// <summary>
        /// Margin bounds of the most recently started page, read after printing.
        /// </summary>
        public Rectangle MarginBounds;

        public override Graphics OnStartPage(PrintDocument document, PrintPageEventArgs e)
        {
            // Square, as Mono does not turn the page bounds in landscape.
            int side = System.Math.Max(e.PageBounds.Width, e.PageBounds.Height);
            // Uses the longer side for both dimensions, so bounds of 800 by 1000 give a 1000 by
            // 1000 bitmap that fits either orientation.
            var page = new Bitmap(side, side);
            Pages.Add(page);
            var graphics = Graphics.FromImage(page);
            MarginBounds = e.MarginBounds;
            graphics.Clear(Color.White);
            return graphics;
        }

        public static PagePrinter Print(PrintDocument document)
        {
            var printer = new PagePrinter();
            // The controller must be set before Print; the document then draws through OnStartPage
            // instead of sending pages to a printer.
            document.PrintController = printer;
            document.Print();
            return printer;
        }
    }

    public class PrintTests
    {
        /// <summary>
        /// Gives a calibrated linear form with points clicked 5 pixels apart along row 200 from x
        /// 60, so 3 points fall at 60, 65 and 70.
        /// </summary>
        static App Digitized(int points)
        {
            var app = App.Calibrated(App.Linear);
            for (int i = 0; i < points; i++)
                app.Mouse(60 + i * 5, 200, MouseButtons.Left);
            return app;
        }

        /// <summary>The printed rows of a table page: the grey row header cells down its left margin.</summary>
        static int Rows(Bitmap page, int left)
        {
            int rows = 0;
            // Counts one row each time the column at left+5 turns WhiteSmoke after a
            // non-WhiteSmoke pixel, which marks a header cell's top edge. Starting at y 1 keeps
            // y-1 in range.
            for (int y = 1; y < page.Height; y++)
                if (page.GetPixel(left + 5, y).ToArgb() == Color.WhiteSmoke.ToArgb() && page.GetPixel(left + 5, y - 1).ToArgb() != Color.WhiteSmoke.ToArgb())
                    rows++;
            return rows;
        }

        static bool Inked(Bitmap page, Rectangle area)
        {
            for (int x = area.Left; x < area.Right; x++)
                for (int y = area.Top; y < area.Bottom; y++)
                    if (page.GetPixel(x, y).R < 128)
                        return true;
            return false;
        }

        [Fact]
        public void TablePrintsNameHeadersAndRowsUpToTheLastPoint()
        {
            using (var app = Digitized(3))
            {
                var document = app.Get<PrintDocument>("TableprintDocument");
                var pages = PagePrinter.Print(document).Pages;
                var margins = document.DefaultPageSettings.Margins;
                int header = app.Table.ColumnHeadersHeight;
                Assert.Single(pages);
                Assert.Equal(3, Rows(pages[0], margins.Left));
                // Two header heights below the top margin must hold ink for the name and column
                // headers, inset by a pixel so the borders alone don't count.
                Assert.True(Inked(pages[0], new Rectangle(margins.Left + 1, margins.Top + 1, app.Table.Width - 2, 2 * header - 2)));
                // Below the headers, the first cell of column 0, past the row headers and inset 2
                // pixels, must hold the value's text.
                Assert.True(Inked(pages[0], new Rectangle(margins.Left + app.Table.RowHeadersWidth + 2, margins.Top + 2 * header + 2, app.Table.Columns[0].Width - 4, header - 4)));
            }
        }

        [Fact]
        public void TablePrintsOverAsManyPagesAsItNeeds()
        {
            using (var app = Digitized(60))
            {
                var document = app.Get<PrintDocument>("TableprintDocument");
                var pages = PagePrinter.Print(document).Pages;
                // Sixty rows do not fit on one page: they spread over exactly two pages, and the
                // second page holds some of them.
                Assert.Equal(2, pages.Count);
                int left = document.DefaultPageSettings.Margins.Left;
                Assert.Equal(60, Rows(pages[0], left) + Rows(pages[1], left));
                Assert.True(Rows(pages[1], left) > 0);
            }
        }

        [Fact]
        public void RowsRemovedByRightClicksAreNotPrinted()
        {
            using (var app = Digitized(3))
            {
                // Removing the last point leaves two printed rows.
                app.Mouse(0, 0, MouseButtons.Right);
                var document = app.Get<PrintDocument>("TableprintDocument");
                Assert.Equal(2, Rows(PagePrinter.Print(document).Pages[0], document.DefaultPageSettings.Margins.Left));

                app.Mouse(0, 0, MouseButtons.Right);
                app.Mouse(0, 0, MouseButtons.Right);
                List<Bitmap> pages = null;
                // With all three points removed, printing warns that the table is empty. Answering
                // No prints no page.
                var messages = Dialogs.Run(() => pages = PagePrinter.Print(document).Pages, Dialogs.Reply(DialogResult.No));
                Assert.StartsWith("The data table is currently empty.", Assert.Single(messages));
                Assert.Empty(pages);
            }
        }

        /// <summary>The bounds of the grey picture on a printed page.</summary>
        static Rectangle Picture(Bitmap page)
        {
            // Starts with inverted extremes so the first grey pixel found sets all four edges.
            int left = page.Width, top = page.Height, right = 0, bottom = 0;
            for (int x = 0; x < page.Width; x += 1)
                for (int y = 0; y < page.Height; y += 1)
                    if (page.GetPixel(x, y).ToArgb() == Color.Gray.ToArgb())
                    {
                        left = System.Math.Min(left, x); right = System.Math.Max(right, x + 1);
                        top = System.Math.Min(top, y); bottom = System.Math.Max(bottom, y + 1);
                    }
            return Rectangle.FromLTRB(left, top, right, bottom);
        }

        [Fact]
        public void ImageIsScaledToTheMarginsWidthInPortraitAndHeightInLandscape()
        {
            string file = Path.Combine(Path.GetDirectoryName(App.DrawPlot()), "grey.png");
            // A solid grey 1300 by 1000 image whose printed extent shows the scaling.
            using (var bitmap = new Bitmap(1300, 1000))
            {
                using (var g = Graphics.FromImage(bitmap))
                    g.Clear(Color.Gray);
                bitmap.Save(file, ImageFormat.Png);
            }
            using (var app = new App())
            {
                // Printing with no image open shows one message and prints nothing.
                var messages = app.Click("printImageToolStripMenuItem", Dialogs.Reply(DialogResult.OK));
                Assert.StartsWith("No image is currently open", Assert.Single(messages));
                app.OpenImage(file);
                var document = app.Get<PrintDocument>("imagePrintDocument");
                var portrait = PagePrinter.Print(document);
                var bounds = portrait.MarginBounds;
                // In portrait, the image fills the margin width from the margins' top-left corner.
                // For example, a width of 650 gives a height of 1000·650/1300 = 500.
                Assert.Equal(new Rectangle(bounds.X, bounds.Y, bounds.Width, 1000 * bounds.Width / 1300), Picture(portrait.Pages[0]));

                // Drives the page setup dialog through its fields: landscape, a left margin of 2,
                // then OK.
                app.Click("pageSetupToolStripMenuItem", form =>
                {
                    ((RadioButton)Dialogs.Field(Dialogs.Owner(form), "radio_landscape")).Checked = true;
                    ((TextBox)Dialogs.Field(Dialogs.Owner(form), "textbox_left")).Text = "2";
                    ((Button)Dialogs.Field(Dialogs.Owner(form), "button_ok")).PerformClick();
                });
                var landscape = PagePrinter.Print(document);
                bounds = landscape.MarginBounds;
                Assert.True(bounds.Width > bounds.Height);
                // In landscape, the image fills the margin height instead. For example, a height
                // of 500 gives a width of 1300·500/1000 = 650.
                Assert.Equal(new Rectangle(bounds.X, bounds.Y, 1300 * bounds.Height / 1000, bounds.Height), Picture(landscape.Pages[0]));

                // Page setup also applies landscape and the same non-default margins to the table
                // document.
                var table = app.Get<PrintDocument>("TableprintDocument").DefaultPageSettings;
                Assert.True(table.Landscape);
                Assert.Equal(document.DefaultPageSettings.Margins, table.Margins);
                Assert.NotEqual(new Margins(), table.Margins);
            }
        }
    }
}
