/*
 * Main window of an image-based plot digitizer. The user opens a chart image and calibrates it
 * through calibrateForm, and each left click then logs the data coordinates under the cursor into
 * a 1000-row grid. Mouse moves invert calibrateForm's coefficients into Xp and Yp. A click copies
 * those values into the row at clickNo_ and records the pixel in mouseClicks, so the grid rows,
 * both click lists and clickNo_ must stay in step. drawMarkers redraws calibration and point
 * crosses on a fresh clone of originalImage after each change and hands clones to the picture box
 * and the zoomWindow magnifier. Sessions are saved and loaded by saveProject and
 * openProjectToolStripButton_Click, which write and read one fixed binary sequence, and
 * fileModified drives the save prompts.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace PlotDitigizer
{
    public partial class PlotDigitizerForm : Form
    {
        /// <summary>
        /// The calibration window, created once and reused. It holds the calibrated flag, the logX
        /// and logY flags, the calibration point grid, CalClicks and the coefficients a to f that
        /// pictureBox_MouseMove inverts.
        /// </summary>
        CalibrateForm calibrateForm = new CalibrateForm();
        /// <summary>
        /// The magnifier window, shown at start-up. Each redraw hands it its own clone of the
        /// displayed image before copyToZoom is called.
        /// </summary>
        ZoomForm zoomWindow = new ZoomForm();
        /// <summary>
        /// Zoom factor pushed to zoomWindow. Only 2, 4 or 8 are ever set, by the magnification
        /// menu, starting at 2.
        /// </summary>
        int magnification;
        /// <summary>
        /// Computed once in PlotDigitizerForm_Initialize as the grid height divided by 1001, and
        /// used as each row's starting height.
        /// </summary>
        int defaultRowHeight;
        /// <summary>
        /// Number of recorded data points, which is also the grid row the next left click fills. It
        /// must not exceed the length of either click list, since drawMarkers indexes both lists
        /// from 0 to clickNo_ - 1.
        /// </summary>
        int clickNo_;
        /// <summary>
        /// The unmarked image as loaded from disk. drawMarkers clones it on every call, so markers
        /// never pile up on it.
        /// </summary>
        Image originalImage;
        /// <summary>
        /// The marked working copy rebuilt by drawMarkers. Each call disposes and replaces it.
        /// </summary>
        Image originalImageCopy;
        /// <summary>
        /// N and D hold the numerator and denominator used to solve for Yp in pictureBox_MouseMove;
        /// they are only scratch values between those two lines.
        /// </summary>
        double N;
        double D;
        /// <summary>
        /// Data coordinates under the cursor from the last mouse move. pictureBox_MouseDown writes
        /// these values into the grid, so a click records whatever the most recent move computed,
        /// not a value computed from the click position.
        /// </summary>
        double Xp;
        double Yp;
        /// <summary>
        /// Set by edits to points, options, labels and markers. Cleared by saveProject, openImage
        /// and a finished project load. When true, opening an image or project, or closing the
        /// form, first offers to save.
        /// </summary>
        bool fileModified;
        /// <summary>
        /// Full path of the open image, empty until one loads. Export Image and Save As treat the
        /// empty string as meaning no image is open.
        /// </summary>
        string currentImageFileName;
        /// <summary>
        /// Path that plain Save writes to. When empty, Save falls through to Save As. Opening a new
        /// image empties it again.
        /// </summary>
        string currentProjectFileName;
        LabelsForm ColumnLabelForm = new LabelsForm();
        AboutBox AboutPlotDigitizer = new AboutBox();
        /// <summary>
        /// Read by the copy commands when the current cell is in edit mode; no assignment to it
        /// appears in this class.
        /// </summary>
        DataGridViewTextBoxEditingControl editControl;
        /// <summary>
        /// Pixel coordinates of each data point. Index 0 is the X list and index 1 the Y list, and
        /// these are the same list objects as xClick and yClick, so a change made through either
        /// name shows in both.
        /// </summary>
        List<List<int>> mouseClicks = new List<List<int>>();
        List<int> xClick = new List<int>();
        List<int> yClick = new List<int>();
        /// <summary>
        /// Graphics over originalImageCopy, created at the start of each drawMarkers call and
        /// disposed before it returns.
        /// </summary>
        Graphics grMarker;
        /// <summary>
        /// Point markers and calibration markers each have their own font, brush and pen so their
        /// colours can differ; the pen and brush of one kind are always given the same colour.
        /// </summary>
        private Font pointMarkerFont = new Font("Microsoft Sans Serif", 15, FontStyle.Regular, GraphicsUnit.Pixel);
        private SolidBrush pointMarkerBrush = new SolidBrush(Color.Red);
        private Pen pointMarkerPen = new Pen(Color.Red);
        private Font calibrateFont = new Font("Microsoft Sans Serif", 15, FontStyle.Regular, GraphicsUnit.Pixel);
        private SolidBrush calibrateBrush = new SolidBrush(Color.Red);
        private Pen calibrateMarkerPen = new Pen(Color.Red);
        /// <summary>
        /// Copies of the two Show-markers menu checks, read by drawMarkers. They are refreshed from
        /// the menu on each toggle and on project load.
        /// </summary>
        bool showPointMarkers;
        bool showCalibrationMarkers;
        //Variables for printing the data table
        int gridRow;
        /// <summary>
        /// highestRow is the last grid row holding data, found in TableprintDocument_BeginPrint.
        /// gridRow, declared just above, is the first row still to print; it is reset to 0 per job
        /// and moved forward by PrintPage at each page break.
        /// </summary>
        int highestRow;
        /// <summary>
        /// Text formats and header brush for the table printout, rebuilt at the start of every
        /// print job. Body text is left-aligned with an ellipsis when clipped; headers are centred
        /// and shaded.
        /// </summary>
        StringFormat tableStrFormat;
        StringFormat tableHeaderStrFormat;
        RectangleF tableLayoutRectangle;
        SolidBrush tableHeaderBrush;

        // ====================================================================
        // === Constructor ====================================================
        // ====================================================================

        public PlotDigitizerForm()
        {
            // InitializeComponent must run first, because initialize touches the designer-built
            // grid, menu items, layout panel and dialogs.
            InitializeComponent();
            // initialize shows the magnifier while the constructor is still running, so the zoom
            // window exists and is visible from the start.
            initialize();
        }

        // ====================================================================
        // === Form Initialization ============================================
        // ====================================================================

        private void initialize()
        {
            PlotDigitizerForm_Initialize();
            // Both helper windows stay above other windows. Handlers that open a dialog lower
            // TopMost on both first and restore it on every exit path, so the dialog is not hidden
            // behind them.
            zoomWindow.Show();
            zoomWindow.TopMost = true;
        }

        /// <summary>
        /// One-time setup of the grid, marker flags, default options and file state. It adds the
        /// two click lists to mouseClicks, so a second call would add them again and shift the
        /// indexes.
        /// </summary>
        private void PlotDigitizerForm_Initialize()
        {
            // Initialize the table layout
            clickNo_ = 0;
            // The status bar row is fixed at 25 pixels instead of the 4 percent share set in the
            // designer.
            tableLayoutPanel1.RowStyles[1].SizeType = SizeType.Absolute;
            tableLayoutPanel1.RowStyles[1].Height = 25; //pixels
            zoomWindow.TopMost = true;
            calibrateForm.TopMost = true;
            // Initialize the data grid. 
            dataGridView.RowCount = 1000;
            // Integer division: at the designer height of 480 pixels, 480 / 1001 gives 0. The
            // header then falls back to 20 pixels below, and each row is held up by its
            // MinimumHeight of 20.
            defaultRowHeight = dataGridView.Height / (dataGridView.RowCount + 1);
            // Correct too small row heights
            if (defaultRowHeight < 20)
            {
                dataGridView.ColumnHeadersHeight = 20;                
            }
            else
            {
                dataGridView.ColumnHeadersHeight = defaultRowHeight;                
            }            
            // Set default row height and don't allow resizing.
            for (int i = 0; i < dataGridView.RowCount; i++)
            {
                dataGridView.Rows[i].Height = defaultRowHeight;
                // The 20 pixel minimum matches the header floor chosen above.
                dataGridView.Rows[i].MinimumHeight = 20;
            }
            // Label the rows
            for (int i = 0; i < dataGridView.RowCount; i++)
            {
                // Row headers show 1-based numbers; the table printout prints HeaderCell.Value as
                // each row's label.
                dataGridView.Rows[i].HeaderCell.Value = (i + 1).ToString();
            }
            // Turn off column sorting
            for (int j = 0; j < dataGridView.ColumnCount; j++)
            {
                // Sorting is switched off so grid row i always matches entry i of the click lists
                // and the marker numbered i + 1.
                dataGridView.Columns[j].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // Label the columns
            dataGridView.Columns[0].HeaderText = "X";
            // Headers are set here as defaults. The Column Labels dialog and project loads
            // overwrite them later.
            dataGridView.Columns[1].HeaderText = "Y"; 
            // Add lists to a list for tracking point markers.
            mouseClicks.Add(xClick);
            // Order matters: everywhere else, including the project file, mouseClicks[0] is X and
            // mouseClicks[1] is Y.
            mouseClicks.Add(yClick);
            // Show marker options
            showPointMarkers = showPointMarkersToolStripMenuItem.Checked;
            // Starting marker visibility comes from the designer's menu checks, both true.
            showCalibrationMarkers = showCalibrationMarkersToolStripMenuItem.Checked;
            // Set default magnification
            magnification = 2;
            // Gives the calibration window a reference to the Show Calibration Markers menu item.
            calibrateForm.showCalibrationMarkersMenuItem = showCalibrationMarkersToolStripMenuItem;
            // Initialize strings to hold filenames
            currentImageFileName = string.Empty;
            // An empty string, not null, means no file. The save, export and open paths all test
            // for string.Empty.
            currentProjectFileName = string.Empty;
            // Initialize the file modified boolean
            fileModified = false;
        }

        // ====================================================================
        // === Options Menu ===================================================
        // ====================================================================

        private void plotTypeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // If the image has been calibrated, then check if it's OK to reset the calibration, since the calibration method changes if the plot type changes.
            if (calibrateForm.calibrated)
            {
                // The prompt appears only when a different plot type is currently checked.
                // Clicking the already-checked type skips it. So does the PerformClick replay
                // during a project load, where the saved type is the only checked item.
                if ((linearToolStripMenuItem.Checked && !(sender.Equals(linearToolStripMenuItem))) ||
                    (logXToolStripMenuItem.Checked && !(sender.Equals(logXToolStripMenuItem))) ||
                    (logYToolStripMenuItem.Checked && !(sender.Equals(logYToolStripMenuItem))) ||
                    (logXandLogYToolStripMenuItem.Checked && !(sender.Equals(logXandLogYToolStripMenuItem))))
                {
                    DialogResult resetCal = MessageBox.Show("Changing the plot type after an image has been calibrated will reset the current calibration. \n\n "
                        + "Do you want to change the plot type and reset the current calibration? ", "Reset Calibration?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    // Yes only sets calibrated to false before the switch goes ahead. No returns
                    // before any menu check or flag changes.
                    if (resetCal == DialogResult.Yes)
                    {
                        calibrateForm.calibrated = false;
                    }
                    else
                    {
                        return;
                    }
                }
            }

            // Check the menu item
            if (sender.Equals(linearToolStripMenuItem))
            {
                // The four types are mutually exclusive. Each branch checks one item and sets
                // calibrateForm.logX and logY to match. For example, Log Y gives logX false and
                // logY true, which pictureBox_MouseMove turns into an exponential of the Y result.
                linearToolStripMenuItem.Checked = true;
                logXToolStripMenuItem.Checked = false;
                logYToolStripMenuItem.Checked = false;
                logXandLogYToolStripMenuItem.Checked = false;
                calibrateForm.logX = false;
                calibrateForm.logY = false;
            }
            else if (sender.Equals(logXToolStripMenuItem))
            {
                linearToolStripMenuItem.Checked = false;
                logXToolStripMenuItem.Checked = true;
                logYToolStripMenuItem.Checked = false;
                logXandLogYToolStripMenuItem.Checked = false;
                calibrateForm.logX = true;
                calibrateForm.logY = false;
            }
            else if (sender.Equals(logYToolStripMenuItem))
            {
                linearToolStripMenuItem.Checked = false;
                logXToolStripMenuItem.Checked = false;
                logYToolStripMenuItem.Checked = true;
                logXandLogYToolStripMenuItem.Checked = false;
                calibrateForm.logX = false;
                calibrateForm.logY = true;
            }
            else if (sender.Equals(logXandLogYToolStripMenuItem))
            {
                linearToolStripMenuItem.Checked = false;
                logXToolStripMenuItem.Checked = false;
                logYToolStripMenuItem.Checked = false;
                logXandLogYToolStripMenuItem.Checked = true;
                calibrateForm.logX = true;
                calibrateForm.logY = true;
            }
            // Marked modified even when the already-checked type is picked again.
            fileModified = true;
        }

        /// <summary>
        /// Shared by the three magnification items; the sender picks the factor and the checks stay
        /// exclusive. Any click sets fileModified, including the replay during a project load,
        /// which is why that load clears the flag again at its end.
        /// </summary>
        private void magnificationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (sender.Equals(mag2xToolStripMenuItem))
            {
                magnification = 2;
                mag2xToolStripMenuItem.Checked = true;
                mag4xToolStripMenuItem.Checked = false;
                mag8xToolStripMenuItem.Checked = false;
                fileModified = true;
            }
            else if (sender.Equals(mag4xToolStripMenuItem))
            {
                magnification = 4;
                mag2xToolStripMenuItem.Checked = false;
                mag4xToolStripMenuItem.Checked = true;
                mag8xToolStripMenuItem.Checked = false;
                fileModified = true;
            }
            else if (sender.Equals(mag8xToolStripMenuItem))
            {
                magnification = 8;
                mag2xToolStripMenuItem.Checked = false;
                mag4xToolStripMenuItem.Checked = false;
                mag8xToolStripMenuItem.Checked = true;
                fileModified = true;
            }
            // Pushed on every call. If the sender matched no branch, the current value is simply
            // sent again.
            zoomWindow.magnification = magnification;
        }

        /// <summary>
        /// Shared handler for the five width items. The width runs from 1 to 5, and only the
        /// matching item stays checked. Unlike the other option handlers, it does not set
        /// fileModified.
        /// </summary>
        private void crossHairWidthToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (sender.Equals(penWidth1ToolStripMenuItem))
            {
                zoomWindow.crossHairWidth = 1;
                penWidth1ToolStripMenuItem.Checked = true;
                penWidth2ToolStripMenuItem.Checked = false;
                penWidth3ToolStripMenuItem.Checked = false;
                penWidth4ToolStripMenuItem.Checked = false;
                penWidth5ToolStripMenuItem.Checked = false;
            }
            else if (sender.Equals(penWidth2ToolStripMenuItem))
            {
                zoomWindow.crossHairWidth = 2;
                penWidth1ToolStripMenuItem.Checked = false;
                penWidth2ToolStripMenuItem.Checked = true;
                penWidth3ToolStripMenuItem.Checked = false;
                penWidth4ToolStripMenuItem.Checked = false;
                penWidth5ToolStripMenuItem.Checked = false;
            }
            else if (sender.Equals(penWidth3ToolStripMenuItem))
            {
                zoomWindow.crossHairWidth = 3;
                penWidth1ToolStripMenuItem.Checked = false;
                penWidth2ToolStripMenuItem.Checked = false;
                penWidth3ToolStripMenuItem.Checked = true;
                penWidth4ToolStripMenuItem.Checked = false;
                penWidth5ToolStripMenuItem.Checked = false;
            }
            else if (sender.Equals(penWidth4ToolStripMenuItem))
            {
                zoomWindow.crossHairWidth = 4;
                penWidth1ToolStripMenuItem.Checked = false;
                penWidth2ToolStripMenuItem.Checked = false;
                penWidth3ToolStripMenuItem.Checked = false;
                penWidth4ToolStripMenuItem.Checked = true;
                penWidth5ToolStripMenuItem.Checked = false;
            }
            else if (sender.Equals(penWidth5ToolStripMenuItem))
            {
                zoomWindow.crossHairWidth = 5;
                penWidth1ToolStripMenuItem.Checked = false;
                penWidth2ToolStripMenuItem.Checked = false;
                penWidth3ToolStripMenuItem.Checked = false;
                penWidth4ToolStripMenuItem.Checked = false;
                penWidth5ToolStripMenuItem.Checked = true;
            }
            // The magnifier is refreshed only once it has an image, since copyToZoom works from
            // zoomWindow.originalImage.
            if (zoomWindow.originalImage != null)
            {
                zoomWindow.copyToZoom();
            }            
        }

        /// <summary>
        /// The page setup dialog is bound to imagePrintDocument in the designer. Its orientation
        /// and margins are copied to the table document so both printouts share one setup.
        /// </summary>
        private void pageSetupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pageSetupDialog.ShowDialog();
            TableprintDocument.DefaultPageSettings.Landscape = imagePrintDocument.DefaultPageSettings.Landscape;
            TableprintDocument.DefaultPageSettings.Margins = imagePrintDocument.DefaultPageSettings.Margins;
        }

        // ====================================================================
        // Print Data Table Code ==============================================
        // ====================================================================

        private void TableprintDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            // Figure out the highest row with data
            highestRow = dataGridView.RowCount - 1;
            // Scans upward from the last row. With data in rows 0 to 4, the first hit is row 4, so
            // highestRow becomes 4. If nothing is found, the loop ends without a break and
            // highestRow keeps RowCount - 1.
            for (int i = highestRow; i >= 0; i--)
            {
                // Rows cleared by a right click hold empty strings, so they count as empty here.
                if (!string.IsNullOrEmpty(dataGridView[0, i].Value as string) || !string.IsNullOrEmpty(dataGridView[1, i].Value as string))
                {
                    highestRow = i;
                    break;
                }
            }
            // Check to see if table is empty and ask user if they want to print the empty table.
            if (highestRow == (dataGridView.RowCount - 1) && string.IsNullOrEmpty(dataGridView[0, highestRow].Value as string) && string.IsNullOrEmpty(dataGridView[1, highestRow].Value as string))
            {
                // An empty grid shows up as highestRow still being the last row, with both of that
                // row's cells empty. No cancels the job before any page prints. Yes prints every
                // row up to the last, all blank.
                if (MessageBox.Show("The data table is currently empty. Do you want to print an empty data table?", "Print Table?",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    e.Cancel = true;
                }                
            }
            // Set initial values
            gridRow = 0;
            // Formatting objects are recreated for each job, and gridRow goes back to 0, so a new
            // job starts at the first row even if the previous job stopped partway.
            tableStrFormat = new StringFormat(StringFormatFlags.NoWrap);
            tableLayoutRectangle = new RectangleF();
            tableStrFormat.Alignment = StringAlignment.Near;
            tableStrFormat.LineAlignment = StringAlignment.Center;
            tableStrFormat.Trimming = StringTrimming.EllipsisCharacter;
            tableHeaderStrFormat = new StringFormat(StringFormatFlags.NoWrap);
            tableHeaderStrFormat.Alignment = StringAlignment.Center;
            tableHeaderStrFormat.LineAlignment = StringAlignment.Center;
            tableHeaderStrFormat.Trimming = StringTrimming.Character;
            tableHeaderBrush = new SolidBrush(Color.WhiteSmoke);
        }


        /// <summary>
        /// Called once per page. Each page repeats the file-name title and the column headers, then
        /// prints rows from gridRow onward. All cell sizes are taken from the grid's on-screen
        /// sizes.
        /// </summary>
        private void TableprintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            // Defaults to this being the last page; it is set to true only at a page break below.
            e.HasMorePages = false;

            tableLayoutRectangle.X = e.MarginBounds.Left;
            tableLayoutRectangle.Y = e.MarginBounds.Top;
            tableLayoutRectangle.Width = dataGridView.Width;
            tableLayoutRectangle.Height = 2 * dataGridView.ColumnHeadersHeight;
            // The title is the image file name without its folder, centred in a band twice the
            // header height.
            e.Graphics.DrawString(Path.GetFileName(currentImageFileName), dataGridView.Font, Brushes.Black, tableLayoutRectangle, tableHeaderStrFormat);

            // Column headers start right of the row-number column, just below the title band.
            tableLayoutRectangle.X += dataGridView.RowHeadersWidth;
            tableLayoutRectangle.Y += tableLayoutRectangle.Height;
            tableLayoutRectangle.Height = dataGridView.ColumnHeadersHeight;

            // Print column headers
            for (int j = 0; j < dataGridView.ColumnCount; j++)
            {
                // Each header cell is shaded, outlined and labelled at its column's on-screen
                // width.
                tableLayoutRectangle.Width = dataGridView.Columns[j].Width;

                // Print background
                e.Graphics.FillRectangle(tableHeaderBrush, tableLayoutRectangle.X, tableLayoutRectangle.Y, tableLayoutRectangle.Width, tableLayoutRectangle.Height);
                // Print borders
                e.Graphics.DrawRectangle(Pens.Black, tableLayoutRectangle.X, tableLayoutRectangle.Y, tableLayoutRectangle.Width, tableLayoutRectangle.Height);
                // Print label.
                e.Graphics.DrawString(dataGridView.Columns[j].HeaderText, dataGridView.Font, Brushes.Black, tableLayoutRectangle, tableHeaderStrFormat);
                
                // Increment the X value and row height value for the next column
                tableLayoutRectangle.X += dataGridView.Columns[j].Width;                
            }
            // Moves below the header row before the first data row.
            tableLayoutRectangle.Y += dataGridView.ColumnHeadersHeight;

            // Print rows and auto advance to the next page if the data doesn't fit on the current page.
            for (int i = gridRow; i <= highestRow; i++)
            {
                // Define the row header info
                tableLayoutRectangle.X = e.MarginBounds.Left;
                // The row-number cell is shaded like the headers and carries the number set during
                // initialisation.
                tableLayoutRectangle.Width = dataGridView.RowHeadersWidth;
                tableLayoutRectangle.Height = dataGridView.Rows[i].Height;
                e.Graphics.FillRectangle(tableHeaderBrush, tableLayoutRectangle.X, tableLayoutRectangle.Y, tableLayoutRectangle.Width, tableLayoutRectangle.Height);
                e.Graphics.DrawRectangle(Pens.Black, tableLayoutRectangle.X, tableLayoutRectangle.Y, tableLayoutRectangle.Width, tableLayoutRectangle.Height);
                e.Graphics.DrawString(dataGridView.Rows[i].HeaderCell.Value.ToString(), dataGridView.Font, Brushes.Black, tableLayoutRectangle, tableHeaderStrFormat);

                // Adjust X value to account for row header
                tableLayoutRectangle.X += dataGridView.RowHeadersWidth;

                for (int j = 0; j < dataGridView.ColumnCount; j++)
                {
                    // Define the rows and columns for the table
                    tableLayoutRectangle.Width = dataGridView.Columns[j].Width;
                    tableLayoutRectangle.Height = dataGridView.Rows[i].Height;
                    e.Graphics.DrawRectangle(Pens.Black, tableLayoutRectangle.X, tableLayoutRectangle.Y, tableLayoutRectangle.Width, tableLayoutRectangle.Height);
                    // Null cells get only an outline. Cells emptied by a right click hold an empty
                    // string and print as blank text.
                    if (dataGridView.Rows[i].Cells[j].Value != null)
                    {
                        e.Graphics.DrawString(dataGridView.Rows[i].Cells[j].Value.ToString(), dataGridView.Font, Brushes.Black, tableLayoutRectangle, tableStrFormat);
                    }
                    
                    // Increment the X value and row height value for the next column
                    tableLayoutRectangle.X += dataGridView.Columns[j].Width;                    
                }
                // Y advances by the height of the row just printed.
                tableLayoutRectangle.Y += dataGridView.Rows[i].Height;

                // Check to see if we need to print another page.
                if (tableLayoutRectangle.Y + dataGridView.Rows[i].Height > e.MarginBounds.Bottom && i != highestRow)
                {
                    // The test uses the current row's height as the size of the next row. When
                    // that row would cross the bottom margin and rows remain, the page ends, and
                    // gridRow = i + 1 lets the next PrintPage call resume there. The last row
                    // never starts a new page.
                    e.HasMorePages = true;
                    gridRow = i + 1;
                    return;
                }
            }
        }

        /// <summary>
        /// Print raises BeginPrint and then PrintPage until HasMorePages is false. It is called
        /// only when the print dialog returns OK, and the helper windows are raised again whatever
        /// the answer.
        /// </summary>
        private void printDataTableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            calibrateForm.TopMost = false;
            zoomWindow.TopMost = false;
            if (DialogResult.OK == TableprintDialog.ShowDialog())
            {
                TableprintDocument.Print();
            }
            calibrateForm.TopMost = true;
            zoomWindow.TopMost = true;
        }

        // ====================================================================
        // Print Image Code ===================================================
        // ====================================================================

        void imagePrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            // Prints the displayed image, markers included, at the top-left margin corner.
            // Portrait caps only the width and landscape only the height, keeping the aspect
            // ratio. For example, a 1600 by 1200 image with a margin width of 650 prints at 650 by
            // 487, since 1200 × 0.40625 = 487.5 truncated.
            int printWidth = pictureBox.Image.Width;
            int printHeight = pictureBox.Image.Height;
            if (e.PageSettings.Landscape == false)
            {
                if (printWidth > e.MarginBounds.Width)
                {
                    printWidth = e.MarginBounds.Width;
                    float scale = (float)printWidth / pictureBox.Image.Width;
                    printHeight = (int)(pictureBox.Image.Height * scale);
                }
            }
            else
            {
                if (printHeight > e.MarginBounds.Height)
                {
                    printHeight = e.MarginBounds.Height;
                    float scale = (float)printHeight / pictureBox.Image.Height;
                    printWidth = (int)(pictureBox.Image.Width * scale);
                }
            }
            // When no cap applies, the image keeps its own size.
            e.Graphics.DrawImage(pictureBox.Image, e.MarginBounds.X, e.MarginBounds.Y, printWidth, printHeight);
        }

        private void printImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike the table printout, this path refuses to start without an image.
            calibrateForm.TopMost = false;
            zoomWindow.TopMost = false;
            // With no image open there is nothing for imagePrintDocument_PrintPage to draw.
            if (pictureBox.Image == null)
            {
                MessageBox.Show("No image is currently open; there's nothing to print.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (DialogResult.OK == imagePrintDialog.ShowDialog())
            {
                imagePrintDocument.Print();
            }
            calibrateForm.TopMost = true;
            zoomWindow.TopMost = true;
        }

        // ====================================================================
        // === Tools Menu =====================================================
        // ====================================================================

        private void columnLabelsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog starts from the current headers. Only OK writes its values back and marks
            // the project modified.
            ColumnLabelForm.XText = dataGridView.Columns[0].HeaderText;
            ColumnLabelForm.YText = dataGridView.Columns[1].HeaderText;
            if (ColumnLabelForm.ShowDialog() == DialogResult.OK)
            {
                dataGridView.Columns[0].HeaderText = ColumnLabelForm.XText;
                dataGridView.Columns[1].HeaderText = ColumnLabelForm.YText;
                fileModified = true;
            }
        }

        private void copyDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Copies only when at least one cell is selected. While a cell is being edited, an
            // empty text selection clears the clipboard instead of copying; every other case goes
            // to CopyToClipboard.
            if (dataGridView.SelectedCells.Count > 0)
            {
                if (dataGridView.CurrentCell.IsInEditMode == true)
                {
                    if (string.IsNullOrEmpty(editControl.SelectedText) == true)
                    {
                        Clipboard.Clear();
                        return;
                    }
                    else
                    {
                        CopyToClipboard();
                    }
                }
                else
                {
                    CopyToClipboard();
                }
            }
        }

        /// <summary>
        /// In edit mode, copies the editor's selected text. Otherwise, GetClipboardContent packs
        /// the selected cells as a data object in several text formats, so they paste into other
        /// programs as rows and columns.
        /// </summary>
        private void CopyToClipboard()
        {
            //Copy to clipboard
            if (dataGridView.CurrentCell.IsInEditMode == true)
            {
                Clipboard.SetText(editControl.SelectedText);
            }
            else
            {
                Clipboard.SetDataObject(dataGridView.GetClipboardContent());
            }
        }

        // ====================================================================
        // === Various Functions ==============================================
        // ====================================================================

        private void resetDataGrid()
        {
            // Reset starting row
            clickNo_ = 0;
            // Clear cells
            for (int i = 0; i < dataGridView.RowCount; i++)
            {
                // Every cell goes back to null rather than an empty string, so the print and
                // export null checks treat it as never filled.
                for (int j = 0; j < dataGridView.ColumnCount; j++)
                {
                    dataGridView.Rows[i].Cells[j].Value = null;
                }
            }
            // Both click lists are emptied to match clickNo_ = 0. drawMarkers is not called here.
            mouseClicks[0].RemoveRange(0, mouseClicks[0].Count);
            mouseClicks[1].RemoveRange(0, mouseClicks[1].Count);
        }

        /// <summary>
        /// Opening an image can keep the calibration (Yes), drop it (No) or abort (Cancel). Yes and
        /// No both clear the recorded points. Each return path first restores TopMost on the helper
        /// windows.
        /// </summary>
        private void toolStripOpenButton_Click(object sender, EventArgs e)
        {
            calibrateForm.TopMost = false;
            zoomWindow.TopMost = false;
            // Check to see if the file has been modified.
            if (fileModified == true)
            {
                // Yes saves through the Save button, which turns into Save As when no project file
                // is known. No carries on without saving.
                DialogResult isModified = MessageBox.Show("Do you want to save the current project before opening another image?", "Save Project?",
                     MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (isModified == DialogResult.Yes)
                {
                    saveProjectToolStripButton.PerformClick();
                }
                else if (isModified == DialogResult.Cancel)
                {
                    calibrateForm.TopMost = true;
                    zoomWindow.TopMost = true;
                    return;
                }
            }
            // Check to see if we already have a current calibration and if so ask if we want to use the calibration on the new image we open.
            DialogResult useCurrentCalibration = DialogResult.None;
            // useCurrentCalibration stays None when nothing is calibrated, and then the grid is
            // not cleared below.
            if (calibrateForm.calibrated == true)
            {
                useCurrentCalibration = MessageBox.Show("Do you wish to use the current calibration on the image you are about to open?", "Use Current Calibration?",
                     MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (useCurrentCalibration == DialogResult.Cancel)
                {
                    calibrateForm.TopMost = true;
                    zoomWindow.TopMost = true;
                    return;
                }
            }
            // Open a new image
            if (openImageFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The answer above is carried out only once an image is chosen, so cancelling the
                // file dialog keeps the calibration and the data points.
                if (useCurrentCalibration == DialogResult.No)
                {
                    // calibrationReset is called on calibrateForm, and the data readouts in the
                    // status bar are blanked.
                    calibrateForm.calibrationReset();
                    xDataToolStripStatusLabel.Text = "X data: ";
                    yDataToolStripStatusLabel.Text = "Y data: ";
                }
                // Yes and No both clear the grid and click lists. None, reached only when nothing
                // was calibrated, leaves them alone.
                if (useCurrentCalibration != DialogResult.None)
                    resetDataGrid();
                // An uncalibrated state always gets calibrationReset before the new image is
                // shown, whatever was answered above.
                if (calibrateForm.calibrated == false)
                {
                    calibrateForm.calibrationReset();
                }
                // openImage runs after the resets, so its drawMarkers call, when made, sees the
                // emptied click lists.
                openImage(openImageFileDialog.FileName);
                // The new image is tied to no project file yet, so the next Save asks for a name.
                currentProjectFileName = string.Empty;
            }
            calibrateForm.TopMost = true;
            zoomWindow.TopMost = true;
        }

        /// <summary>
        /// Loads an image file and makes it the working image. Errors are reported in a message
        /// box. Because the fields are assigned only after FromFile succeeds, a failed load leaves
        /// the previous image in place.
        /// </summary>
        private void openImage(string imageFile)
        {
            try
            {
                // The old images are captured before any field is reassigned, so they can be
                // disposed once the new ones are installed.
                Image[] previousImages = { originalImage, pictureBox.Image };
                originalImage = Image.FromFile(imageFile);
                // Image.FromFile keeps the file open for as long as the image lives. The picture
                // box and the magnifier get clones, and originalImage stays unmarked as the
                // base for drawMarkers. The previous image and its clones are released.
                pictureBox.Image = (Image)originalImage.Clone();
                zoomWindow.originalImage = (Image)originalImage.Clone();
                foreach (Image previousImage in previousImages)
                    previousImage?.Dispose();
                // Keeps the full path; saveProject stores only the file name part.
                currentImageFileName = imageFile;
                filenameToolStripStatusLabel.Text = imageFile;
                // A freshly opened image counts as unmodified.
                fileModified = false;
                zoomWindow.magnification = magnification;
                // Markers are drawn at once only when the plot is calibrated and calibration
                // markers are shown. Otherwise the display stays the plain clone until the next
                // drawMarkers call.
                if ((showCalibrationMarkersToolStripMenuItem.Checked) && (calibrateForm.calibrated))
                    drawMarkers();
            }
            //The file is not an image.
            catch (OutOfMemoryException) 
            {
                // Image.FromFile throws OutOfMemoryException when the file is not a valid image
                // format, so this catch reports a bad format.
                MessageBox.Show("Invalid file format. You must open a JPEG, Bitmap, GIF, or PNG image.", "File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            //The file could not be found.
            catch (FileNotFoundException ex) 
            {
                // The quoted text is filled with the exception's message, not the bare file name.
                MessageBox.Show("The file '" + ex.Message + "' cannot be found.", "File Not Found :(");
            }
        }

        /// <summary>
        /// Saves the displayed image, so the crosses and labels drawn by drawMarkers are part of
        /// the exported file.
        /// </summary>
        private void exportImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            calibrateForm.TopMost = false;
            zoomWindow.TopMost = false;
            if (currentImageFileName == string.Empty)
            {
                MessageBox.Show("No image is currently open; there's nothing to export.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                calibrateForm.TopMost = true;
                zoomWindow.TopMost = true;
                return;
            }
            //Configure save file dialog box
            SaveFileDialog SaveImage = new SaveFileDialog();
            SaveImage.Title = "Export graph as Image...";
            SaveImage.DefaultExt = "png";
            SaveImage.Filter = "PNG|*.png|JPEG|*.jpg|Bitmap|*.bmp|Enhanced metafile|*.emf|GIF|*.gif|All Files|*.*";
            //Process save file dialog box results and write graph to file
            if (SaveImage.ShowDialog() == DialogResult.OK)
            {
                // FilterIndex is 1-based and follows the filter order: PNG, JPEG, Bitmap, Enhanced
                // metafile, GIF. The sixth entry, All Files, falls to the default branch and is
                // saved as PNG whatever extension was typed.
                switch (SaveImage.FilterIndex)
                {
                    case 1:
                        pictureBox.Image.Save(SaveImage.FileName, ImageFormat.Png);
                        break;
                    case 2:
                        pictureBox.Image.Save(SaveImage.FileName, ImageFormat.Jpeg);
                        break;
                    case 3:
                        pictureBox.Image.Save(SaveImage.FileName, ImageFormat.Bmp);
                        break;
                    case 4:
                        pictureBox.Image.Save(SaveImage.FileName, ImageFormat.Emf);
                        break;
                    case 5:
                        pictureBox.Image.Save(SaveImage.FileName, ImageFormat.Gif);
                        break;
                    default:
                        pictureBox.Image.Save(SaveImage.FileName, ImageFormat.Png);
                        break;
                }
            }
            calibrateForm.TopMost = true;
            zoomWindow.TopMost = true;
        }

        /// <summary>
        /// Loads a project. After the save prompt, it reads the stored image name. Only if that
        /// image sits beside the project file does it clear the current state and read the
        /// remaining fields, in exactly the order saveProject writes them.
        /// </summary>
        private void openProjectToolStripButton_Click(object sender, EventArgs e)
        {
            calibrateForm.TopMost = false;
            zoomWindow.TopMost = false;
            // Check to see if the file has been modified.
            if (fileModified == true)
            {
                DialogResult isModified = MessageBox.Show("Do you want to save the current project before opening another project file?", "Save Project?",
                     MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (isModified == DialogResult.Yes)
                {
                    saveProjectToolStripButton.PerformClick();
                }
                else if (isModified == DialogResult.Cancel)
                {
                    calibrateForm.TopMost = true;
                    zoomWindow.TopMost = true;
                    return;
                }
            }
            if (openProjectDialog.ShowDialog() == DialogResult.OK)
            {
                using (BinaryReader fin = new BinaryReader(File.Open(openProjectDialog.FileName, FileMode.Open)))
                {
                    // Only the bare file name is stored, so the image is looked for in the
                    // project's own folder. A project in folder P that stores plot.png is matched
                    // with P\plot.png.
                    string imageFile = Path.Combine(Path.GetDirectoryName(openProjectDialog.FileName), fin.ReadString());
                    if (File.Exists(imageFile) == true) // Try to see if the image is in the same directory as the project file.
                    {
                        // The calibration, data grid and status bar are cleared once the image is
                        // found and before the rest is read, so no value from the previous project
                        // is left behind, and a project that cannot open leaves the current one.
                        calibrateForm.calibrationReset();
                        resetDataGrid();
                        xDataToolStripStatusLabel.Text = "X data: ";
                        yDataToolStripStatusLabel.Text = "Y data: ";
                        thetaToolStripStatusLabel.Text = "q = ";
                        phiToolStripStatusLabel.Text = "f = ";
                        // openImage is called before the rest of the file is read. The drawMarkers
                        // call near the end redraws once the project's points and settings are in
                        // place.
                        openImage(imageFile);
                        // The opened project becomes the target of later plain Saves.
                        currentProjectFileName = openProjectDialog.FileName;
                    }
                    // The image could not be found.
                    else
                    {
                        MessageBox.Show("The image file '" + Path.GetFileName(imageFile) + "' associated with this project cannot be found in this directory. \n\n"
                            + "Make sure that the project file you are trying to open and the corresponding image file that you are analyzing are in the same directory.", "Image File Not Found");
                        calibrateForm.TopMost = true;
                        zoomWindow.TopMost = true;
                        return;
                    }
                    // From here on, every read must match a write in saveProject one for one. A
                    // read out of step shifts every later field.
                    calibrateForm.calibrated = fin.ReadBoolean();
                    calibrateForm.CalClicks = fin.ReadInt32();
                    // The calibration grid is read using its current row and column counts, which
                    // must equal those at save time. Each cell is a flag followed either by a
                    // string or, for an empty cell, by a second false flag.
                    for (int i = 0; i < calibrateForm.calibrateDataGridView.RowCount; i++)
                    {
                        for (int j = 0; j < calibrateForm.calibrateDataGridView.ColumnCount; j++)
                        {
                            if (fin.ReadBoolean() == true)
                            {
                                calibrateForm.calibrateDataGridView.Rows[i].Cells[j].Value = fin.ReadString();
                            }
                            else
                            {
                                // Consumes the padding false that saveProject writes after the
                                // flag of a null cell.
                                fin.ReadBoolean();
                            }
                        }
                    }
                    // clickNo_ and the click lists are restored separately. The lists were emptied
                    // by resetDataGrid above, so these Add calls rebuild them from nothing.
                    clickNo_ = fin.ReadInt32();
                    int clickCount = fin.ReadInt32();
                    for (int k = 0; k < clickCount; k++)
                    {
                        mouseClicks[0].Add(fin.ReadInt32());
                        mouseClicks[1].Add(fin.ReadInt32());
                    }
                    // The grid's row count is set from the file before the cells are read, so the
                    // cell loop covers the stored row count.
                    dataGridView.RowCount = fin.ReadInt32();
                    for (int i = 0; i < dataGridView.RowCount; i++)
                    {
                        for (int j = 0; j < dataGridView.ColumnCount; j++)
                        {
                            if (fin.ReadBoolean() == true)
                            {
                                dataGridView.Rows[i].Cells[j].Value = fin.ReadString();
                            }
                            else
                            {
                                fin.ReadBoolean();
                            }
                        }
                    }
                    // The four plot-type checks are restored, then the checked item's click is
                    // replayed so calibrateForm.logX and logY match. With only the saved item
                    // checked, the reset prompt in plotTypeToolStripMenuItem_Click stays silent.
                    linearToolStripMenuItem.Checked = fin.ReadBoolean();
                    logXToolStripMenuItem.Checked = fin.ReadBoolean();
                    logYToolStripMenuItem.Checked = fin.ReadBoolean();
                    logXandLogYToolStripMenuItem.Checked = fin.ReadBoolean();
                    if (linearToolStripMenuItem.Checked == true)
                    {
                        linearToolStripMenuItem.PerformClick();
                    }
                    else if (logXToolStripMenuItem.Checked == true)
                    {
                        logXToolStripMenuItem.PerformClick();
                    }
                    else if (logYToolStripMenuItem.Checked == true)
                    {
                        logYToolStripMenuItem.PerformClick();
                    }
                    else if (logXandLogYToolStripMenuItem.Checked == true)
                    {
                        logXandLogYToolStripMenuItem.PerformClick();
                    }
                    // Replaying the magnification click pushes the factor to zoomWindow. It also
                    // sets fileModified, which is cleared again at the end.
                    mag2xToolStripMenuItem.Checked = fin.ReadBoolean();
                    mag4xToolStripMenuItem.Checked = fin.ReadBoolean();
                    mag8xToolStripMenuItem.Checked = fin.ReadBoolean();
                    if (mag2xToolStripMenuItem.Checked == true)
                    {
                        mag2xToolStripMenuItem.PerformClick();
                    }
                    else if (mag4xToolStripMenuItem.Checked == true)
                    {
                        mag4xToolStripMenuItem.PerformClick();
                    }
                    else if (mag8xToolStripMenuItem.Checked == true)
                    {
                        mag8xToolStripMenuItem.PerformClick();
                    }
                    // The menu checks are restored first, then copied into the flags that
                    // drawMarkers reads.
                    showCalibrationMarkersToolStripMenuItem.Checked = fin.ReadBoolean();
                    showPointMarkersToolStripMenuItem.Checked = fin.ReadBoolean();
                    showCalibrationMarkers = showCalibrationMarkersToolStripMenuItem.Checked;
                    showPointMarkers = showPointMarkersToolStripMenuItem.Checked;
                    // Colours are stored as 32-bit ARGB values. Each marker pen and its brush get
                    // the same colour back.
                    Color CustomColor = Color.FromArgb(fin.ReadInt32());
                    calibrateMarkerPen.Color = CustomColor;
                    calibrateBrush.Color = CustomColor;
                    CustomColor = Color.FromArgb(fin.ReadInt32());
                    pointMarkerPen.Color = CustomColor;
                    pointMarkerBrush.Color = CustomColor;
                    zoomWindow.crossHairColor = Color.FromArgb(fin.ReadInt32());
                    int crossWidth = fin.ReadInt32();
                    // Replaying a width item's click sets both the crosshair width and its menu
                    // check. Stored values outside 1 to 5 fall back to width 1.
                    switch (crossWidth)
                    {
                        case 1:
                            penWidth1ToolStripMenuItem.PerformClick();
                            break;
                        case 2:
                            penWidth2ToolStripMenuItem.PerformClick();
                            break;
                        case 3:
                            penWidth3ToolStripMenuItem.PerformClick();
                            break;
                        case 4:
                            penWidth4ToolStripMenuItem.PerformClick();
                            break;
                        case 5:
                            penWidth5ToolStripMenuItem.PerformClick();
                            break;
                        default:
                            penWidth1ToolStripMenuItem.PerformClick();
                            break;
                    }
                    // The two column labels are the last fields in the file.
                    dataGridView.Columns[0].HeaderText = fin.ReadString(); 
                    dataGridView.Columns[1].HeaderText = fin.ReadString();
                    // drawMarkers needs originalImage, which exists only because openImage
                    // has already run above.
                    drawMarkers();
                    fin.Close();
                }
                if (calibrateForm.calibrated == true)
                {
                    // For a calibrated project, calibrate is run on calibrateForm after the reader
                    // is closed, and then theta and phi are shown in the status bar.
                    calibrateForm.calibrate();
                    thetaToolStripStatusLabel.Text = "q = " + calibrateForm.theta.ToString("F2");
                    phiToolStripStatusLabel.Text = "f = " + calibrateForm.phi.ToString("F2");
                }
                // Cleared last, after the replayed menu clicks have set it, so a freshly loaded
                // project counts as unmodified.
                fileModified = false;
            }
            calibrateForm.TopMost = true;
            zoomWindow.TopMost = true;
        }

        private void PlotDigitizerForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            calibrateForm.TopMost = false;
            zoomWindow.TopMost = false;
            // Choosing Yes saves through the same path as the Save button. Cancel, or a Yes whose
            // save did not happen, stops the form from closing.
            if (fileModified == true)
            {
                // Yes goes through the Save button, so a project never saved before gets the Save
                // As dialog here.
                DialogResult userResponse = MessageBox.Show("Do you want to save this project before closing Plot Digitizer?", "Save changes?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (userResponse == DialogResult.Yes)
                {
                    saveProjectToolStripButton.PerformClick();
                }
                // Stop closing 
                if (userResponse == DialogResult.Cancel || (userResponse == DialogResult.Yes && fileModified == true))
                {
                    e.Cancel = true;
                    calibrateForm.TopMost = true;
                    zoomWindow.TopMost = true;
                    return;
                }
            }
        }

        private void exportDataTableToASCIIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            calibrateForm.TopMost = false;
            zoomWindow.TopMost = false;
            // An empty table is rejected here, which also keeps the final row index clickNo_ - 1
            // from being -1.
            if (clickNo_ == 0)
            {
                MessageBox.Show("The data table is currently empty. There is nothing to export.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                calibrateForm.TopMost = true;
                zoomWindow.TopMost = true;
                return;
            }
            if (saveASCIIFileDialog.ShowDialog() == DialogResult.OK)
            {
                // File.CreateText replaces an existing file of that name. The first line holds the
                // two column labels separated by a tab.
                using (StreamWriter outputFile = File.CreateText(saveASCIIFileDialog.FileName))
                {
                    outputFile.WriteLine("{0}\t{1}", dataGridView.Columns[0].HeaderText, dataGridView.Columns[1].HeaderText);
                    // Rows before the last are written only when both cells are non-null. The last
                    // row, clickNo_ - 1, is written afterwards with Write, so the file ends
                    // without a trailing newline. With clickNo_ = 3, rows 0 and 1 go through this
                    // loop and row 2 through the final Write.
                    for (int i = 0; i < (clickNo_ - 1); i++)
                    {
                        if (dataGridView.Rows[i].Cells[0].Value != null && dataGridView.Rows[i].Cells[1].Value != null)
                        {
                            outputFile.WriteLine("{0}\t{1}", dataGridView.Rows[i].Cells[0].Value, dataGridView.Rows[i].Cells[1].Value);
                        }
                    }
                    outputFile.Write("{0}\t{1}", dataGridView.Rows[(clickNo_ - 1)].Cells[0].Value, dataGridView.Rows[(clickNo_ - 1)].Cells[1].Value);
                    outputFile.Close();
                }
            }
            calibrateForm.TopMost = true;
            zoomWindow.TopMost = true;
        }

        private void saveProjectToolStripButton_Click(object sender, EventArgs e)
        {
            // With no project file yet, this becomes Save As, so both paths end in the same
            // saveProject call.
            if (currentProjectFileName == string.Empty)
            {
                // We need to show the dialog box
                saveProjectAsToolStripButton.PerformClick();
                return;
            }
            saveProject(currentProjectFileName);
        }

        private void saveProjectAsToolStripButton_Click(object sender, EventArgs e)
        {
            calibrateForm.TopMost = false;
            zoomWindow.TopMost = false;
            // Without an open image there is nothing to save, since saveProject writes the image
            // name first.
            if (currentImageFileName == string.Empty)
            {
                MessageBox.Show("No image is currently open, therefore there is no project to save", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                calibrateForm.TopMost = true;
                zoomWindow.TopMost = true;
                return;
            }
            if (saveProjectDialog.ShowDialog() == DialogResult.OK)
            {
                // The chosen name becomes the target of later plain Saves.
                currentProjectFileName = saveProjectDialog.FileName;
                saveProject(currentProjectFileName);
            }
            calibrateForm.TopMost = true;
            zoomWindow.TopMost = true;
        }

        /// <summary>
        /// Writes the whole session as one binary stream in a fixed order: image name, calibration
        /// flag, click count and grid, clickNo_ and the click pixels, data grid size and cells,
        /// plot type, magnification, marker toggles, colours, crosshair width and column labels.
        /// openProjectToolStripButton_Click reads the same order, so any change here needs the same
        /// change there.
        /// </summary>
        private void saveProject(string filename)
        {
            // FileMode.Create replaces any existing file of that name.
            using (BinaryWriter fout = new BinaryWriter(File.Open(filename, FileMode.Create)))
            {
                // Only the file name is kept, so the image must be in the project's folder when
                // the project is reopened.
                fout.Write(Path.GetFileName(currentImageFileName));
                fout.Write(calibrateForm.calibrated);
                fout.Write(calibrateForm.CalClicks);
                for (int i = 0; i < calibrateForm.calibrateDataGridView.RowCount; i++)
                {
                    for (int j = 0; j < calibrateForm.calibrateDataGridView.ColumnCount; j++)
                    {
                        // A null cell is written as two false values, so every cell takes a flag
                        // plus one more item. A filled cell is true followed by its text.
                        if (calibrateForm.calibrateDataGridView.Rows[i].Cells[j].Value == null)
                        {
                            fout.Write(false);
                            fout.Write(false);
                        }
                        else
                        {
                            fout.Write(true);
                            fout.Write(calibrateForm.calibrateDataGridView.Rows[i].Cells[j].Value.ToString());
                        }
                    }
                }
                fout.Write(clickNo_);
                // The count comes from the X list and serves both lists, which grow and shrink
                // together.
                fout.Write(mouseClicks[0].Count);
                for (int k = 0; k < mouseClicks[0].Count; k++)
                {
                    fout.Write(mouseClicks[0][k]);
                    fout.Write(mouseClicks[1][k]);
                }
                fout.Write(dataGridView.RowCount);
                for (int i = 0; i < dataGridView.RowCount; i++)
                {
                    for (int j = 0; j < dataGridView.ColumnCount; j++)
                    {
                        if (dataGridView.Rows[i].Cells[j].Value == null)
                        {
                            fout.Write(false);
                            fout.Write(false);
                        }
                        else
                        {
                            fout.Write(true);
                            fout.Write(dataGridView.Rows[i].Cells[j].Value.ToString());
                        }
                    }
                }
                fout.Write(linearToolStripMenuItem.Checked);
                fout.Write(logXToolStripMenuItem.Checked);
                fout.Write(logYToolStripMenuItem.Checked);
                fout.Write(logXandLogYToolStripMenuItem.Checked);
                fout.Write(mag2xToolStripMenuItem.Checked);
                fout.Write(mag4xToolStripMenuItem.Checked);
                fout.Write(mag8xToolStripMenuItem.Checked);
                fout.Write(showCalibrationMarkersToolStripMenuItem.Checked);
                fout.Write(showPointMarkersToolStripMenuItem.Checked);
                fout.Write(calibrateMarkerPen.Color.ToArgb());
                fout.Write(pointMarkerPen.Color.ToArgb());
                fout.Write(zoomWindow.crossHairColor.ToArgb());
                fout.Write(zoomWindow.crossHairWidth);
                fout.Write(dataGridView.Columns[0].HeaderText);
                fout.Write(dataGridView.Columns[1].HeaderText);
                fout.Close();
            }
            // Reached only if every write succeeded; an exception from a write leaves the flag
            // set.
            fileModified = false;
        }

        // ====================================================================
        // === Point Marker Drawing Functionality =============================
        // ====================================================================

        void drawMarkers()
        {
            // Markers are drawn on a clone of the untouched original image, so turning markers off
            // or changing their colour leaves no earlier marks behind. The last call's copy is
            // released as it is replaced.
            originalImageCopy?.Dispose();
            originalImageCopy = (Image)originalImage.Clone();
            grMarker = Graphics.FromImage(originalImageCopy);
            //Draw calibration markers on image
            if (showCalibrationMarkers == true)
            {
                int cX;
                int cY;
                // Calibration points come from the first CalClicks rows of the calibration grid,
                // parsed as whole-number pixel positions from columns 0 and 1. Each becomes a 10
                // pixel cross labelled C1, C2 and so on, placed up and to the left of the cross.
                for (int i = 0; i < calibrateForm.CalClicks; i++)
                {
                    cX = int.Parse(calibrateForm.calibrateDataGridView[0, i].Value.ToString());
                    cY = int.Parse(calibrateForm.calibrateDataGridView[1, i].Value.ToString());
                    grMarker.DrawLine(calibrateMarkerPen, cX - 5, cY, cX + 5, cY);
                    grMarker.DrawLine(calibrateMarkerPen, cX, cY - 5, cX, cY + 5);
                    grMarker.DrawString("C" + (i + 1).ToString(), calibrateFont, calibrateBrush, (cX - 25), (cY - 20));
                }
            }
            // Draw point markers 
            if (showPointMarkers == true)
            {
                int X;
                int Y;
                // Only the first clickNo_ entries of the click lists are drawn.
                for (int i = 0; i < clickNo_; i++)
                {
                    X = mouseClicks[0][i];
                    Y = mouseClicks[1][i];
                    grMarker.DrawLine(pointMarkerPen, X - 5, Y, X + 5, Y);
                    grMarker.DrawLine(pointMarkerPen, X, Y - 5, X, Y + 5);
                    // Labels 1 to 9 sit 15 pixels up and left of the cross. From 10 on they move
                    // out to 20 pixels to leave room for the wider number.
                    if (i < 9)
                        grMarker.DrawString((i + 1).ToString(), pointMarkerFont, pointMarkerBrush, (X - 15), (Y - 15));
                    else
                        grMarker.DrawString((i + 1).ToString(), pointMarkerFont, pointMarkerBrush, (X - 20), (Y - 20));
                }
            }
            // The Graphics is released once all markers are drawn; the next call makes a new one.
            grMarker.Dispose();
            // The picture box and the magnifier each get their own clone, so later drawing on
            // originalImageCopy does not reach them. The images they replace are released.
            Image replacedImage = pictureBox.Image;
            pictureBox.Image = (Image)originalImageCopy.Clone();
            zoomWindow.originalImage = (Image)pictureBox.Image.Clone();
            replacedImage.Dispose();
            // Refreshes the magnifier from the image it was just given.
            zoomWindow.copyToZoom();
        }

        /// <summary>
        /// CheckOnClick is set in the designer, so the item's check has already flipped when this
        /// runs. The new state is copied to the flag, and the image is redrawn if one is open.
        /// </summary>
        private void showPointMarkersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showPointMarkers = showPointMarkersToolStripMenuItem.Checked;
            fileModified = true;
            if (pictureBox.Image != null)
            {
                drawMarkers();
            }
        }

        /// <summary>
        /// Same pattern as the point-marker toggle, applied to calibration markers.
        /// </summary>
        private void showCalibrationMarkersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showCalibrationMarkers = showCalibrationMarkersToolStripMenuItem.Checked;
            fileModified = true;
            if (pictureBox.Image != null)
            {
                drawMarkers();
            }
        }

        /// <summary>
        /// Shared by both marker colour items. The dialog opens on the current colour of whichever
        /// kind sent the click. On OK, that kind's pen and brush both change before the redraw.
        /// Cancelling changes nothing, and colour changes do not set fileModified.
        /// </summary>
        private void penMarkerColor(object sender, EventArgs e)
        {
            if (sender.Equals(calibrationMarkerColorToolStripMenuItem))
            {
                ColorDialog.Color = calibrateMarkerPen.Color;
            }
            else if (sender.Equals(pointMarkerColorToolStripMenuItem))
            {
                ColorDialog.Color = pointMarkerPen.Color;
            }
            calibrateForm.TopMost = false;
            zoomWindow.TopMost = false;
            if (ColorDialog.ShowDialog() == DialogResult.OK)
            {
                if (sender.Equals(calibrationMarkerColorToolStripMenuItem))
                {
                    calibrateMarkerPen.Color = ColorDialog.Color;
                    calibrateBrush.Color = ColorDialog.Color;                    
                }
                else if (sender.Equals(pointMarkerColorToolStripMenuItem))
                {
                    pointMarkerPen.Color = ColorDialog.Color;
                    pointMarkerBrush.Color = ColorDialog.Color;                    
                }
                // A redraw needs an image. Without one, the new colours show at the next
                // drawMarkers call.
                if (pictureBox.Image != null)
                {
                    drawMarkers();
                }
            }
            calibrateForm.TopMost = true;
            zoomWindow.TopMost = true;
        }

        private void crossHairColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The crosshair colour affects only the magnifier, so the main image is not redrawn.
            ColorDialog.Color = zoomWindow.crossHairColor;
            if (ColorDialog.ShowDialog() == DialogResult.OK)
            {
                zoomWindow.crossHairColor = ColorDialog.Color;
                // Same guard as the width menu: copyToZoom runs only once the magnifier has an
                // image.
                if (zoomWindow.originalImage != null)
                {
                    zoomWindow.copyToZoom();
                }
            }
        }

        // === Calibration form ===============================================

        private void toolStripCalibrateButton_Click(object sender, EventArgs e)
        {
            // Only activate calibrate window if there is an image in the picture box.
            if (pictureBox.Image != null)
            {
                // Shown non-modally, so the main form keeps receiving clicks, which
                // pictureBox_MouseDown routes to calibrateForm while it is visible.
                calibrateForm.Show();
            }
            else
            {
                MessageBox.Show("Um. You haven't opened an image to calibrate yet. Please open an image.", "No Image to Calibrate", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // === PictureBox mouse move handler ==================================

        void pictureBox_MouseMove(object sender, MouseEventArgs e)
        {
            if (pictureBox.Image == null) return;
            //Temporary variables to hold X and Y coordinates for real data values
            if ((e.X < pictureBox.Image.Width) && (e.Y < pictureBox.Image.Height))
            {
                if (calibrateForm.calibrated)
                {
                    // The calibration maps data to pixels as X = a·Xp + b·Yp + c and Y = d·Xp +
                    // e·Yp + f. These lines solve that pair, first for Yp by eliminating Xp, then
                    // for Xp from the first equation. With a = 2, b = 0, c = 10, d = 0, e = -3, f
                    // = 400 and the mouse at (30, 100): N = 2 × (100 − 400) = −600, D = −6, Yp =
                    // 100 and Xp = (30 − 10) / 2 = 10.
                    N = (calibrateForm.a * (e.Y - calibrateForm.f) - calibrateForm.d * (e.X - calibrateForm.c));
                    D = (calibrateForm.e * calibrateForm.a - calibrateForm.d * calibrateForm.b);
                    Yp = N / D;
                    Xp = (e.X - calibrateForm.b * Yp - calibrateForm.c) / calibrateForm.a;
                    // A log axis is calibrated in natural-log space, so the linear result is
                    // passed through Math.Exp to give the shown value.
                    if (logXToolStripMenuItem.Checked)
                        Xp = Math.Exp(Xp);
                    if (logYToolStripMenuItem.Checked)
                        Yp = Math.Exp(Yp);
                    if (logXandLogYToolStripMenuItem.Checked)
                    {
                        Xp = Math.Exp(Xp);
                        Yp = Math.Exp(Yp);
                    }
                    // Display X and Y data values
                    xDataToolStripStatusLabel.Text = "X data: " + Xp.ToString("G4");
                    yDataToolStripStatusLabel.Text = "Y data: " + Yp.ToString("G4");
                    // The status labels use the Symbol font set in the designer, so the letters q
                    // and f appear as the Greek theta and phi.
                    thetaToolStripStatusLabel.Text = "q = " + calibrateForm.theta.ToString("F2");
                    phiToolStripStatusLabel.Text = "f = " + calibrateForm.phi.ToString("F2");
                }
                else
                {
                    // Without a calibration, the data readouts are blanked rather than left
                    // showing old values.
                    xDataToolStripStatusLabel.Text = "X data: ";
                    yDataToolStripStatusLabel.Text = "Y data: ";
                    thetaToolStripStatusLabel.Text = "q = ";
                    phiToolStripStatusLabel.Text = "f = ";
                }
                // Prepare to display image in magnification window
                zoomWindow.originalMouseX = e.X;
                zoomWindow.originalMouseY = e.Y;
                // Display X and Y pixel coordinates.
                xPixelToolStripStatusLabel.Text = "X Pixel: " + e.X.ToString();
                yPixelToolStripStatusLabel.Text = "Y Pixel: " + e.Y.ToString();
                // The magnifier gets a fresh clone on every move, so it always shows the current
                // markers. It owns that copy, separate from the displayed image, and releases the
                // copy it replaces.
                zoomWindow.originalImage = (Image)pictureBox.Image.Clone();
                zoomWindow.copyToZoom();
            }
        }

        // === PictureBox mouse button pressing handler =======================

        void pictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            // Both helper windows are put back on top at each press, before the image check.
            zoomWindow.TopMost = true;
            calibrateForm.TopMost = true;
            if (pictureBox.Image == null) return;
            // Send coordinates to calibrateForm
            if (calibrateForm.Visible)
            {
                // While the calibration window is open, a left click passes the pixel to
                // enterCalibrationPoint and a right click calls deleteCalibrationPoint. No data
                // point is recorded.
                if (e.Button == MouseButtons.Left)
                {
                    calibrateForm.enterCalibrationPoint(e.X, e.Y);
                }
                else if (e.Button == MouseButtons.Right)
                {
                    calibrateForm.deleteCalibrationPoint();
                }
            }
            else
            {
                //Desired mouse button was pressed
                if (e.Button == MouseButtons.Left)
                {
                    // Check to see if the data table is full and that the image has been calibrated.
                    if (clickNo_ < dataGridView.RowCount && calibrateForm.calibrated)
                    {
                        // Enter data into the data grid
                        dataGridView[0, clickNo_].Value = Xp.ToString("G6");
                        // The values are stored as text with up to six significant digits, taken
                        // from the Xp and Yp of the last mouse move. The pixel goes to the click
                        // lists so drawMarkers can place marker number clickNo_ + 1 there.
                        dataGridView[1, clickNo_].Value = Yp.ToString("G6");
                        // Store mouse click coordinates
                        mouseClicks[0].Add(e.X);
                        mouseClicks[1].Add(e.Y);
                        // Increment data point counter
                        clickNo_++;
                    }
                    else
                    {
                        // Check to see if the image has been calibrated.
                        if (clickNo_ < dataGridView.RowCount && !(calibrateForm.calibrated))
                        {
                            // Returning here skips the redraw and leaves fileModified as it was.
                            MessageBox.Show("This image must 1st be calibrated!", "Image Not Calibrated", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // Check to see if the data grid is full.
                        if (clickNo_ >= dataGridView.RowCount)
                        {
                            // clickNo_ has reached the grid's row count, which is 1000 unless a
                            // project load changed it.
                            MessageBox.Show("Data Grid if Full!", "There's No Room At The Inn.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                }
                //Check for secondary button-click               
                if (e.Button == MouseButtons.Right && clickNo_ > 0)
                {
                    // Decrement data point counter
                    clickNo_--;
                    // Delete point from data grid
                    dataGridView[0, clickNo_].Value = string.Empty;
                    dataGridView[1, clickNo_].Value = string.Empty;
                    // Remove stored mouse click coordinates
                    mouseClicks[0].RemoveAt(xClick.Count - 1);
                    // The last point is undone: its cells get empty strings rather than null, and
                    // its pixel is dropped from both lists. xClick and yClick are the same objects
                    // as mouseClicks[0] and [1], so Count - 1 is the index of the entry just
                    // recorded.
                    mouseClicks[1].RemoveAt(yClick.Count - 1);
                }
            }
            // Every handled press, including calibration clicks and a right click with no points,
            // redraws the markers and marks the project modified.
            drawMarkers();
            fileModified = true;
        }

        private void aboutBoxToolStripButton_Click(object sender, EventArgs e)
        {
            AboutPlotDigitizer.ShowDialog();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Application.Exit raises FormClosing on this form, so the unsaved-changes prompt
            // still runs and can stop the exit.
            Application.Exit();
        }

        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            calibrateForm.TopMost = false;
            zoomWindow.TopMost = false;
            // The help PDF is looked for in the process's current working directory, which may not
            // be the program's own folder.
            if (File.Exists(Path.Combine(Directory.GetCurrentDirectory(), "plot_digitizer_help.pdf")))
            {
                Process.Start(Path.Combine(Directory.GetCurrentDirectory(), "plot_digitizer_help.pdf"));
            }
            else
            {
                MessageBox.Show("Local help file 'plot_digitizer_help.pdf' is missing.", "File Not Found", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            calibrateForm.TopMost = true;
            zoomWindow.TopMost = true;
        }

        private void howPlotDigitizerWorksToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same lookup for the second help file; this handler leaves the helper windows'
            // TopMost as it is.
            if (File.Exists(Path.Combine(Directory.GetCurrentDirectory(), "how_plot_digitizer_works.pdf")))
            {
                Process.Start(Path.Combine(Directory.GetCurrentDirectory(), "how_plot_digitizer_works.pdf"));
            }
            else
            {
                MessageBox.Show("Local help file 'how_plot_digitizer_works.pdf' is missing.", "File Not Found", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
