using System.Drawing;
using System.Windows.Forms;

namespace PlotDitigizer
{
    partial class PlotDigitizerForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlotDigitizerForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.saveProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveProjectAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.exportImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportDataTableToASCIIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.pageSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printDataTableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calibratePlotToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.columnLabelsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.plotTypeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.linearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logXToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logXandLogYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.magnificationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mag2xToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mag4xToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mag8xToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.showCalibrationMarkersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calibrationMarkerColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.showPointMarkersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pointMarkerColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.crossHairColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.crossHairWidthToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.penWidth1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.penWidth2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.penWidth3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.penWidth4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.penWidth5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.howPlotDigitizerWorksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutPlotDigitizerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripOpenButton = new System.Windows.Forms.ToolStripButton();
            this.openProjectToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.saveProjectToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.saveProjectAsToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exportImageToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.exportASCIIToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripPrintTableButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripPrintImageButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripCalibrateButton = new System.Windows.Forms.ToolStripButton();
            this.columnLabelToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.copyToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.helpBoxToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.openImageFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.xPixelToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.yPixelToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.xDataToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.yDataToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.filenameToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.thetaToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.phiToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.X = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Y = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.columnLabelsContextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyDataContextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.TableprintDialog = new System.Windows.Forms.PrintDialog();
            this.TableprintDocument = new System.Drawing.Printing.PrintDocument();
            this.saveProjectDialog = new System.Windows.Forms.SaveFileDialog();
            this.openProjectDialog = new System.Windows.Forms.OpenFileDialog();
            this.ColorDialog = new System.Windows.Forms.ColorDialog();
            this.saveASCIIFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.imagePrintDialog = new System.Windows.Forms.PrintDialog();
            this.imagePrintDocument = new System.Drawing.Printing.PrintDocument();
            this.pageSetupDialog = new System.Windows.Forms.PageSetupDialog();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.dataGridContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1396, 28);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openImageToolStripMenuItem,
            this.openProjectToolStripMenuItem,
            this.toolStripMenuItem3,
            this.saveProjectToolStripMenuItem,
            this.saveProjectAsToolStripMenuItem,
            this.toolStripMenuItem6,
            this.exportImageToolStripMenuItem,
            this.exportDataTableToASCIIToolStripMenuItem,
            this.toolStripMenuItem8,
            this.pageSetupToolStripMenuItem,
            this.printDataTableToolStripMenuItem,
            this.printImageToolStripMenuItem,
            this.toolStripMenuItem2,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(44, 24);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // openImageToolStripMenuItem
            // 
            this.openImageToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openImageToolStripMenuItem.Image")));
            this.openImageToolStripMenuItem.Name = "openImageToolStripMenuItem";
            this.openImageToolStripMenuItem.Size = new System.Drawing.Size(259, 26);
            this.openImageToolStripMenuItem.Text = "&Open Image";
            this.openImageToolStripMenuItem.Click += new System.EventHandler(this.toolStripOpenButton_Click);
            // 
            // openProjectToolStripMenuItem
            // 
            this.openProjectToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openProjectToolStripMenuItem.Image")));
            this.openProjectToolStripMenuItem.Name = "openProjectToolStripMenuItem";
            this.openProjectToolStripMenuItem.Size = new System.Drawing.Size(259, 26);
            this.openProjectToolStripMenuItem.Text = "Ope&n Project";
            this.openProjectToolStripMenuItem.Click += new System.EventHandler(this.openProjectToolStripButton_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(256, 6);
            // 
            // saveProjectToolStripMenuItem
            // 
            this.saveProjectToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveProjectToolStripMenuItem.Image")));
            this.saveProjectToolStripMenuItem.Name = "saveProjectToolStripMenuItem";
            this.saveProjectToolStripMenuItem.Size = new System.Drawing.Size(259, 26);
            this.saveProjectToolStripMenuItem.Text = "&Save Project";
            this.saveProjectToolStripMenuItem.ToolTipText = "Save project";
            this.saveProjectToolStripMenuItem.Click += new System.EventHandler(this.saveProjectToolStripButton_Click);
            // 
            // saveProjectAsToolStripMenuItem
            // 
            this.saveProjectAsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveProjectAsToolStripMenuItem.Image")));
            this.saveProjectAsToolStripMenuItem.Name = "saveProjectAsToolStripMenuItem";
            this.saveProjectAsToolStripMenuItem.Size = new System.Drawing.Size(259, 26);
            this.saveProjectAsToolStripMenuItem.Text = "Save Project &As...";
            this.saveProjectAsToolStripMenuItem.ToolTipText = "Save a new project";
            this.saveProjectAsToolStripMenuItem.Click += new System.EventHandler(this.saveProjectAsToolStripButton_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(256, 6);
            // 
            // exportImageToolStripMenuItem
            // 
            this.exportImageToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exportImageToolStripMenuItem.Image")));
            this.exportImageToolStripMenuItem.Name = "exportImageToolStripMenuItem";
            this.exportImageToolStripMenuItem.Size = new System.Drawing.Size(259, 26);
            this.exportImageToolStripMenuItem.Text = "E&xport Image";
            this.exportImageToolStripMenuItem.Click += new System.EventHandler(this.exportImageToolStripMenuItem_Click);
            // 
            // exportDataTableToASCIIToolStripMenuItem
            // 
            this.exportDataTableToASCIIToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exportDataTableToASCIIToolStripMenuItem.Image")));
            this.exportDataTableToASCIIToolStripMenuItem.Name = "exportDataTableToASCIIToolStripMenuItem";
            this.exportDataTableToASCIIToolStripMenuItem.Size = new System.Drawing.Size(259, 26);
            this.exportDataTableToASCIIToolStripMenuItem.Text = "Export Data Table to &ASCII";
            this.exportDataTableToASCIIToolStripMenuItem.Click += new System.EventHandler(this.exportDataTableToASCIIToolStripMenuItem_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(256, 6);
            // 
            // pageSetupToolStripMenuItem
            // 
            this.pageSetupToolStripMenuItem.Name = "pageSetupToolStripMenuItem";
            this.pageSetupToolStripMenuItem.Size = new System.Drawing.Size(259, 26);
            this.pageSetupToolStripMenuItem.Text = "Pa&ge Setup";
            this.pageSetupToolStripMenuItem.Click += new System.EventHandler(this.pageSetupToolStripMenuItem_Click);
            // 
            // printDataTableToolStripMenuItem
            // 
            this.printDataTableToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("printDataTableToolStripMenuItem.Image")));
            this.printDataTableToolStripMenuItem.Name = "printDataTableToolStripMenuItem";
            this.printDataTableToolStripMenuItem.Size = new System.Drawing.Size(259, 26);
            this.printDataTableToolStripMenuItem.Text = "&Print Data Table";
            this.printDataTableToolStripMenuItem.Click += new System.EventHandler(this.printDataTableToolStripMenuItem_Click);
            // 
            // printImageToolStripMenuItem
            // 
            this.printImageToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("printImageToolStripMenuItem.Image")));
            this.printImageToolStripMenuItem.Name = "printImageToolStripMenuItem";
            this.printImageToolStripMenuItem.Size = new System.Drawing.Size(259, 26);
            this.printImageToolStripMenuItem.Text = "Print &Image";
            this.printImageToolStripMenuItem.Click += new System.EventHandler(this.printImageToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(256, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exitToolStripMenuItem.Image")));
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(259, 26);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.calibratePlotToolStripMenuItem,
            this.columnLabelsToolStripMenuItem,
            this.copyDataToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(56, 24);
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // calibratePlotToolStripMenuItem
            // 
            this.calibratePlotToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("calibratePlotToolStripMenuItem.Image")));
            this.calibratePlotToolStripMenuItem.Name = "calibratePlotToolStripMenuItem";
            this.calibratePlotToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.K)));
            this.calibratePlotToolStripMenuItem.Size = new System.Drawing.Size(225, 26);
            this.calibratePlotToolStripMenuItem.Text = "&Calibrate Plot";
            this.calibratePlotToolStripMenuItem.Click += new System.EventHandler(this.toolStripCalibrateButton_Click);
            // 
            // columnLabelsToolStripMenuItem
            // 
            this.columnLabelsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("columnLabelsToolStripMenuItem.Image")));
            this.columnLabelsToolStripMenuItem.Name = "columnLabelsToolStripMenuItem";
            this.columnLabelsToolStripMenuItem.Size = new System.Drawing.Size(225, 26);
            this.columnLabelsToolStripMenuItem.Text = "Column &Labels";
            this.columnLabelsToolStripMenuItem.Click += new System.EventHandler(this.columnLabelsToolStripMenuItem_Click);
            // 
            // copyDataToolStripMenuItem
            // 
            this.copyDataToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("copyDataToolStripMenuItem.Image")));
            this.copyDataToolStripMenuItem.Name = "copyDataToolStripMenuItem";
            this.copyDataToolStripMenuItem.Size = new System.Drawing.Size(225, 26);
            this.copyDataToolStripMenuItem.Text = "Copy &Data";
            this.copyDataToolStripMenuItem.ToolTipText = "Copy Selected Data";
            this.copyDataToolStripMenuItem.Click += new System.EventHandler(this.copyDataToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.plotTypeToolStripMenuItem,
            this.magnificationToolStripMenuItem,
            this.toolStripMenuItem4,
            this.showCalibrationMarkersToolStripMenuItem,
            this.calibrationMarkerColorToolStripMenuItem,
            this.toolStripMenuItem1,
            this.showPointMarkersToolStripMenuItem,
            this.pointMarkerColorToolStripMenuItem,
            this.toolStripMenuItem5,
            this.crossHairColorToolStripMenuItem,
            this.crossHairWidthToolStripMenuItem});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(73, 24);
            this.optionsToolStripMenuItem.Text = "&Options";
            // 
            // plotTypeToolStripMenuItem
            // 
            this.plotTypeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.linearToolStripMenuItem,
            this.logXToolStripMenuItem,
            this.logYToolStripMenuItem,
            this.logXandLogYToolStripMenuItem});
            this.plotTypeToolStripMenuItem.Name = "plotTypeToolStripMenuItem";
            this.plotTypeToolStripMenuItem.Size = new System.Drawing.Size(253, 26);
            this.plotTypeToolStripMenuItem.Text = "Plot &Type";
            // 
            // linearToolStripMenuItem
            // 
            this.linearToolStripMenuItem.Checked = true;
            this.linearToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.linearToolStripMenuItem.Name = "linearToolStripMenuItem";
            this.linearToolStripMenuItem.Size = new System.Drawing.Size(192, 26);
            this.linearToolStripMenuItem.Text = "&Linear";
            this.linearToolStripMenuItem.Click += new System.EventHandler(this.plotTypeToolStripMenuItem_Click);
            // 
            // logXToolStripMenuItem
            // 
            this.logXToolStripMenuItem.Name = "logXToolStripMenuItem";
            this.logXToolStripMenuItem.Size = new System.Drawing.Size(192, 26);
            this.logXToolStripMenuItem.Text = "Log &X";
            this.logXToolStripMenuItem.Click += new System.EventHandler(this.plotTypeToolStripMenuItem_Click);
            // 
            // logYToolStripMenuItem
            // 
            this.logYToolStripMenuItem.Name = "logYToolStripMenuItem";
            this.logYToolStripMenuItem.Size = new System.Drawing.Size(192, 26);
            this.logYToolStripMenuItem.Text = "Log &Y";
            this.logYToolStripMenuItem.Click += new System.EventHandler(this.plotTypeToolStripMenuItem_Click);
            // 
            // logXandLogYToolStripMenuItem
            // 
            this.logXandLogYToolStripMenuItem.Name = "logXandLogYToolStripMenuItem";
            this.logXandLogYToolStripMenuItem.Size = new System.Drawing.Size(192, 26);
            this.logXandLogYToolStripMenuItem.Text = "Log X &and Log Y";
            this.logXandLogYToolStripMenuItem.Click += new System.EventHandler(this.plotTypeToolStripMenuItem_Click);
            // 
            // magnificationToolStripMenuItem
            // 
            this.magnificationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mag2xToolStripMenuItem,
            this.mag4xToolStripMenuItem,
            this.mag8xToolStripMenuItem});
            this.magnificationToolStripMenuItem.Name = "magnificationToolStripMenuItem";
            this.magnificationToolStripMenuItem.Size = new System.Drawing.Size(253, 26);
            this.magnificationToolStripMenuItem.Text = "&Magnification";
            // 
            // mag2xToolStripMenuItem
            // 
            this.mag2xToolStripMenuItem.Checked = true;
            this.mag2xToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mag2xToolStripMenuItem.Name = "mag2xToolStripMenuItem";
            this.mag2xToolStripMenuItem.Size = new System.Drawing.Size(99, 26);
            this.mag2xToolStripMenuItem.Tag = "2";
            this.mag2xToolStripMenuItem.Text = "&2x";
            this.mag2xToolStripMenuItem.Click += new System.EventHandler(this.magnificationToolStripMenuItem_Click);
            // 
            // mag4xToolStripMenuItem
            // 
            this.mag4xToolStripMenuItem.Name = "mag4xToolStripMenuItem";
            this.mag4xToolStripMenuItem.Size = new System.Drawing.Size(99, 26);
            this.mag4xToolStripMenuItem.Tag = "4";
            this.mag4xToolStripMenuItem.Text = "&4x";
            this.mag4xToolStripMenuItem.Click += new System.EventHandler(this.magnificationToolStripMenuItem_Click);
            // 
            // mag8xToolStripMenuItem
            // 
            this.mag8xToolStripMenuItem.Name = "mag8xToolStripMenuItem";
            this.mag8xToolStripMenuItem.Size = new System.Drawing.Size(99, 26);
            this.mag8xToolStripMenuItem.Tag = "8";
            this.mag8xToolStripMenuItem.Text = "&8x";
            this.mag8xToolStripMenuItem.Click += new System.EventHandler(this.magnificationToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(250, 6);
            // 
            // showCalibrationMarkersToolStripMenuItem
            // 
            this.showCalibrationMarkersToolStripMenuItem.Checked = true;
            this.showCalibrationMarkersToolStripMenuItem.CheckOnClick = true;
            this.showCalibrationMarkersToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showCalibrationMarkersToolStripMenuItem.Name = "showCalibrationMarkersToolStripMenuItem";
            this.showCalibrationMarkersToolStripMenuItem.Size = new System.Drawing.Size(253, 26);
            this.showCalibrationMarkersToolStripMenuItem.Text = "Show &Calibration Markers";
            this.showCalibrationMarkersToolStripMenuItem.Click += new System.EventHandler(this.showCalibrationMarkersToolStripMenuItem_Click);
            // 
            // calibrationMarkerColorToolStripMenuItem
            // 
            this.calibrationMarkerColorToolStripMenuItem.Name = "calibrationMarkerColorToolStripMenuItem";
            this.calibrationMarkerColorToolStripMenuItem.Size = new System.Drawing.Size(253, 26);
            this.calibrationMarkerColorToolStripMenuItem.Text = "Calibration Marker C&olor";
            this.calibrationMarkerColorToolStripMenuItem.Click += new System.EventHandler(this.penMarkerColor);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(250, 6);
            // 
            // showPointMarkersToolStripMenuItem
            // 
            this.showPointMarkersToolStripMenuItem.Checked = true;
            this.showPointMarkersToolStripMenuItem.CheckOnClick = true;
            this.showPointMarkersToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showPointMarkersToolStripMenuItem.Name = "showPointMarkersToolStripMenuItem";
            this.showPointMarkersToolStripMenuItem.Size = new System.Drawing.Size(253, 26);
            this.showPointMarkersToolStripMenuItem.Text = "Show &Point markers";
            this.showPointMarkersToolStripMenuItem.Click += new System.EventHandler(this.showPointMarkersToolStripMenuItem_Click);
            // 
            // pointMarkerColorToolStripMenuItem
            // 
            this.pointMarkerColorToolStripMenuItem.Name = "pointMarkerColorToolStripMenuItem";
            this.pointMarkerColorToolStripMenuItem.Size = new System.Drawing.Size(253, 26);
            this.pointMarkerColorToolStripMenuItem.Text = "Point Marker Co&lor";
            this.pointMarkerColorToolStripMenuItem.Click += new System.EventHandler(this.penMarkerColor);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(250, 6);
            // 
            // crossHairColorToolStripMenuItem
            // 
            this.crossHairColorToolStripMenuItem.Name = "crossHairColorToolStripMenuItem";
            this.crossHairColorToolStripMenuItem.Size = new System.Drawing.Size(253, 26);
            this.crossHairColorToolStripMenuItem.Text = "Crosshair Color";
            this.crossHairColorToolStripMenuItem.Click += new System.EventHandler(this.crossHairColorToolStripMenuItem_Click);
            // 
            // crossHairWidthToolStripMenuItem
            // 
            this.crossHairWidthToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.penWidth1ToolStripMenuItem,
            this.penWidth2ToolStripMenuItem,
            this.penWidth3ToolStripMenuItem,
            this.penWidth4ToolStripMenuItem,
            this.penWidth5ToolStripMenuItem});
            this.crossHairWidthToolStripMenuItem.Name = "crossHairWidthToolStripMenuItem";
            this.crossHairWidthToolStripMenuItem.Size = new System.Drawing.Size(253, 26);
            this.crossHairWidthToolStripMenuItem.Text = "Crosshair Width";
            // 
            // penWidth1ToolStripMenuItem
            // 
            this.penWidth1ToolStripMenuItem.Checked = true;
            this.penWidth1ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.penWidth1ToolStripMenuItem.Name = "penWidth1ToolStripMenuItem";
            this.penWidth1ToolStripMenuItem.Size = new System.Drawing.Size(92, 26);
            this.penWidth1ToolStripMenuItem.Text = "1";
            this.penWidth1ToolStripMenuItem.Click += new System.EventHandler(this.crossHairWidthToolStripMenuItem_Click);
            // 
            // penWidth2ToolStripMenuItem
            // 
            this.penWidth2ToolStripMenuItem.Name = "penWidth2ToolStripMenuItem";
            this.penWidth2ToolStripMenuItem.Size = new System.Drawing.Size(92, 26);
            this.penWidth2ToolStripMenuItem.Text = "2";
            this.penWidth2ToolStripMenuItem.Click += new System.EventHandler(this.crossHairWidthToolStripMenuItem_Click);
            // 
            // penWidth3ToolStripMenuItem
            // 
            this.penWidth3ToolStripMenuItem.Name = "penWidth3ToolStripMenuItem";
            this.penWidth3ToolStripMenuItem.Size = new System.Drawing.Size(92, 26);
            this.penWidth3ToolStripMenuItem.Text = "3";
            this.penWidth3ToolStripMenuItem.Click += new System.EventHandler(this.crossHairWidthToolStripMenuItem_Click);
            // 
            // penWidth4ToolStripMenuItem
            // 
            this.penWidth4ToolStripMenuItem.Name = "penWidth4ToolStripMenuItem";
            this.penWidth4ToolStripMenuItem.Size = new System.Drawing.Size(92, 26);
            this.penWidth4ToolStripMenuItem.Text = "4";
            this.penWidth4ToolStripMenuItem.Click += new System.EventHandler(this.crossHairWidthToolStripMenuItem_Click);
            // 
            // penWidth5ToolStripMenuItem
            // 
            this.penWidth5ToolStripMenuItem.Name = "penWidth5ToolStripMenuItem";
            this.penWidth5ToolStripMenuItem.Size = new System.Drawing.Size(92, 26);
            this.penWidth5ToolStripMenuItem.Text = "5";
            this.penWidth5ToolStripMenuItem.Click += new System.EventHandler(this.crossHairWidthToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem1,
            this.howPlotDigitizerWorksToolStripMenuItem,
            this.toolStripMenuItem7,
            this.aboutPlotDigitizerToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(53, 24);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("helpToolStripMenuItem1.Image")));
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(250, 26);
            this.helpToolStripMenuItem1.Text = "H&elp";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // howPlotDigitizerWorksToolStripMenuItem
            // 
            this.howPlotDigitizerWorksToolStripMenuItem.Name = "howPlotDigitizerWorksToolStripMenuItem";
            this.howPlotDigitizerWorksToolStripMenuItem.Size = new System.Drawing.Size(250, 26);
            this.howPlotDigitizerWorksToolStripMenuItem.Text = "How Plot &Digitizer Works";
            this.howPlotDigitizerWorksToolStripMenuItem.Click += new System.EventHandler(this.howPlotDigitizerWorksToolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(247, 6);
            // 
            // aboutPlotDigitizerToolStripMenuItem
            // 
            this.aboutPlotDigitizerToolStripMenuItem.Name = "aboutPlotDigitizerToolStripMenuItem";
            this.aboutPlotDigitizerToolStripMenuItem.Size = new System.Drawing.Size(250, 26);
            this.aboutPlotDigitizerToolStripMenuItem.Text = "&About Plot Digitizer ";
            this.aboutPlotDigitizerToolStripMenuItem.Click += new System.EventHandler(this.aboutBoxToolStripButton_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripOpenButton,
            this.openProjectToolStripButton,
            this.toolStripSeparator2,
            this.saveProjectToolStripButton,
            this.saveProjectAsToolStripButton,
            this.toolStripSeparator1,
            this.exportImageToolStripButton,
            this.exportASCIIToolStripButton,
            this.toolStripSeparator5,
            this.toolStripPrintTableButton,
            this.toolStripPrintImageButton,
            this.toolStripSeparator3,
            this.toolStripCalibrateButton,
            this.columnLabelToolStripButton,
            this.copyToolStripButton,
            this.toolStripSeparator4,
            this.helpBoxToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 28);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1396, 27);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripOpenButton
            // 
            this.toolStripOpenButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripOpenButton.Image = ((System.Drawing.Image)(resources.GetObject("toolStripOpenButton.Image")));
            this.toolStripOpenButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripOpenButton.Name = "toolStripOpenButton";
            this.toolStripOpenButton.Size = new System.Drawing.Size(24, 24);
            this.toolStripOpenButton.ToolTipText = "Open Image File";
            this.toolStripOpenButton.Click += new System.EventHandler(this.toolStripOpenButton_Click);
            // 
            // openProjectToolStripButton
            // 
            this.openProjectToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.openProjectToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("openProjectToolStripButton.Image")));
            this.openProjectToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openProjectToolStripButton.Name = "openProjectToolStripButton";
            this.openProjectToolStripButton.Size = new System.Drawing.Size(24, 24);
            this.openProjectToolStripButton.ToolTipText = "Open Project File";
            this.openProjectToolStripButton.Click += new System.EventHandler(this.openProjectToolStripButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 27);
            // 
            // saveProjectToolStripButton
            // 
            this.saveProjectToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveProjectToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("saveProjectToolStripButton.Image")));
            this.saveProjectToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveProjectToolStripButton.Name = "saveProjectToolStripButton";
            this.saveProjectToolStripButton.Size = new System.Drawing.Size(24, 24);
            this.saveProjectToolStripButton.Text = "saveProjectToolStripButton";
            this.saveProjectToolStripButton.ToolTipText = "Save project";
            this.saveProjectToolStripButton.Click += new System.EventHandler(this.saveProjectToolStripButton_Click);
            // 
            // saveProjectAsToolStripButton
            // 
            this.saveProjectAsToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveProjectAsToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("saveProjectAsToolStripButton.Image")));
            this.saveProjectAsToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveProjectAsToolStripButton.Name = "saveProjectAsToolStripButton";
            this.saveProjectAsToolStripButton.Size = new System.Drawing.Size(24, 24);
            this.saveProjectAsToolStripButton.Click += new System.EventHandler(this.saveProjectAsToolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // exportImageToolStripButton
            // 
            this.exportImageToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.exportImageToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("exportImageToolStripButton.Image")));
            this.exportImageToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.exportImageToolStripButton.Name = "exportImageToolStripButton";
            this.exportImageToolStripButton.Size = new System.Drawing.Size(24, 24);
            this.exportImageToolStripButton.ToolTipText = "Export Image";
            this.exportImageToolStripButton.Click += new System.EventHandler(this.exportImageToolStripMenuItem_Click);
            // 
            // exportASCIIToolStripButton
            // 
            this.exportASCIIToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.exportASCIIToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("exportASCIIToolStripButton.Image")));
            this.exportASCIIToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.exportASCIIToolStripButton.Name = "exportASCIIToolStripButton";
            this.exportASCIIToolStripButton.Size = new System.Drawing.Size(24, 24);
            this.exportASCIIToolStripButton.ToolTipText = "Export table to ASCII";
            this.exportASCIIToolStripButton.Click += new System.EventHandler(this.exportDataTableToASCIIToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStripPrintTableButton
            // 
            this.toolStripPrintTableButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripPrintTableButton.Image = ((System.Drawing.Image)(resources.GetObject("toolStripPrintTableButton.Image")));
            this.toolStripPrintTableButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripPrintTableButton.Name = "toolStripPrintTableButton";
            this.toolStripPrintTableButton.Size = new System.Drawing.Size(24, 24);
            this.toolStripPrintTableButton.ToolTipText = "Print the Data Table";
            this.toolStripPrintTableButton.Click += new System.EventHandler(this.printDataTableToolStripMenuItem_Click);
            // 
            // toolStripPrintImageButton
            // 
            this.toolStripPrintImageButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripPrintImageButton.Image = ((System.Drawing.Image)(resources.GetObject("toolStripPrintImageButton.Image")));
            this.toolStripPrintImageButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripPrintImageButton.Name = "toolStripPrintImageButton";
            this.toolStripPrintImageButton.Size = new System.Drawing.Size(24, 24);
            this.toolStripPrintImageButton.ToolTipText = "Print Image";
            this.toolStripPrintImageButton.Click += new System.EventHandler(this.printImageToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStripCalibrateButton
            // 
            this.toolStripCalibrateButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripCalibrateButton.Image = ((System.Drawing.Image)(resources.GetObject("toolStripCalibrateButton.Image")));
            this.toolStripCalibrateButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripCalibrateButton.Name = "toolStripCalibrateButton";
            this.toolStripCalibrateButton.Size = new System.Drawing.Size(24, 24);
            this.toolStripCalibrateButton.Text = "toolStripButton1";
            this.toolStripCalibrateButton.ToolTipText = "Calibrate the image";
            this.toolStripCalibrateButton.Click += new System.EventHandler(this.toolStripCalibrateButton_Click);
            // 
            // columnLabelToolStripButton
            // 
            this.columnLabelToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.columnLabelToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("columnLabelToolStripButton.Image")));
            this.columnLabelToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.columnLabelToolStripButton.Name = "columnLabelToolStripButton";
            this.columnLabelToolStripButton.Size = new System.Drawing.Size(24, 24);
            this.columnLabelToolStripButton.ToolTipText = "Label Columns";
            this.columnLabelToolStripButton.Click += new System.EventHandler(this.columnLabelsToolStripMenuItem_Click);
            // 
            // copyToolStripButton
            // 
            this.copyToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.copyToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("copyToolStripButton.Image")));
            this.copyToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.copyToolStripButton.Name = "copyToolStripButton";
            this.copyToolStripButton.Size = new System.Drawing.Size(24, 24);
            this.copyToolStripButton.ToolTipText = "Copy Selected Data";
            this.copyToolStripButton.Click += new System.EventHandler(this.copyDataToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 27);
            // 
            // helpBoxToolStripButton
            // 
            this.helpBoxToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.helpBoxToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("helpBoxToolStripButton.Image")));
            this.helpBoxToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.helpBoxToolStripButton.Name = "helpBoxToolStripButton";
            this.helpBoxToolStripButton.Size = new System.Drawing.Size(24, 24);
            this.helpBoxToolStripButton.ToolTipText = "Help";
            this.helpBoxToolStripButton.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // openImageFileDialog
            // 
            this.openImageFileDialog.Filter = "Jpeg files (*.jpg)|*.jpg|PNG Image (*.png)|*.png|Bitmap Image (*.bmp)|*.bmp|GIF Ima" +
    "ge (*.gif)|*.gif|All files (*.*)|*.*";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.statusStrip1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.splitContainer1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 55);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 96F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1396, 507);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.xPixelToolStripStatusLabel,
            this.yPixelToolStripStatusLabel,
            this.xDataToolStripStatusLabel,
            this.yDataToolStripStatusLabel,
            this.filenameToolStripStatusLabel,
            this.thetaToolStripStatusLabel,
            this.phiToolStripStatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 486);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.ShowItemToolTips = true;
            this.statusStrip1.Size = new System.Drawing.Size(1396, 21);
            this.statusStrip1.TabIndex = 7;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // xPixelToolStripStatusLabel
            // 
            this.xPixelToolStripStatusLabel.AutoSize = false;
            this.xPixelToolStripStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.xPixelToolStripStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.xPixelToolStripStatusLabel.Name = "xPixelToolStripStatusLabel";
            this.xPixelToolStripStatusLabel.Size = new System.Drawing.Size(100, 16);
            this.xPixelToolStripStatusLabel.Text = "X Pixel: ";
            this.xPixelToolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // yPixelToolStripStatusLabel
            // 
            this.yPixelToolStripStatusLabel.AutoSize = false;
            this.yPixelToolStripStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.yPixelToolStripStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.yPixelToolStripStatusLabel.Name = "yPixelToolStripStatusLabel";
            this.yPixelToolStripStatusLabel.Size = new System.Drawing.Size(100, 16);
            this.yPixelToolStripStatusLabel.Text = "Y Pixel: ";
            this.yPixelToolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xDataToolStripStatusLabel
            // 
            this.xDataToolStripStatusLabel.AutoSize = false;
            this.xDataToolStripStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.xDataToolStripStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.xDataToolStripStatusLabel.Name = "xDataToolStripStatusLabel";
            this.xDataToolStripStatusLabel.Size = new System.Drawing.Size(100, 16);
            this.xDataToolStripStatusLabel.Text = "X Data: ";
            this.xDataToolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // yDataToolStripStatusLabel
            // 
            this.yDataToolStripStatusLabel.AutoSize = false;
            this.yDataToolStripStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.yDataToolStripStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.yDataToolStripStatusLabel.Name = "yDataToolStripStatusLabel";
            this.yDataToolStripStatusLabel.Size = new System.Drawing.Size(100, 16);
            this.yDataToolStripStatusLabel.Text = "Y Data: ";
            this.yDataToolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // filenameToolStripStatusLabel
            // 
            this.filenameToolStripStatusLabel.AutoSize = false;
            this.filenameToolStripStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.filenameToolStripStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.filenameToolStripStatusLabel.Name = "filenameToolStripStatusLabel";
            this.filenameToolStripStatusLabel.Size = new System.Drawing.Size(600, 16);
            this.filenameToolStripStatusLabel.Text = "Untitled";
            this.filenameToolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // thetaToolStripStatusLabel
            // 
            this.thetaToolStripStatusLabel.AutoSize = false;
            this.thetaToolStripStatusLabel.AutoToolTip = true;
            this.thetaToolStripStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.thetaToolStripStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.thetaToolStripStatusLabel.Font = new System.Drawing.Font("Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.thetaToolStripStatusLabel.Name = "thetaToolStripStatusLabel";
            this.thetaToolStripStatusLabel.Size = new System.Drawing.Size(60, 16);
            this.thetaToolStripStatusLabel.Text = "q =";
            this.thetaToolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.thetaToolStripStatusLabel.ToolTipText = "Rotation angle of X-Axis.";
            // 
            // phiToolStripStatusLabel
            // 
            this.phiToolStripStatusLabel.AutoSize = false;
            this.phiToolStripStatusLabel.AutoToolTip = true;
            this.phiToolStripStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.phiToolStripStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.phiToolStripStatusLabel.Font = new System.Drawing.Font("Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.phiToolStripStatusLabel.Name = "phiToolStripStatusLabel";
            this.phiToolStripStatusLabel.Size = new System.Drawing.Size(60, 16);
            this.phiToolStripStatusLabel.Text = "f =";
            this.phiToolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.phiToolStripStatusLabel.ToolTipText = "Angle between X and Y axes.";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dataGridView);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.Controls.Add(this.pictureBox);
            this.splitContainer1.Size = new System.Drawing.Size(1390, 480);
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.TabIndex = 3;
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AllowUserToResizeColumns = false;
            this.dataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.X,
            this.Y});
            this.dataGridView.ContextMenuStrip = this.dataGridContextMenuStrip;
            this.dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView.Location = new System.Drawing.Point(0, 0);
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToFirstHeader;
            this.dataGridView.RowTemplate.Height = 24;
            this.dataGridView.Size = new System.Drawing.Size(200, 480);
            this.dataGridView.TabIndex = 0;
            // 
            // X
            // 
            this.X.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.X.HeaderText = "X";
            this.X.Name = "X";
            this.X.ReadOnly = true;
            this.X.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Y
            // 
            this.Y.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Y.HeaderText = "Y";
            this.Y.Name = "Y";
            this.Y.ReadOnly = true;
            this.Y.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dataGridContextMenuStrip
            // 
            this.dataGridContextMenuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.dataGridContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.columnLabelsContextToolStripMenuItem,
            this.copyDataContextToolStripMenuItem});
            this.dataGridContextMenuStrip.Name = "dataGridContextMenuStrip";
            this.dataGridContextMenuStrip.Size = new System.Drawing.Size(180, 56);
            // 
            // columnLabelsContextToolStripMenuItem
            // 
            this.columnLabelsContextToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("columnLabelsContextToolStripMenuItem.Image")));
            this.columnLabelsContextToolStripMenuItem.Name = "columnLabelsContextToolStripMenuItem";
            this.columnLabelsContextToolStripMenuItem.Size = new System.Drawing.Size(179, 26);
            this.columnLabelsContextToolStripMenuItem.Text = "Column Labels";
            this.columnLabelsContextToolStripMenuItem.Click += new System.EventHandler(this.columnLabelsToolStripMenuItem_Click);
            // 
            // copyDataContextToolStripMenuItem
            // 
            this.copyDataContextToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("copyDataContextToolStripMenuItem.Image")));
            this.copyDataContextToolStripMenuItem.Name = "copyDataContextToolStripMenuItem";
            this.copyDataContextToolStripMenuItem.Size = new System.Drawing.Size(179, 26);
            this.copyDataContextToolStripMenuItem.Text = "Copy Data";
            this.copyDataContextToolStripMenuItem.Click += new System.EventHandler(this.copyDataToolStripMenuItem_Click);
            // 
            // pictureBox
            // 
            this.pictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox.Cursor = System.Windows.Forms.Cursors.Cross;
            this.pictureBox.InitialImage = null;
            this.pictureBox.Location = new System.Drawing.Point(0, 0);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(1500, 800);
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox.TabIndex = 0;
            this.pictureBox.TabStop = false;
            this.pictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseDown);
            this.pictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseMove);
            // 
            // TableprintDialog
            // 
            this.TableprintDialog.Document = this.TableprintDocument;
            this.TableprintDialog.UseEXDialog = true;
            // 
            // TableprintDocument
            // 
            this.TableprintDocument.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.TableprintDocument_BeginPrint);
            this.TableprintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.TableprintDocument_PrintPage);
            // 
            // saveProjectDialog
            // 
            this.saveProjectDialog.DefaultExt = "pdp";
            this.saveProjectDialog.Filter = "Plot Digitizer Projects|*.pdp|All Files|*.*";
            this.saveProjectDialog.Title = "Save Plot Digitizer Project";
            // 
            // openProjectDialog
            // 
            this.openProjectDialog.DefaultExt = "pdp";
            this.openProjectDialog.Filter = "Plot Digitizer Project|*.pdp|All Files|*.*";
            this.openProjectDialog.Title = "Open Plot Digitizer Project";
            // 
            // ColorDialog
            // 
            this.ColorDialog.Color = System.Drawing.Color.Red;
            // 
            // saveASCIIFileDialog
            // 
            this.saveASCIIFileDialog.DefaultExt = "txt";
            this.saveASCIIFileDialog.DereferenceLinks = false;
            this.saveASCIIFileDialog.Filter = "Txt Files|*.txt|All Files|*.*";
            this.saveASCIIFileDialog.Title = "Export Data Table to ASCII";
            // 
            // imagePrintDialog
            // 
            this.imagePrintDialog.Document = this.imagePrintDocument;
            this.imagePrintDialog.UseEXDialog = true;
            // 
            // imagePrintDocument
            // 
            this.imagePrintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.imagePrintDocument_PrintPage);
            // 
            // pageSetupDialog
            // 
            this.pageSetupDialog.Document = this.imagePrintDocument;
            // 
            // PlotDigitizerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1396, 562);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "PlotDigitizerForm";
            this.Text = "Plot Digitizer";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PlotDigitizerForm_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.dataGridContextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripOpenButton;
        private OpenFileDialog openImageFileDialog;
        private ToolStripButton toolStripCalibrateButton;
        private TableLayoutPanel tableLayoutPanel1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel xPixelToolStripStatusLabel;
        private ToolStripStatusLabel yPixelToolStripStatusLabel;
        private ToolStripStatusLabel xDataToolStripStatusLabel;
        private ToolStripStatusLabel yDataToolStripStatusLabel;
        private ToolStripStatusLabel filenameToolStripStatusLabel;
        private SplitContainer splitContainer1;
        private DataGridView dataGridView;
        private DataGridViewTextBoxColumn X;
        private DataGridViewTextBoxColumn Y;
        private PictureBox pictureBox;
        private ToolStripMenuItem optionsToolStripMenuItem;
        private ToolStripMenuItem plotTypeToolStripMenuItem;
        private ToolStripMenuItem linearToolStripMenuItem;
        private ToolStripMenuItem logXToolStripMenuItem;
        private ToolStripMenuItem logYToolStripMenuItem;
        private ToolStripMenuItem logXandLogYToolStripMenuItem;
        private ToolStripStatusLabel thetaToolStripStatusLabel;
        private ToolStripStatusLabel phiToolStripStatusLabel;
        private ToolStripMenuItem openImageToolStripMenuItem;
        private ToolStripMenuItem magnificationToolStripMenuItem;
        private ToolStripMenuItem mag2xToolStripMenuItem;
        private ToolStripMenuItem mag4xToolStripMenuItem;
        private ToolStripMenuItem mag8xToolStripMenuItem;
        private ToolStripMenuItem showCalibrationMarkersToolStripMenuItem;
        private ToolStripMenuItem showPointMarkersToolStripMenuItem;
        private PrintDialog TableprintDialog;
        private System.Drawing.Printing.PrintDocument TableprintDocument;
        private ToolStripMenuItem printDataTableToolStripMenuItem;
        private ToolStripButton toolStripPrintTableButton;
        private ToolStripMenuItem saveProjectToolStripMenuItem;
        private ToolStripButton saveProjectToolStripButton;
        private SaveFileDialog saveProjectDialog;
        private ToolStripMenuItem openProjectToolStripMenuItem;
        private ToolStripButton openProjectToolStripButton;
        private ToolStripSeparator toolStripSeparator1;
        private OpenFileDialog openProjectDialog;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem saveProjectAsToolStripMenuItem;
        private ToolStripButton saveProjectAsToolStripButton;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem calibratePlotToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem calibrationMarkerColorToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem pointMarkerColorToolStripMenuItem;
        private ColorDialog ColorDialog;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem crossHairColorToolStripMenuItem;
        private ToolStripMenuItem crossHairWidthToolStripMenuItem;
        private ToolStripMenuItem penWidth1ToolStripMenuItem;
        private ToolStripMenuItem penWidth2ToolStripMenuItem;
        private ToolStripMenuItem penWidth3ToolStripMenuItem;
        private ToolStripMenuItem penWidth4ToolStripMenuItem;
        private ToolStripMenuItem penWidth5ToolStripMenuItem;
        private ToolStripMenuItem exportImageToolStripMenuItem;
        private ToolStripMenuItem columnLabelsToolStripMenuItem;
        private ToolStripButton columnLabelToolStripButton;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripButton exportImageToolStripButton;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem exportDataTableToASCIIToolStripMenuItem;
        private SaveFileDialog saveASCIIFileDialog;
        private ToolStripButton exportASCIIToolStripButton;
        private ToolStripMenuItem copyDataToolStripMenuItem;
        private ToolStripButton copyToolStripButton;
        private ContextMenuStrip dataGridContextMenuStrip;
        private ToolStripMenuItem columnLabelsContextToolStripMenuItem;
        private ToolStripMenuItem copyDataContextToolStripMenuItem;
        private ToolStripButton helpBoxToolStripButton;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem aboutPlotDigitizerToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem helpToolStripMenuItem1;
        private ToolStripMenuItem howPlotDigitizerWorksToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem7;
        private PrintDialog imagePrintDialog;
        private System.Drawing.Printing.PrintDocument imagePrintDocument;
        private ToolStripMenuItem printImageToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem8;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton toolStripPrintImageButton;
        private ToolStripMenuItem pageSetupToolStripMenuItem;
        private PageSetupDialog pageSetupDialog;
    }
}
