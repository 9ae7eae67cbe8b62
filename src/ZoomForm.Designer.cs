namespace PlotDitigizer
{
    partial class ZoomForm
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
            this.zoomPictureBox_ = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.zoomPictureBox_)).BeginInit();
            this.SuspendLayout();
            // 
            // zoomPictureBox_
            // 
            this.zoomPictureBox_.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zoomPictureBox_.Location = new System.Drawing.Point(0, 0);
            this.zoomPictureBox_.Name = "zoomPictureBox_";
            this.zoomPictureBox_.Size = new System.Drawing.Size(282, 253);
            this.zoomPictureBox_.TabIndex = 0;
            this.zoomPictureBox_.TabStop = false;
            // 
            // ZoomForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(282, 253);
            this.ControlBox = false;
            this.Controls.Add(this.zoomPictureBox_);
            this.DoubleBuffered = true;
            this.Location = new System.Drawing.Point(20, 150);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(50, 50);
            this.Name = "ZoomForm";
            this.ShowIcon = false;
            this.Text = "Zoom Window";
            this.TopMost = true;
            this.ClientSizeChanged += new System.EventHandler(this.ZoomForm_ClientSizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.zoomPictureBox_)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox zoomPictureBox_;
    }
}
