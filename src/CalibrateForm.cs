/*
 * Turns three reference points, each a clicked pixel position paired with typed data values, into
 * an affine map from data coordinates to pixels: Xpixel = a*X + b*Y + c and Ypixel = d*X + e*Y +
 * f. X and Y are replaced by their natural logs when logX or logY is set. Clicks arrive through
 * enterCalibrationPoint and fill the pixel columns row by row, with CalClicks_ tracking the next
 * free row. Showing the form snapshots the grid, the click count and the calibrated flag so Cancel
 * can restore them. calibrate reads the grid, rejects collinear points, solves for the six
 * coefficients and two angles, and hides the form on success.
 */
using System;
using System.Windows.Forms;

namespace PlotDitigizer
{
    public partial class CalibrateForm : Form
    {
        public CalibrateForm()
        {
            InitializeComponent();
            // initialize must run after InitializeComponent, because it sizes the rows of the grid
            // that method creates.
            initialize();
        }

        private void initialize()
        {
            // Each array holds one value per grid row; calibrate writes index i from row i.
            Xpixel_ = new double[3];
            Ypixel_ = new double[3];
            X_ = new double[3];
            Y_ = new double[3];

            CalClicks_ = 0;

            calibrated_ = false;

            // Three rows, one per calibration point; the designer settings stop users from adding
            // or deleting rows.
            calibrateDataGridView_.RowCount = 3;

            for (int i = 1; i <= calibrateDataGridView_.RowCount; i++)
            {
                calibrateDataGridView_.Rows[i - 1].HeaderCell.Value = i.ToString();
            }

            for (int j = 0; j < calibrateDataGridView_.ColumnCount; j++)
            {
                calibrateDataGridView_.Columns[j].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // This grid matches the visible grid's 3 by 4 shape and holds the values saved in
            // CalibrateForm_VisibleChanged for cancelButton_Click to restore.
            cancelCalibrateGrid.AllowUserToAddRows = false;
            cancelCalibrateGrid.RowCount = 3;
            cancelCalibrateGrid.ColumnCount = 4;

            int height;

            // Splits the grid height evenly over the header and the three rows. With the designer
            // height of 142, 142 / 4 = 35 pixels each. The header is floored at 20 here, and the
            // rows through MinimumHeight.
            height = calibrateDataGridView_.Height / (calibrateDataGridView_.RowCount + 1);

            if (height < 20)
            {
                calibrateDataGridView_.ColumnHeadersHeight = 20;
            }
            else
            {
                calibrateDataGridView_.ColumnHeadersHeight = height;
            }

            for (int j = 0; j < calibrateDataGridView_.RowCount; j++)
            {
                calibrateDataGridView_.Rows[j].Height = height;
                calibrateDataGridView_.Rows[j].MinimumHeight = 20;
            }
        }

        /// <summary>
        /// Writes a clicked pixel into the next free row and moves the current cell to that row's
        /// Data X cell, so the user can type the data value next. Clicks after the third are
        /// ignored.
        /// </summary>
        public void enterCalibrationPoint(int X, int Y)
        {
            if (CalClicks_ < 3)
            {
                calibrateDataGridView_[0, CalClicks_].Value = X.ToString();
                calibrateDataGridView_[1, CalClicks_].Value = Y.ToString();
                calibrateDataGridView_.CurrentCell = calibrateDataGridView_[2, CalClicks_];
                calibrateDataGridView_.Focus();
                CalClicks_++;
            }
        }

        /// <summary>
        /// Undoes the latest click by clearing only the pixel columns; typed data values stay.
        /// </summary>
        public void deleteCalibrationPoint()
        {
            if (CalClicks_ > 0)
            {
                CalClicks_--;
                calibrateDataGridView_[0, CalClicks_].Value = string.Empty;
                calibrateDataGridView_[1, CalClicks_].Value = string.Empty;
            }
        }

        /// <summary>
        /// Unlike the Clear Grid button, this also drops the calibrated flag.
        /// </summary>
        public void calibrationReset()
        {
            eraseGrid();
            calibrated_ = false;
        }

        void eraseGrid()
        {
            // Empties every cell, pixel and data alike, and restarts click counting at row 0. The
            // calibrated flag and the coefficients are left as they were.
            CalClicks_ = 0;

            for (int i = 0; i < calibrateDataGridView_.RowCount; i++)
            {
                for (int j = 0; j < calibrateDataGridView_.ColumnCount; j++)
                {
                    calibrateDataGridView_.Rows[i].Cells[j].Value = null;
                }
            }

            // Two clicks run the menu item's Click handling twice against the emptied grid, so a
            // toggle ends where it began.
            showCalibrationMarkersMenuItem.PerformClick();
            showCalibrationMarkersMenuItem.PerformClick();
        }

        void clearGridButton_Click(object sender, EventArgs e)
        {
            eraseGrid();
        }

        void cancelButton_Click(object sender, EventArgs e)
        {
            // Restores every cell from the snapshot taken when the form was last shown, discarding
            // edits and clicks made since then.
            for (int i = 0; i < calibrateDataGridView_.RowCount; i++)
            {
                for (int j = 0; j < calibrateDataGridView_.ColumnCount; j++)
                {
                    calibrateDataGridView_[j, i].Value = cancelCalibrateGrid[j, i].Value;
                }
            }

            calibrated_ = wasCalibrated_;

            // An uncalibrated state restarts at row 0; a calibrated one gets back the click count
            // saved at show time.
            if (!calibrated_)
                CalClicks_ = 0;
            else
                CalClicks_ = oldCalClicks_;

            Visible = false;
            showCalibrationMarkersMenuItem.PerformClick();
            showCalibrationMarkersMenuItem.PerformClick();
        }

        void CalibrateForm_VisibleChanged(object sender, EventArgs e)
        {
            // Only the change to visible takes a snapshot. Hiding, including the hide done by
            // calibrate on success, leaves the snapshot alone.
            if (Visible)
            {
                for (int i = 0; i < calibrateDataGridView_.RowCount; i++)
                {
                    for (int j = 0; j < calibrateDataGridView_.ColumnCount; j++)
                    {
                        cancelCalibrateGrid[j, i].Value = calibrateDataGridView_[j, i].Value;
                    }
                }

                oldCalClicks_ = CalClicks_;
                wasCalibrated_ = calibrated_;
            }
        }

        public void calibrate()
        {
            double valueX, valueY;
            int valueXpixel, valueYpixel;
            int validPoints = 0;

            // Cleared first, so every early return below leaves the form uncalibrated.
            calibrated_ = false;

            for (int i = 0; i < calibrateDataGridView_.RowCount; i++)
            {
                // A row counts only if all four cells are filled and parse, with pixels as int and
                // data as double. Rows that fail are skipped without a message, so the shortfall
                // shows only in the final count.
                if (calibrateDataGridView_[0, i].Value != null && calibrateDataGridView_[1, i].Value != null &&
                    calibrateDataGridView_[2, i].Value != null && calibrateDataGridView_[3, i].Value != null)
                {

                    if (int.TryParse(calibrateDataGridView_[0, i].Value.ToString(), out valueXpixel) &&
                        int.TryParse(calibrateDataGridView_[1, i].Value.ToString(), out valueYpixel) &&
                        double.TryParse(calibrateDataGridView_[2, i].Value.ToString(), out valueX) &&
                        double.TryParse(calibrateDataGridView_[3, i].Value.ToString(), out valueY))
                    {
                        Xpixel_[i] = valueXpixel;
                        Ypixel_[i] = valueYpixel;
                        X_[i] = valueX;
                        Y_[i] = valueY;
                    }
                    else
                    {
                        continue;
                    }

                    // On a log axis the fit is linear in the log of the data. A non-positive value
                    // stops the whole calibration at once.
                    if (logX_)
                    {
                        if (X_[i] > 0)
                        {
                            X_[i] = Math.Log(X_[i]);
                        }
                        else
                        {
                            MessageBox.Show("X-axis data must be positive for a log-X plot.", "Error",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }

                    if (logY_)
                    {
                        if (Y_[i] > 0)
                        {
                            Y_[i] = Math.Log(Y_[i]);
                        }
                        else
                        {
                            MessageBox.Show("Y-axis data must be positive for a log-Y plot.", "Error",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }

                    validPoints++;
                }
            }

            // Each pixel axis gives three equations in three coefficients, so exactly three valid
            // rows are required.
            if (validPoints == 3)
            {
                collinear_ = false;

                // Collinearity test on the data points. The line through points 0 and 1 is
                // extended to X_[2] and compared exactly with Y_[2]. When X_[0] equals X_[1], the
                // points count as collinear only if X_[2] matches too. For (0,0), (1,1), (2,2): m_
                // = 1 and yPrime_ = 2 = Y_[2], so they are collinear.
                if (X_[0] != X_[1])
                {
                    m_ = (Y_[1] - Y_[0]) / (X_[1] - X_[0]);
                    yPrime_ = Y_[0] + m_ * (X_[2] - X_[0]);

                    if (yPrime_ == Y_[2])
                    {
                        collinear_ = true;
                    }
                }
                else if (X_[0] == X_[2])
                {
                    collinear_ = true;
                }

                if (!collinear_)
                {
                    // The same test is run on the pixel positions, but only if the data points
                    // passed.
                    if (Xpixel_[0] != Xpixel_[1])
                    {
                        m_ = (Ypixel_[1] - Ypixel_[0]) / (Xpixel_[1] - Xpixel_[0]);
                        yPrime_ = Ypixel_[0] + m_ * (Xpixel_[2] - Xpixel_[0]);

                        if (yPrime_ == Ypixel_[2])
                        {
                            collinear_ = true;
                        }
                    }
                    else if (Xpixel_[0] == Xpixel_[2])
                    {
                        collinear_ = true;
                    }
                }

                if (collinear_)
                {
                    MessageBox.Show("You cannot calibrate with all 3 points along the same line.",
                            "Calibration Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Calibration calculation
                D_ = Y_[2] * X_[1] - Y_[2] * X_[0] - Y_[0] * X_[1] - Y_[1] * X_[2] + Y_[0] * X_[2] + Y_[1] * X_[0];
                // D_ is the determinant of the rows (X_[i], Y_[i], 1), which is nonzero once the
                // data points are not collinear. Each numerator swaps one column for the pixel
                // values, following Cramer's rule. For data (0,0), (1,0), (0,1) clicked at pixels
                // (10,100), (20,100), (10,90): D_ = 1, a_ = 10, b_ = 0, c_ = 10, d_ = 0, e_ = -10,
                // f_ = 100.
                N_ = Y_[1] * Xpixel_[2] - Y_[0] * Xpixel_[2] + Y_[0] * Xpixel_[1] + Y_[2] * Xpixel_[0] - Y_[1] * Xpixel_[0] - Y_[2] * Xpixel_[1];
                a_ = -1 * (N_ / D_);

                N_ = -1 * X_[1] * Xpixel_[0] - X_[0] * Xpixel_[2] + X_[2] * Xpixel_[0] + X_[0] * Xpixel_[1] + X_[1] * Xpixel_[2] - X_[2] * Xpixel_[1];
                b_ = N_ / D_;

                N_ = Y_[1] * X_[0] * Xpixel_[2] - Y_[2] * X_[0] * Xpixel_[1] - Y_[0] * X_[1] * Xpixel_[2] + Y_[0] * X_[2] * Xpixel_[1] + Y_[2] * X_[1] * Xpixel_[0] - Y_[1] * X_[2] * Xpixel_[0];
                c_ = N_ / D_;

                N_ = Y_[1] * Ypixel_[2] - Y_[0] * Ypixel_[2] + Y_[0] * Ypixel_[1] + Y_[2] * Ypixel_[0] - Y_[1] * Ypixel_[0] - Y_[2] * Ypixel_[1];
                d_ = -1 * (N_ / D_);

                N_ = -1 * X_[1] * Ypixel_[0] - X_[0] * Ypixel_[2] + X_[2] * Ypixel_[0] + X_[0] * Ypixel_[1] + X_[1] * Ypixel_[2] - X_[2] * Ypixel_[1];
                e_ = N_ / D_;

                N_ = Y_[1] * X_[0] * Ypixel_[2] - Y_[2] * X_[0] * Ypixel_[1] - Y_[0] * X_[1] * Ypixel_[2] + Y_[0] * X_[2] * Ypixel_[1] + Y_[2] * X_[1] * Ypixel_[0] - Y_[1] * X_[2] * Ypixel_[0];
                f_ = N_ / D_;

                // theta_ comes from the pixel image of the data X direction, (a_, d_), with its
                // sign flipped. phi_ takes the angle of the Y direction, (b_, e_), from Acos and
                // subtracts theta_. Both are then converted to degrees. Asin limits theta_ to
                // -90..90 degrees. In the example above, theta_ = -asin(0) = 0 and phi_ =
                // acos(0/10) = 90.
                theta_ = -1 * Math.Asin(d_ / Math.Sqrt(Math.Pow(a_, 2) + Math.Pow(d_, 2)));
                phi_ = Math.Acos(b_ / Math.Sqrt((e_ * e_) + (b_ * b_))) - theta_;

                theta_ = theta_ * 180 / Math.PI;
                phi_ = phi_ * 180 / Math.PI;

                calibrated_ = true;
                // Only a successful calibration hides the form; every error path above returns
                // with the form still shown.
                Visible = false;
            }
            else
            {
                // Reports how many more rows are needed: with two valid rows it asks for 3 - 2 = 1
                // more.
                MessageBox.Show("Calibration requires 3 valid calibration points. " +
                    "Please select " + (3 - validPoints).ToString() + " more calibration points to finish.",
                    "Calibration Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        void calibrateButton_Click(object sender, EventArgs e)
        {
            calibrate();
        }
    }
}
