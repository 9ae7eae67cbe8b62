/*
 * Draws a magnified view of the source image around a given point, with crosshairs through its
 * center, into a bitmap shown by a picture box that fills the form. Callers set the image,
 * magnification and point, then call copyToZoom. initializeZoom creates that bitmap and its
 * Graphics at the box's current size. The resize handler rebuilds both and redraws.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace PlotDitigizer
{
    public partial class ZoomForm : Form
    {
        private Bitmap bm_;
        private Graphics gr_;

        // Magnification should be always an even number for image center to 
        // be located between 4 pixels in the middle instead of on one pixel.
        private int magnification_;

        private Image originalImage_;

        public int crossHairWidth
        {
            get { return (int)crossHairPen_.Width; }
            set { crossHairPen_.Width = value; }
        }
        public Color crossHairColor
        {
            get { return crossHairPen_.Color; }
            set { crossHairPen_.Color = value; }
        }
        public int magnification
        {
            set { magnification_ = value; }
        }
        // The magnifier owns the image it is given and releases the one it replaces.
        public Image originalImage
        {
            get { return originalImage_; }
            set { originalImage_?.Dispose(); originalImage_ = value; }
        }
        public int originalMouseX
        {
            set { originalMouseX_ = value; }
        }
        public int originalMouseY
        {
            set { originalMouseY_ = value; }
        }

        private Rectangle src_;
        private Rectangle dest_;

        private float halfSourceWidth_;
        private float halfSourceHeight_;

        private int originalMouseX_;
        private int originalMouseY_;

        private Pen crossHairPen_ = new Pen(Color.Red, 1);

        public ZoomForm()
        {
            InitializeComponent();
            initializeZoom();
        }

        public void initializeZoom()
        {
            bm_ = new Bitmap(zoomPictureBox_.Width, zoomPictureBox_.Height);
            gr_ = Graphics.FromImage(bm_);
            gr_.InterpolationMode = InterpolationMode.HighQualityBicubic;
        }

        public void copyToZoom()
        {
            // Requires originalImage_ to be set. A point at or past the image's right or bottom
            // edge leaves the previous view unchanged.
            if (originalMouseX_ < originalImage_.Width &&
                originalMouseY_ < originalImage_.Height)
            {
                // Example: a 282x253 box at magnification 4 gives halves of 35.25 and 31.625. The
                // source becomes a 70x62 rectangle whose corner is 35 left of and 31 above the
                // point.
                halfSourceWidth_ = (zoomPictureBox_.Width / 2f) / magnification_;
                halfSourceHeight_ = (zoomPictureBox_.Height / 2f) / magnification_;

                src_ = new Rectangle(originalMouseX_ - (int)halfSourceWidth_,
                    originalMouseY_ - (int)halfSourceHeight_,
                    ((int)halfSourceWidth_) * 2, ((int)halfSourceHeight_) * 2);

                dest_ = new Rectangle(0, 0, zoomPictureBox_.Width,
                      zoomPictureBox_.Height);

                // Stretches src_ over the whole box, so each source pixel covers about
                // magnification_ box pixels in each direction.
                gr_.DrawImage(originalImage_, dest_, src_, GraphicsUnit.Pixel);

                //draw crosshairs
                gr_.DrawLine(crossHairPen_, 0,
                       zoomPictureBox_.Height / 2,
                       zoomPictureBox_.Width,
                       zoomPictureBox_.Height / 2);

                gr_.DrawLine(crossHairPen_, zoomPictureBox_.Width / 2, 0,
                       zoomPictureBox_.Width / 2, zoomPictureBox_.Height);


                zoomPictureBox_.Image = bm_;
            }
        }

        private void ZoomForm_ClientSizeChanged(object sender, EventArgs e)
        {
            if (bm_ != null)
            {
                // Rebuild the bitmap at the new box size so the destination rectangle and
                // crosshairs cover the resized view. The old one is released first.
                gr_.Dispose();
                // Detached before disposal so the box never holds a disposed bitmap.
                zoomPictureBox_.Image = null;
                bm_.Dispose();
                // Recreates the bitmap and its Graphics at the new box size.
                initializeZoom();
            }

            if (originalImage_ != null)
            {
                copyToZoom();
            }
        }
    }
}
