namespace PlotDitigizer
{
    partial class CalibrateForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public System.Windows.Forms.ToolStripMenuItem showCalibrationMarkersMenuItem
        {
            get { return showCalibrationMarkersMenuItem_; }
            set { showCalibrationMarkersMenuItem_ = value; }
        }

        public int CalClicks
        {
            get { return CalClicks_; }
            set { CalClicks_ = value; }
        }

        public System.Windows.Forms.DataGridView calibrateDataGridView
        {
            get { return calibrateDataGridView_; }
        }

        public bool logX
        {
            set
            {
                logX_ = value;
            }
        }

        public bool logY
        {
            set
            {
                logY_ = value;
            }
        }

        public bool calibrated
        {
            get
            {
                return calibrated_;
            }

            set
            {
                calibrated_ = value;
            }
        }

        public double a
        {
            get
            {
                return a_;
            }
        }

        public double b
        {
            get
            {
                return b_;
            }
        }

        public double c
        {
            get
            {
                return c_;
            }
        }

        public double d
        {
            get
            {
                return d_;
            }
        }

        public double e
        {
            get
            {
                return e_;
            }
        }

        public double f
        {
            get
            {
                return f_;
            }
        }

        public double theta
        {
            get
            {
                return theta_;
            }
        }

        public double phi
        {
            get
            {
                return phi_;
            }
        }


        private int CalClicks_;
        private int oldCalClicks_;

        private double[] Xpixel_;
        private double[] Ypixel_;
        private double[] X_;
        private double[] Y_;

        private double theta_;
        private double phi_;

        private double a_;
        private double b_;
        private double c_;
        private double d_;
        private double e_;
        private double f_;
        private double N_;
        private double D_;
        private double yPrime_;
        private double m_;

        private bool calibrated_;
        private bool collinear_;
        private bool wasCalibrated_;
        private bool logX_;
        private bool logY_;

        System.Windows.Forms.ToolStripMenuItem showCalibrationMarkersMenuItem_;
        System.Windows.Forms.DataGridView cancelCalibrateGrid = new System.Windows.Forms.DataGridView();

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.calibrateDataGridView_ = new System.Windows.Forms.DataGridView();
            this.pixelX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pixelY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.calibrateButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.clearGridButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.calibrateDataGridView_)).BeginInit();
            this.SuspendLayout();
            // 
            // calibrateDataGridView
            // 
            this.calibrateDataGridView_.AllowUserToAddRows = false;
            this.calibrateDataGridView_.AllowUserToDeleteRows = false;
            this.calibrateDataGridView_.AllowUserToResizeColumns = false;
            this.calibrateDataGridView_.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.calibrateDataGridView_.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.calibrateDataGridView_.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.calibrateDataGridView_.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pixelX,
            this.pixelY,
            this.dataX,
            this.dataY});
            this.calibrateDataGridView_.Location = new System.Drawing.Point(12, 12);
            this.calibrateDataGridView_.Name = "calibrateDataGridView_";
            this.calibrateDataGridView_.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToFirstHeader;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.calibrateDataGridView_.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.calibrateDataGridView_.RowTemplate.Height = 24;
            this.calibrateDataGridView_.Size = new System.Drawing.Size(527, 142);
            this.calibrateDataGridView_.TabIndex = 0;
            // 
            // pixelX
            // 
            this.pixelX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.pixelX.HeaderText = "Pixel X";
            this.pixelX.Name = "pixelX";
            // 
            // pixelY
            // 
            this.pixelY.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.pixelY.HeaderText = "Pixel Y";
            this.pixelY.Name = "pixelY";
            // 
            // dataX
            // 
            this.dataX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataX.HeaderText = "Data X";
            this.dataX.Name = "dataX";
            // 
            // dataY
            // 
            this.dataY.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataY.HeaderText = "Data Y";
            this.dataY.Name = "dataY";
            // 
            // calibrateButton
            // 
            this.calibrateButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.calibrateButton.Location = new System.Drawing.Point(107, 173);
            this.calibrateButton.Name = "calibrateButton";
            this.calibrateButton.Size = new System.Drawing.Size(75, 30);
            this.calibrateButton.TabIndex = 1;
            this.calibrateButton.Text = "Calibrate";
            this.calibrateButton.UseVisualStyleBackColor = true;
            this.calibrateButton.Click += new System.EventHandler(this.calibrateButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(248, 173);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 30);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // clearGridButton
            // 
            this.clearGridButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.clearGridButton.Location = new System.Drawing.Point(374, 173);
            this.clearGridButton.Name = "clearGridButton";
            this.clearGridButton.Size = new System.Drawing.Size(93, 30);
            this.clearGridButton.TabIndex = 3;
            this.clearGridButton.Text = "Clear Grid";
            this.clearGridButton.UseVisualStyleBackColor = true;
            this.clearGridButton.Click += new System.EventHandler(this.clearGridButton_Click);
            // 
            // CalibrateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(556, 210);
            this.ControlBox = false;
            this.Controls.Add(this.clearGridButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.calibrateButton);
            this.Controls.Add(this.calibrateDataGridView_);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CalibrateForm";
            this.Padding = new System.Windows.Forms.Padding(20);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Calibrate Form";
            this.TopMost = true;
            this.VisibleChanged += new System.EventHandler(this.CalibrateForm_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.calibrateDataGridView_)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.DataGridView calibrateDataGridView_;
        private System.Windows.Forms.DataGridViewTextBoxColumn pixelX;
        private System.Windows.Forms.DataGridViewTextBoxColumn pixelY;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataY;
        private System.Windows.Forms.Button calibrateButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button clearGridButton;


    }
}
